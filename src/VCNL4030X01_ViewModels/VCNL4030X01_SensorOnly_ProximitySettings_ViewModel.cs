/*
 * Lets the proximity settings screen switch among eight subpages by holding one current child view
 * model and replacing it on command. The constructor wires eight commands to private handlers.
 * Each handler builds a fresh child view model and assigns it through
 * CurrentSensorSubsettingsView_VCNL4030X01, whose setter calls OnPropertyChanged so a bound view
 * can redraw. Construction shows the basic initialization page first and sets its checked flag to
 * "true".
 */
using System.Windows.Input;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_ProximitySettings_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// Backing field for the one child view model shown at a time; it is null until the
        /// constructor runs its default handler.
        /// </summary>
        private VCNL4030X01_SensorOnly_ViewModelBase _currentSensorSubsettingsView_VCNL4030X01;
        /// <summary>
        /// Held as a string rather than a bool; only the constructor writes it, and it writes
        /// "true".
        /// </summary>
        private string _buttonChecked_VCNL4030X01_ProximitySettingsView_BasicInitialization_View;

        // Command properties for each subview
        public ICommand Show_VCNL4030X01_Proximity_BasicInitialization_View { get; }
        public ICommand Show_VCNL4030X01_Proximity_EmitterSettings_View { get; }
        public ICommand Show_VCNL4030X01_Proximity_DetectorSettings_View { get; }
        public ICommand Show_VCNL4030X01_Proximity_MeasurementRateSettings_View { get; }
        public ICommand Show_VCNL4030X01_Proximity_InterruptSettings_View { get; }
        public ICommand Show_VCNL4030X01_Proximity_OffsetCancellationSettings_View { get; }
        public ICommand Show_VCNL4030X01_Proximity_SunlightCancellationSettings_View { get; }
        public ICommand Show_VCNL4030X01_Proximity_SlaveAddress_View { get; }

        /// <summary>
        /// Commands are created before the default page is chosen, so every command property is
        /// non-null once the constructor returns. The default handler is called directly with null
        /// because no handler reads its argument.
        /// </summary>
        public VCNL4030X01_SensorOnly_ProximitySettings_ViewModel()
        {
            // Initialize commands
            Show_VCNL4030X01_Proximity_BasicInitialization_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_BasicInitialization_View);
            Show_VCNL4030X01_Proximity_EmitterSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_EmitterSettings_View);
            Show_VCNL4030X01_Proximity_DetectorSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_DetectorSettings_View);
            Show_VCNL4030X01_Proximity_MeasurementRateSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_MeasurementRateSettings_View);
            Show_VCNL4030X01_Proximity_InterruptSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_InterruptSettings_View);
            Show_VCNL4030X01_Proximity_OffsetCancellationSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_OffsetCancellationSettings_View);
            Show_VCNL4030X01_Proximity_SunlightCancellationSettings_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_SunlightCancellationSettings_View);
            Show_VCNL4030X01_Proximity_SlaveAddress_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_Proximity_SlaveAddress_View);

            // Default subview
            Execute_Show_VCNL4030X01_Proximity_BasicInitialization_View(null);
            // Marks the basic initialization button as selected to match the page just shown. No
            // handler changes this value, so it stays "true" after other pages are chosen.
            ButtonChecked_VCNL4030X01_ProximitySettingsView_BasicInitialization_View = "true";
        }

        /// <summary>
        /// The setter assigns without an equality check and calls OnPropertyChanged even when the
        /// same instance is set again.
        /// </summary>
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentSensorSubsettingsView_VCNL4030X01
        {
            get => _currentSensorSubsettingsView_VCNL4030X01;
            set
            {
                _currentSensorSubsettingsView_VCNL4030X01 = value;
                OnPropertyChanged(nameof(CurrentSensorSubsettingsView_VCNL4030X01));
            }
        }

        /// <summary>
        /// Same pattern as the property above: no equality check, and a notification on every set.
        /// </summary>
        public string ButtonChecked_VCNL4030X01_ProximitySettingsView_BasicInitialization_View
        {
            get => _buttonChecked_VCNL4030X01_ProximitySettingsView_BasicInitialization_View;
            set
            {
                _buttonChecked_VCNL4030X01_ProximitySettingsView_BasicInitialization_View = value;
                OnPropertyChanged(nameof(ButtonChecked_VCNL4030X01_ProximitySettingsView_BasicInitialization_View));
            }
        }

        // Command Execute Methods

        private void Execute_Show_VCNL4030X01_Proximity_BasicInitialization_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_BasicInitialization_ViewModel();
        /// <summary>
        /// Each handler, like the one above, makes a new instance on every run. Choosing the same
        /// page twice gives a new child view model, and this class does not carry the earlier one's
        /// state over.
        /// </summary>
        private void Execute_Show_VCNL4030X01_Proximity_EmitterSettings_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_EmitterSettings_ViewModel();
        private void Execute_Show_VCNL4030X01_Proximity_DetectorSettings_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_DetectorSettings_ViewModel();
        private void Execute_Show_VCNL4030X01_Proximity_MeasurementRateSettings_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_MeasurementRateSettings_ViewModel();
        private void Execute_Show_VCNL4030X01_Proximity_InterruptSettings_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_InterruptSettings_ViewModel();
        private void Execute_Show_VCNL4030X01_Proximity_OffsetCancellationSettings_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_OffsetCancellationSettings_ViewModel();
        private void Execute_Show_VCNL4030X01_Proximity_SunlightCancellationSettings_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_SunlightCancellationSettings_ViewModel();
        /// <summary>
        /// Adding a page needs a matching command property, a line in the constructor and a handler
        /// like these.
        /// </summary>
        private void Execute_Show_VCNL4030X01_Proximity_SlaveAddress_View(object obj) => CurrentSensorSubsettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_Proximity_SlaveAddress_ViewModel();
    }
}
