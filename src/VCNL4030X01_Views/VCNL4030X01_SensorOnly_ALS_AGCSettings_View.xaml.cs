/*
 * Holds no logic of its own: a WPF user control that shows whatever its XAML markup declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALS_AGCSettings_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALS_AGCSettings_View : UserControl
    {
        public VCNL4030X01_SensorOnly_ALS_AGCSettings_View()
        {
            // Must run first in the constructor, because named elements from the XAML stay null
            // until it loads them.
            InitializeComponent();
        }
    }
}
