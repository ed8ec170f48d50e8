/*
 * Supplies the code-behind for a WPF user control; its constructor only loads the control's XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_View : UserControl
    {
        public VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_View()
        {
            // The partial class half generated from the XAML provides this method, which
            // instantiates and connects the declared elements.
            InitializeComponent();
        }
    }
}
