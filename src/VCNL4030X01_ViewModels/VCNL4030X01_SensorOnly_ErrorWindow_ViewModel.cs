/*
 * Loads the stored error messages when the error window's view model is created and shows one of
 * them through a bound string property. Assigning the property raises a change notification, so
 * the window's label updates.
 */
using System.Collections.ObjectModel;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_ErrorWindow_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        // Property to specify the type and description of error message.
        private ObservableCollection<VCNL4030X01_SensorOnly_ErrorMessage_Database> ErrorMessage_VCNL4030X01 { get; set; }

        private string _set_VCNL4030X01_ErrorMessage;

        public VCNL4030X01_SensorOnly_ErrorWindow_ViewModel()
        {
            // CALLING FROM DATABASE.
            ErrorMessage_VCNL4030X01 = VCNL4030X01_SensorOnly_ErrorMessage_DatabaseManager.GetErrorMessage();

            // Only the first entry is shown. If the manager returns an empty collection, this
            // index throws and the view model cannot be created.
            Set_VCNL4030X01_ErrorMessage = ErrorMessage_VCNL4030X01[0].ErrorMessage;
        }

        // Property to specify error window's "Error Message" label display.
        public string Set_VCNL4030X01_ErrorMessage
        {
            get
            {
                return _set_VCNL4030X01_ErrorMessage;
            }

            set
            {
                _set_VCNL4030X01_ErrorMessage = value;
                OnPropertyChanged("Set_VCNL4030X01_ErrorMessage");
            }
        }
    }
}
