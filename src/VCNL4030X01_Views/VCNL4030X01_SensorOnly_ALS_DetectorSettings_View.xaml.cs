/*
 * Defines a WPF user control: the constructor only loads the XAML markup that describes its
 * content.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALS_DetectorSettings_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALS_DetectorSettings_View : UserControl
    {
        public VCNL4030X01_SensorOnly_ALS_DetectorSettings_View()
        {
            // Without this call the control would render empty, since every visual element is
            // defined in the XAML.
            InitializeComponent();
        }
    }
}
