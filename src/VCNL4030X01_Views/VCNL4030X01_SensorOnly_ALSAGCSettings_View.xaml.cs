/*
 * WPF code-behind for a user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    public partial class VCNL4030X01_SensorOnly_ALSAGCSettings_View : UserControl
    {
        public VCNL4030X01_SensorOnly_ALSAGCSettings_View()
        {
            // Named XAML elements stay null until this generated call has run.
            InitializeComponent();
        }
    }


}
