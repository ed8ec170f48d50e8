/*
 * Acts as a host view model that swaps in a child settings view model. The constructor wires a
 * command to a method that creates a new ALS AGC settings view model and stores it in
 * CurrentSensorSubsettingsView_VCNL4030X01, then runs that method once so a child exists from the
 * start. Both properties raise change notifications through the base class so bound views refresh.
 */
using System.Timers;
using System.Windows.Input;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_ALSAGCSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        private bool BasicInitializationStatus = true;

        public ICommand Show_VCNL4030X01_ALS_AGCSettings_View { get; }

        public VCNL4030X01_SensorOnly_ALSAGCSettings_ViewModel()
        {
            //Base level commands
            Show_VCNL4030X01_ALS_AGCSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ALS_AGCSettings_View);

            //Start with the AGC settings view as a default
            Execute_Show_VCNL4030X01_ALS_AGCSettings_View(null);

            // The checked state is held as the string "true" rather than a bool, so any binding on
            // this property receives text.
            ButtonChecked_VCNL4030X01_ALSAGCSettingsView_AGC_View = "true";
        }


        //Properties
        VCNL4030X01_SensorOnly_ViewModelBase _currentSensorSubsettingsView_VCNL4030X01;
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentSensorSubsettingsView_VCNL4030X01
        {
            get
            {
                return _currentSensorSubsettingsView_VCNL4030X01;
            }
            set
            {
                _currentSensorSubsettingsView_VCNL4030X01 = value;
                OnPropertyChanged("CurrentSensorSubsettingsView_VCNL4030X01");
            }
        }


        string _buttonChecked_VCNL4030X01_ALSAGCSettingsView_AGC_View;
        public string ButtonChecked_VCNL4030X01_ALSAGCSettingsView_AGC_View
        {
            get { return _buttonChecked_VCNL4030X01_ALSAGCSettingsView_AGC_View; }
            set
            {
                _buttonChecked_VCNL4030X01_ALSAGCSettingsView_AGC_View = value;
                OnPropertyChanged("ButtonChecked_VCNL4030X01_ALSAGCSettingsView_AGC_View");
            }
        }



        //Command logic
        private void Execute_Show_VCNL4030X01_ALS_AGCSettings_View(object obj)
        {
            // Each execution builds a fresh child view model, so the previous instance and
            // whatever it held are dropped when replaced.
            CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALS_AGCSettings_ViewModel();
        }
    }
}
