/*
 * Nothing here but the constructor, which builds this user control from its XAML through
 * InitializeComponent; the code-behind carries no fields, handlers or other logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_Proximity_InterruptSettings_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_Proximity_InterruptSettings_View : UserControl
    {
        public VCNL4030X01_SensorOnly_Proximity_InterruptSettings_View()
        {
            InitializeComponent();
        }
    }
}
