/*
 * Hosts the ambient-light settings screen and switches which settings panel it shows. The
 * constructor wraps each private Execute handler in a command, then shows the Basic Initialization
 * panel and marks its button as checked. Each handler creates a new sub view-model and assigns it
 * to CurrentSensorSubsettingsView_VCNL4030X01, whose setter raises a change notification so a view
 * bound to that property can show the matching panel. The only state the handlers share is the
 * current sub view-model, and each switch replaces it.
 */
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_ALSSettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Backing field for the panel being shown; it is null until the constructor's first
        /// handler call assigns it.
        /// </summary>
        private VCNL4030X01_SensorOnly_ViewModelBase _currentSensorSubsettingsView_VCNL4030X01;
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentSensorSubsettingsView_VCNL4030X01
        {
            get { return _currentSensorSubsettingsView_VCNL4030X01; }
            set
            {
                _currentSensorSubsettingsView_VCNL4030X01 = value;     //the property is set to the value from this view model
                OnPropertyChanged(nameof(CurrentSensorSubsettingsView_VCNL4030X01));    //inform the NOTIFY which is the property has been changed, so that the value of the property is the one from the view model
            }
        }

        /// <summary>
        /// Holds the Basic Initialization button's checked state as text rather than as a bool; the
        /// constructor sets it to "true".
        /// </summary>
        private string _uttonChecked_VCNL4030X01_ALSSettingsView_BasicInitialization_View;
        public string ButtonChecked_VCNL4030X01_ALSSettingsView_BasicInitialization_View
        {
            get { return _uttonChecked_VCNL4030X01_ALSSettingsView_BasicInitialization_View; }
            set
            {
                _uttonChecked_VCNL4030X01_ALSSettingsView_BasicInitialization_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_ALSSettingsView_BasicInitialization_View));
            }
        }

        private bool BasicInitializationStatus = true;

    public VCNL4030X01_SensorOnly_ALSSettings_ViewModel()
        {
            // Commands are built before the initial panel is shown, so every command property a
            // view binds to is already set when the first panel appears.
            Show_VCNL4030X01_ALS_BasicInitialization_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ALS_BasicInitialization_View);
            Show_VCNL4030X01_ALS_DetectorSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ALS_DetectorSettings_View);
            Show_VCNL4030X01_ALS_MeasurementRateSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ALS_MeasurementRateSettings_View);
            Show_VCNL4030X01_ALS_InterruptSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ALS_InterruptSettings_View);
            Show_VCNL4030X01_Proximity_SlaveAddress_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_SlaveAddress_View);

            // Calls the handler directly with a null parameter, which it ignores, so a panel is in
            // place before the user presses any button.
            Execute_Show_VCNL4030X01_ALS_BasicInitialization_View(null);
            // Set after the panel is assigned so the checked button matches the panel the view
            // opens with.
            ButtonChecked_VCNL4030X01_ALSSettingsView_BasicInitialization_View = "true";
        }

        public System.Windows.Input.ICommand Show_VCNL4030X01_ALS_BasicInitialization_View { get; }
        public System.Windows.Input.ICommand Show_VCNL4030X01_ALS_EmitterSettings_View { get; }
        public System.Windows.Input.ICommand Show_VCNL4030X01_ALS_DetectorSettings_View { get; }
        public System.Windows.Input.ICommand Show_VCNL4030X01_ALS_MeasurementRateSettings_View { get; }
        public System.Windows.Input.ICommand Show_VCNL4030X01_ALS_InterruptSettings_View { get; }
        public System.Windows.Input.ICommand Show_VCNL4030X01_ALS_OffsetCancellationSettings_View { get; }
        public System.Windows.Input.ICommand Show_VCNL4030X01_ALS_SunlightCancellationSettings_View { get; }
        public System.Windows.Input.ICommand Show_VCNL4030X01_Proximity_SlaveAddress_View { get; }

        /// <summary>
        /// Each handler builds a new instance on every call, so choosing the same panel again
        /// replaces the old object instead of reusing it.
        /// </summary>
        private void Execute_Show_VCNL4030X01_ALS_BasicInitialization_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_ViewModels.VCNL4030X01_SensorOnly_ALS_BasicInitialization_ViewModel();
        }
        private void Execute_Show_VCNL4030X01_ALS_DetectorSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_ViewModels.VCNL4030X01_SensorOnly_ALS_DetectorSettings_ViewModel();
        }
        private void Execute_Show_VCNL4030X01_ALS_MeasurementRateSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_ViewModels.VCNL4030X01_SensorOnly_ALS_MeasurementRateSettings_ViewModel();
        }
        private void Execute_Show_VCNL4030X01_ALS_InterruptSettings_View(object obj)
        {
            CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_ViewModels.VCNL4030X01_SensorOnly_ALS_InterruptSettings_ViewModel();
        }
        private void Execute_Show_VCNL4030X01_Proximity_SlaveAddress_View(object obj)
        {
            // The Proximity slave-address panel goes through the same property, so it takes the
            // place of whichever ALS panel was showing.
            CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_ViewModels.VCNL4030X01_SensorOnly_Proximity_SlaveAddress_ViewModel();
        }
    }
}
