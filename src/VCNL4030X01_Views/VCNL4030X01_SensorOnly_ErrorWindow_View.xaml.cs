using System.Windows;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ErrorWindow_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ErrorWindow_View : Window
    {
        public VCNL4030X01_SensorOnly_ErrorWindow_View()
        {
            // Builds the window from its XAML, which also creates its own view model as the
            // DataContext.
            InitializeComponent();
        }
    }
}
