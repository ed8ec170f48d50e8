/*
 * Backs a WPF user control with a constructor that only loads its XAML; all content and bindings
 * live there.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALS_InterruptSettings_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALS_InterruptSettings_View : UserControl
    {
        public VCNL4030X01_SensorOnly_ALS_InterruptSettings_View()
        {
            // Loads the markup and hooks up any named elements and event handlers the XAML
            // declares.
            InitializeComponent();
        }
    }
}
