/*
 * Code-behind for a WPF user control whose whole layout and behavior are declared in its paired
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALSSettings_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALSSettings_View : UserControl
    {
        public VCNL4030X01_SensorOnly_ALSSettings_View()
        {
            // InitializeComponent loads the paired XAML, building the visual tree and wiring named
            // elements.
            InitializeComponent();
        }
    }
}
