// Part of the DynamicDataDisplay charting library stand-in: a fixed-capacity ring buffer.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Microsoft.Research.DynamicDataDisplay.Common
{
    /// <summary>
    /// Holds at most Capacity items in the order they were added; once full, each Add overwrites the
    /// oldest item.
    /// </summary>
    public class RingArray<T> : IEnumerable<T>, INotifyCollectionChanged
    {
        private readonly T[] items;
        private int start;

        public RingArray(int capacity)
        {
            items = new T[capacity];
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int Count { get; private set; }

        public void Add(T item)
        {
            if (Count < items.Length)
            {
                items[(start + Count) % items.Length] = item;
                Count++;
            }
            else
            {
                items[start] = item;
                start = (start + 1) % items.Length;
            }
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int index = 0; index < Count; index++)
            {
                yield return items[(start + index) % items.Length];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
