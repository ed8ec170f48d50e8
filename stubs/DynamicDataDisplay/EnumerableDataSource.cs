// Part of the DynamicDataDisplay charting library stand-in: a data source that maps items to points.
using System;
using System.Collections.Generic;

namespace Microsoft.Research.DynamicDataDisplay.DataSources
{
    public class EnumerableDataSource<T>
    {
        public EnumerableDataSource(IEnumerable<T> data)
        {
            Data = data;
        }

        public IEnumerable<T> Data { get; }

        public Func<T, double> XMapping { get; private set; }

        public Func<T, double> YMapping { get; private set; }

        public void SetXMapping(Func<T, double> mapping)
        {
            XMapping = mapping;
        }

        public void SetYMapping(Func<T, double> mapping)
        {
            YMapping = mapping;
        }
    }
}
