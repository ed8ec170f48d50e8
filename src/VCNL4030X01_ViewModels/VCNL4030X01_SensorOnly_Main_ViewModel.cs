/*
 * Runs the main screen of the sensor-only tool. It owns the commands behind the function buttons
 * (Proximity, ALS, ALS-AGC), the graph-view buttons (Normal, Advanced) and Reset, and it swaps the
 * graph and settings view models it exposes for binding. The handlers share state through static
 * database managers rather than instance fields. Function handlers read the stored graph-view
 * choice, graph-view handlers read the stored function choice, and each writes its own choice back
 * so the other side finds it later. Reset probes the I2C bus for a responding address, rebuilds
 * the register-view table from register reads and restores Proximity with the Normal graph.
 */
using FT260;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views;
using VCNL4030X01.VCNL4030X01_SoftwareLibrary;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    /// <summary>
    /// Every public property setter here calls OnPropertyChanged from the base class with a string
    /// literal equal to the property name. Renaming a property therefore also needs that literal
    /// changed by hand, or the view stops hearing about updates.
    /// </summary>
    public class VCNL4030X01_SensorOnly_Main_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        #region Private Variables

        #endregion

        #region Properties

        #region Database Information

        /// <summary>
        /// Holds the list last fetched from the function database manager. Only element 0 is read:
        /// its name ("Proximity", "ALS" or "ALS-AGC") and its enabled flag choose which graph and
        /// settings view models the graph-view handlers build. The property is private, so views
        /// cannot bind to it.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_Function_Database> Function_VCNL4030X01
        { get; set; }

        /// <summary>
        /// Holds the list last fetched by GetGraphViewButtonState. Element 0 carries the selected
        /// view name ("Normal" or "Advanced") in ButtonName and its state string in ButtonValue.
        /// The function handlers read it to pick the matching graph flavor.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GraphView_VCNL4030X01
        { get; set; }

        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementMode_VCNL4030X01
        { get; set; }

        #endregion

        #region Special for Binding

        /// <summary>
        /// Check states are kept as strings, not bools. The constructor and the Reset handler set
        /// the Normal-graph and Proximity strings to "true", so the view shows those buttons as
        /// checked after load or reset.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_MainView_NormalGraphView;

        public string ButtonChecked_VCNL4030X01_MainView_NormalGraphView
        {
            get { return _buttonChecked_VCNL4030X01_MainView_NormalGraphView; }
            set { _buttonChecked_VCNL4030X01_MainView_NormalGraphView = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MainView_NormalGraphView"); }
        }


        /// <summary>
        /// Backs the Advanced graph button's check state, using the same string convention and
        /// notification as the Normal one above.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_MainView_AdvancedGraphView;

        public string ButtonChecked_VCNL4030X01_MainView_AdvancedGraphView
        {
            get { return _buttonChecked_VCNL4030X01_MainView_AdvancedGraphView; }
            set { _buttonChecked_VCNL4030X01_MainView_AdvancedGraphView = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MainView_AdvancedGraphView"); }
        }


        /// <summary>
        /// Backs the Proximity function button's check state. It is set to "true" by the
        /// constructor and by Reset; the database-driven handlers leave it alone.
        /// </summary>
        private string _buttonChecked_VCNL4030X01_MainView_Proximity;

        public string ButtonChecked_VCNL4030X01_MainView_Proximity
        {
            get { return _buttonChecked_VCNL4030X01_MainView_Proximity; }
            set { _buttonChecked_VCNL4030X01_MainView_Proximity = value; OnPropertyChanged("ButtonChecked_VCNL4030X01_MainView_Proximity"); }
        }

        #endregion

        #region Special for Global Variable Use

        /// <summary>
        /// Copy of element 0's enabled flag from the function database. A graph-view handler swaps
        /// view models only while this is true; if it is false, all three function branches are
        /// skipped.
        /// </summary>
        bool FunctionState_VCNL4030X01 = false;

        /// <summary>
        /// Starts as "Proximity" but is overwritten from the function database at the top of each
        /// graph-view handler before it is compared.
        /// </summary>
        string SelectedFunction_VCNL4030X01 = "Proximity";

        /// <summary>
        /// Starts as "Normal" and is overwritten from element 0 of the graph-view list in each
        /// function handler before any comparison uses it.
        /// </summary>
        string SelectedGraphView_VCNL4030X01 = "Normal";

        /// <summary>
        /// The state string paired with the selected graph view. A function handler changes views
        /// only when this equals "true" exactly, so a value such as "True" would match neither
        /// branch.
        /// </summary>
        string GraphViewState_VCNL4030X01 = "true";

        string MeasurementModeStatus_VCNL4030X01;

        #endregion        

        private VCNL4030X01_SensorOnly_ViewModelBase _currentSensorSubsettingsView_VCNL4030X01;     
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


        private VCNL4030X01_SensorOnly_ViewModelBase _currentSensorSettingsView_VCNL4030X01;
        /// <summary>
        /// Receives a new settings view model (Proximity, ALS or ALS-AGC) from every handler that
        /// changes views. Instances are created anew on each switch rather than reused, and each
        /// assignment raises change notification.
        /// </summary>
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentSensorSettingsView_VCNL4030X01
        {
            get
            {
                return _currentSensorSettingsView_VCNL4030X01;               
            }

            set
            {
                _currentSensorSettingsView_VCNL4030X01 = value;
                OnPropertyChanged("CurrentSensorSettingsView_VCNL4030X01");
            }
        }

        private VCNL4030X01_SensorOnly_ViewModelBase _currentGraphView_VCNL4030X01;        
        /// <summary>
        /// The graph view model depends on two choices, the function and the graph mode, which
        /// gives six possible types. For example, ALS with Advanced yields ALSGraphAdvanced. It is
        /// replaced by a new instance on each switch.
        /// </summary>
        public VCNL4030X01_SensorOnly_ViewModelBase CurrentGraphView_VCNL4030X01
        {
            get
            {
                return _currentGraphView_VCNL4030X01;                
            }

            set
            {
                _currentGraphView_VCNL4030X01 = value;
                OnPropertyChanged("CurrentGraphView_VCNL4030X01");
            }
        }

        #endregion
        #region Initialize the Command
        /// <summary>
        /// Each command wraps one private Execute handler in the base command type. Every handler
        /// ignores its object parameter, which is why the constructor can call them directly with
        /// null.
        /// </summary>
        public ICommand Set_VCNL4030X01_Function_Proximity { get; }
        public ICommand Set_VCNL4030X01_Function_ALS { get; }
        public ICommand Set_VCNL4030X01_Function_ALSAGC { get; }

        /// <summary>
        /// Reset is paired with Execute_Show_VCNL4030X01_ResetSettings, not with Reset_VCNL4030X01
        /// directly. The pairing matters because the slave-address probe has to run first.
        /// </summary>
        public ICommand Show_VCNL4030X01_Reset_View { get; }
        public ICommand Show_VCNL4030X01_ProximityGraph_View { get; }        
        public ICommand Show_VCNL4030X01_ProximityGraphAdvanced_View { get; }

        #endregion

        #region Initialize ViewModels
        /// <summary>
        /// Commands are built first. Then the call order matters. Reset_VCNL4030X01 resets the
        /// sensor and its register table. The Normal graph handler reads the function database and
        /// writes "Normal" to graph-view entry 0. The Proximity handler then reads that "Normal"
        /// entry and records Proximity as the function. The result is the Proximity plus Normal
        /// starting screen.
        /// </summary>
        public VCNL4030X01_SensorOnly_Main_ViewModel()
        {
            // Function Type
            Set_VCNL4030X01_Function_Proximity = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_Function_Proximity);
            Set_VCNL4030X01_Function_ALS = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_Function_ALS);
            Set_VCNL4030X01_Function_ALSAGC = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_Function_ALSAGC);

            // All Views
            Show_VCNL4030X01_Reset_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ResetSettings);
            Show_VCNL4030X01_ProximityGraph_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ProximityGraph_View);
            Show_VCNL4030X01_ProximityGraphAdvanced_View = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Show_VCNL4030X01_ProximityGraphAdvanced_View);

            // Reset when Sensor Page Load
            Reset_VCNL4030X01();

            // When Sensor Page Loaded
            Execute_Show_VCNL4030X01_ProximityGraph_View(null);
            // This must follow the graph-view call. GetGraphViewButtonState then returns the
            // "Normal"/"true" entry that call just inserted at index 0, so the Normal branch
            // builds ProximityGraph and ProximitySettings.
            Execute_Set_VCNL4030X01_Function_Proximity(null);
            // The handlers update databases but not these check-state strings, so the constructor
            // sets them here to match the Proximity plus Normal state just applied.
            ButtonChecked_VCNL4030X01_MainView_NormalGraphView = "true";
            ButtonChecked_VCNL4030X01_MainView_Proximity = "true";
        }
        #endregion

        #region Special for Command Execution
        /// <summary>
        /// Shows Proximity in whichever graph flavor is stored at graph-view entry 0, records
        /// Proximity as the only function entry, and rebuilds the three measurement-mode entries
        /// with Proximity marked true. If entry 0 is neither "Normal"/"true" nor "Advanced"/"true",
        /// the current view models stay unchanged, but the databases below are still rewritten.
        /// </summary>
        private void Execute_Set_VCNL4030X01_Function_Proximity(object obj)
        {
            // Measurement-mode state and graph series are reset before any new view model is
            // constructed. When the new graph view model is created, each live series then holds a
            // single zero point from Reset_Graph_VCNL4030X01.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementModeButtonState();
            Reset_Graph_VCNL4030X01();

            GraphView_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetGraphViewButtonState();
            // Reads index 0 directly, so the graph-view list must already hold at least one entry.
            // The graph-view handlers and Reset keep one there by removing and re-inserting at
            // index 0.
            SelectedGraphView_VCNL4030X01 = GraphView_VCNL4030X01[0].ButtonName;
            GraphViewState_VCNL4030X01 = GraphView_VCNL4030X01[0].ButtonValue;

            // Example: if entry 0 is {"Advanced", "true"}, the first test fails on the name and
            // the second picks ProximityGraphAdvanced. Both branches use the same
            // ProximitySettings view model.
            if (SelectedGraphView_VCNL4030X01 == "Normal" && GraphViewState_VCNL4030X01 == "true")
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximitySettings_ViewModel();
            }
            else if (SelectedGraphView_VCNL4030X01 == "Advanced" && GraphViewState_VCNL4030X01 == "true")
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximitySettings_ViewModel();
            }

            // Clear followed by a single Add leaves exactly one function entry. That is the
            // element a graph-view handler reads at [0] to decide which function's graphs to show.
            VCNL4030X01_SensorOnly_Function_DatabaseManager.ClearVCNL4030X01Function();
            VCNL4030X01_SensorOnly_Function_DatabaseManager.AddVCNL4030X01Function(new VCNL4030X01_SensorOnly_Function_Database { Index = 0, VCNL4030X01Function_Name = "Proximity", VCNL4030X01Function_Value = true });

            // Replaces entry 0 of the ProximityGraph state with a "true" entry, whatever it held
            // before. The remove and insert pair keeps the list the same length.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });

            // Each removal at index 0 shifts the next entry down, so three calls drop the first
            // three entries. The three inserts then rebuild them in the order Proximity, ALS,
            // ALS-AGC, with only Proximity "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" });
        }

        /// <summary>
        /// Same sequence as the Proximity handler, but it selects the ALS graph and settings view
        /// models, stores "ALS" as the function, and marks only ALS true among the measurement-mode
        /// entries.
        /// </summary>
        private void Execute_Set_VCNL4030X01_Function_ALS(object obj)
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementModeButtonState();
            Reset_Graph_VCNL4030X01();
            // The graph-view list is fetched again here rather than using the cached field, so a
            // mode stored by the last graph-view command is picked up.
            GraphView_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetGraphViewButtonState();
            SelectedGraphView_VCNL4030X01 = GraphView_VCNL4030X01[0].ButtonName;
            GraphViewState_VCNL4030X01 = GraphView_VCNL4030X01[0].ButtonValue;

            if (SelectedGraphView_VCNL4030X01 == "Normal" && GraphViewState_VCNL4030X01 == "true")
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSGraph_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSSettings_ViewModel();
            }
            else if (SelectedGraphView_VCNL4030X01 == "Advanced" && GraphViewState_VCNL4030X01 == "true")
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSGraphAdvanced_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSSettings_ViewModel();
            }

            VCNL4030X01_SensorOnly_Function_DatabaseManager.ClearVCNL4030X01Function();
            // "ALS" must match the literal tested in the graph-view handlers exactly. Any other
            // spelling would match no branch there, and the view would stay unchanged.
            VCNL4030X01_SensorOnly_Function_DatabaseManager.AddVCNL4030X01Function(new VCNL4030X01_SensorOnly_Function_Database { Index = 0, VCNL4030X01Function_Name = "ALS", VCNL4030X01Function_Value = true });


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });


            // Rebuilds measurement mode as Proximity "false", ALS "true", ALS-AGC "false". The
            // positions 0, 1 and 2 are the same in every handler.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" });
        }

        /// <summary>
        /// Same sequence for ALS-AGC: it builds the ALSAGC graph (Normal or Advanced) with the
        /// ALSAGC settings view model, stores "ALS-AGC" as the function, and marks only the third
        /// measurement-mode entry true.
        /// </summary>
        private void Execute_Set_VCNL4030X01_Function_ALSAGC(object obj)
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementModeButtonState();
            Reset_Graph_VCNL4030X01();

            GraphView_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetGraphViewButtonState();
            SelectedGraphView_VCNL4030X01 = GraphView_VCNL4030X01[0].ButtonName;
            GraphViewState_VCNL4030X01 = GraphView_VCNL4030X01[0].ButtonValue;

            if (SelectedGraphView_VCNL4030X01 == "Normal" && GraphViewState_VCNL4030X01 == "true")
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCGraph_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCSettings_ViewModel();
            }
            else if (SelectedGraphView_VCNL4030X01 == "Advanced" && GraphViewState_VCNL4030X01 == "true")
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCSettings_ViewModel();
            }

            VCNL4030X01_SensorOnly_Function_DatabaseManager.ClearVCNL4030X01Function();
            // The hyphenated "ALS-AGC" is the exact string the graph-view handlers compare
            // against, and the same text is used as the third measurement-mode button name.
            VCNL4030X01_SensorOnly_Function_DatabaseManager.AddVCNL4030X01Function(new VCNL4030X01_SensorOnly_Function_Database { Index = 0, VCNL4030X01Function_Name = "ALS-AGC", VCNL4030X01Function_Value = true });


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });

            // Three removals at index 0 followed by three inserts leave the entries Proximity
            // "false", ALS "false", ALS-AGC "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "true" });            
        }
   
        /// <summary>
        /// Switches to the Normal graph for whatever function is stored at function entry 0. It
        /// rewrites the measurement-mode entries so that function is the true one, then stores
        /// "Normal" at graph-view entry 0. If the function entry is disabled or has an unknown
        /// name, no view model changes, yet "Normal" is still stored.
        /// </summary>
        private void Execute_Show_VCNL4030X01_ProximityGraph_View(object obj)
        {
            // The reset runs before the function lookup and the view-model construction, so the
            // new graph view model starts from single zero-point series.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementModeButtonState();
            Reset_Graph_VCNL4030X01();

            
            Function_VCNL4030X01 = VCNL4030X01_SensorOnly_Function_DatabaseManager.GetVCNL4030X01Function();
            // Reads [0], so the function database must hold at least one entry. The function
            // handlers and Reset each leave exactly one, through Clear followed by Add.
            SelectedFunction_VCNL4030X01 = Function_VCNL4030X01[0].VCNL4030X01Function_Name;
            FunctionState_VCNL4030X01 = Function_VCNL4030X01[0].VCNL4030X01Function_Value;

            // Example: entry 0 is {"ALS", true}. The first test fails, the second matches, so
            // ALSGraph and ALSSettings are built, and measurement mode becomes Proximity false,
            // ALS true, ALS-AGC false.
            if (SelectedFunction_VCNL4030X01 == "Proximity" && FunctionState_VCNL4030X01)
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximitySettings_ViewModel();

                // Measurement mode is rebuilt inside each branch rather than after the chain, so
                // it changes only when a known, enabled function was found.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" });
            }
            else if (SelectedFunction_VCNL4030X01 == "ALS" && FunctionState_VCNL4030X01)
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSGraph_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSSettings_ViewModel();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" });
            }
            else if (SelectedFunction_VCNL4030X01 == "ALS-AGC" && FunctionState_VCNL4030X01)
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCGraph_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCSettings_ViewModel();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "true" });
            }

            
            // Unlike the measurement-mode rebuild, this runs whatever branch was taken, so the
            // ProximityGraph entry is reset to "true" even when no view changed.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });

            // Stores "Normal" as the graph-view choice. The next function command reads it from
            // GraphView[0] and builds the Normal flavor of its graph.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveGraphViewButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertGraphViewButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Normal", ButtonValue = "true" });
            
        }

        /// <summary>
        /// Mirrors the Normal graph handler, but it builds the Advanced graph view models for the
        /// stored function and writes "Advanced" to graph-view entry 0. The settings view models
        /// are the same ones the Normal path uses.
        /// </summary>
        private void Execute_Show_VCNL4030X01_ProximityGraphAdvanced_View(object obj)
        {
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementModeButtonState();
            Reset_Graph_VCNL4030X01();
            
            // As in the Normal handler, the function list must be non-empty, because only element
            // 0's name and flag are consulted.
            Function_VCNL4030X01 = VCNL4030X01_SensorOnly_Function_DatabaseManager.GetVCNL4030X01Function();
            SelectedFunction_VCNL4030X01 = Function_VCNL4030X01[0].VCNL4030X01Function_Name;
            FunctionState_VCNL4030X01 = Function_VCNL4030X01[0].VCNL4030X01Function_Value;

            // Example: entry 0 is {"ALS-AGC", true}. The first two tests fail and the third builds
            // ALSAGCGraphAdvanced with ALSAGCSettings.
            if (SelectedFunction_VCNL4030X01 == "Proximity" && FunctionState_VCNL4030X01)
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximityGraphAdvanced_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximitySettings_ViewModel();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" });
            }
            else if (SelectedFunction_VCNL4030X01 == "ALS" && FunctionState_VCNL4030X01)
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSGraphAdvanced_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSSettings_ViewModel();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" });
            }
            else if (SelectedFunction_VCNL4030X01 == "ALS-AGC" && FunctionState_VCNL4030X01)
            {
                CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_ViewModel();
                CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ALSAGCSettings_ViewModel();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveMeasurementModeButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertMeasurementModeButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "true" });
            }            


            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "true" });

            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveGraphViewButtonState(0);
            // "Advanced" with "true" is the exact pair the function handlers test for in their
            // else-if branch, so the next function switch keeps the Advanced flavor.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertGraphViewButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Advanced", ButtonValue = "true" });

            
        }

        /// <summary>
        /// Restores the default screen: Proximity as the function, the Normal graph, default
        /// threshold data, reset flags, and hidden AF wait and delay buttons. It probes the slave
        /// address first, so the stored address and register table reflect whichever sensor address
        /// answers on the bus.
        /// </summary>
        private void Execute_Show_VCNL4030X01_ResetSettings(object obj)
        {
            // Check Slave Address before Reset Function
            CheckChangeInSlaveAddress_VCNL4030X01();

            // This runs after the probe. The sensor is reset, and the register table is cleared
            // and re-read a second time, this time with post-reset values, followed by the
            // button-state group resets.
            Reset_VCNL4030X01();

            // These strings are set directly because the database writes below do not touch them.
            // They re-check the Normal and Proximity buttons in the view.
            ButtonChecked_VCNL4030X01_MainView_NormalGraphView = "true";
            ButtonChecked_VCNL4030X01_MainView_Proximity = "true";

            // Puts back the single "Proximity" entry, enabled, so later graph-view commands build
            // Proximity graphs until another function is chosen.
            VCNL4030X01_SensorOnly_Function_DatabaseManager.ClearVCNL4030X01Function();
            VCNL4030X01_SensorOnly_Function_DatabaseManager.AddVCNL4030X01Function(new VCNL4030X01_SensorOnly_Function_Database { Index = 0, VCNL4030X01Function_Name = "Proximity", VCNL4030X01Function_Value = true });

            // Stores "Normal" at graph-view entry 0. A later function command then builds the
            // Normal graph flavor.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveGraphViewButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertGraphViewButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Normal", ButtonValue = "true" });                       

            // The PS_THDL and PS_THDH data stores each go back to one entry: status "Ready" with
            // sensor value 0. Clear runs first, so exactly one entry remains.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDLData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDLData(new VCNL4030X01_SensorOnly_GeneralData_Database { ProxDataReady_VCNL4030X01 = "Ready",  ProxDataSensor_VCNL4030X01 = 0 });
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearPSTHDHData();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddPSTHDHData(new VCNL4030X01_SensorOnly_GeneralData_Database { ProxDataReady_VCNL4030X01 = "Ready", ProxDataSensor_VCNL4030X01 = 0 });


            // The view models are assigned directly rather than through a handler, so this path
            // does not call Reset_Graph_VCNL4030X01 itself.
            CurrentGraphView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximityGraph_ViewModel();
            CurrentSensorSettingsView_VCNL4030X01 = new VCNL4030X01_SensorOnly_ProximitySettings_ViewModel();

            // Two removals at index 0 drop the first two reset-settings entries. The two inserts
            // then add Reset_ViewModel and Reset_View, both "true".
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(0);
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Reset_View", ButtonValue = "true" });

            // The strings "Hidden" match WPF Visibility member names. Each store is cleared before
            // its single entry is added.
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFWaitButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFWaitButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFWaitButtonVisibility_VCNL4030X01 = "Hidden" });

            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.ClearAFDelayButtonVisibility();
            VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.AddAFDelayButtonVisibility(new VCNL4030X01_SensorOnly_GeneralData_Database { AFDelayButtonVisibility_VCNL4030X01 = "Hidden" });
        }
        #endregion

        #region Public Functionality

        // Reset VCNL4030X01 Sensor
        public void Reset_VCNL4030X01()
        {
            // Resets the sensor through the application library, then reads back eleven registers
            // into a freshly cleared register-view table, then resets every settings panel's
            // button-state group. The reads follow RESET_VCNL4030X01, so the table shows
            // post-reset contents.
            VCNL4030X01_PS VCNL4030X01 = new VCNL4030X01_PS();
            VCNL4030X01_Application_Library VCNL4030X01_Lib = new VCNL4030X01_Application_Library();
            // Zero-initialized; it is overwritten by each VCNL4030X01_READ_REG call before every
            // AddRegister.
            UInt16 VCNL4030X01_Read_Reg = new UInt16();

            // Reset Register Database
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // Reset VCNL4030X01 Registor
            VCNL4030X01_Lib.RESET_VCNL4030X01();

            // Read PS_CONF1 and PS_CONF2 Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(3);            

            // Each entry stores a display Index, a slave-address label, a register name and the
            // raw 16-bit value. The read order follows the table layout, not ascending register
            // number.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_CONF3 and PS_MS Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(4);

            // Reads use register argument 4, then 6, 7, 5 and 8. The table order is set by the
            // sequence of these calls, not by the number passed.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_THDL Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(6);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_THDH Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(7);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_CANC Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(5);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_DATA Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(8);

            // The data register is read after the configuration, threshold and cancellation
            // registers within the same PS block.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_CONF1 and ALS_CONF2 Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(0);

            // The ALS block starts here with argument 0, then continues with 1, 2, 11 and 12.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_THDH Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(1);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_THDL Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(2);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_DATA Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(11);

            // ALS_DATA's value is whatever the sensor returns right after reset and configuration
            // reads; no wait happens before it.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read WHITE_DATA Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(12);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // The button-state groups go back to their defaults one panel at a time, ending with
            // measurement mode. Each function and graph-view handler then resets measurement mode
            // again before rebuilding it.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetBasicInitializationButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetEmitterSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetDetectorSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetInterruptSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementRateSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetSunlightCancellationSettingsButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetMeasurementModeButtonState();
        }

        // Reset Data for Graph (Measurement Data, Each Measurement Data (for IRED 1-3)
        public void Reset_Graph_VCNL4030X01()
        {
            // Each live series is cleared and then seeded with one point, measurement number 0 and
            // value 0, so graphs start with a single zero sample instead of an empty list. The
            // "Full" series at the end are cleared and left empty.
            int MeasurementNumber = 0;
            UInt16 PSDataSensor = 0;
            UInt16 ALSDataSensor = 0;

            // Reset Measurement Data Database (Data from Proximity, ALS, or Both Sensor)
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData();
            // The combined proximity series is followed by one series per IRED channel (1 to 3),
            // each seeded identically.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataSensor_VCNL4030X01 = PSDataSensor, MeasurementNumber_VCNL4030X01 = MeasurementNumber });

            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataSensor_VCNL4030X01 = PSDataSensor, MeasurementNumber_VCNL4030X01 = MeasurementNumber });

            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataSensor_VCNL4030X01 = PSDataSensor, MeasurementNumber_VCNL4030X01 = MeasurementNumber });

            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database { ProxDataSensor_VCNL4030X01 = PSDataSensor, MeasurementNumber_VCNL4030X01 = MeasurementNumber });

            // The ALS raw series and the ALS lux series both start from the same UInt16 zero,
            // stored in different fields of the measurement record.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataSensor_VCNL4030X01 = ALSDataSensor, MeasurementNumber_VCNL4030X01 = MeasurementNumber });

            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSLuxMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSLuxSensor_VCNL4030X01 = ALSDataSensor, MeasurementNumber_VCNL4030X01 = MeasurementNumber });

            // The Full series, including the PS settings one, get no seed point, so they hold zero
            // entries after this call.
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSLuxFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED1();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED2();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityFullMeasurementData_IRED3();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
        }

        // Check Slave Address before Reset (To Ensure that it Update with correct Slave Address)
        public void CheckChangeInSlaveAddress_VCNL4030X01()
        {
            // Probes four I2C addresses in the order 0x60, 0x51, 0x40, 0x41, reading register 0x0E
            // at each through ReadI2C_Bus and comparing the result with a constant specific to
            // that address. The first match wins and later addresses are not read. If none
            // matches, no database is changed.
            VCNL4030X01_PS VCNL4030X01 = new VCNL4030X01_PS();
            FT260_Library FT260 = new FT260_Library();

            // Check Slave Address by reading the ID Register
            if (FT260.ReadI2C_Bus(0x60, 0x0E) == 0x80)
            {
                // The button entries are cleared and rebuilt as four fixed positions (0x60, 0x51,
                // 0x40, 0x41), with only the matched address set to "true".
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                // Clear followed by an insert at 0 leaves exactly one slave-address entry, named
                // after the address that answered, with its value true.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60", VCNL4030X01SlaveAddress_Value = true });

                // The register table is rebuilt only inside a matching branch, so a failed probe
                // leaves the previous table in place until Reset_VCNL4030X01 rewrites it.
                Update_RegisterDatabase_VCNL4030X01();
            }
            else if(FT260.ReadI2C_Bus(0x51, 0x0E) == 0x1080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                // The stored name pairs the sensor number with its address. Here the second
                // position in the button list is the one marked true.
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor2 - 0x51", VCNL4030X01SlaveAddress_Value = true });

                Update_RegisterDatabase_VCNL4030X01();
            }
            else if (FT260.ReadI2C_Bus(0x40, 0x0E) == 0x2080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "true" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor3 - 0x40", VCNL4030X01SlaveAddress_Value = true });

                Update_RegisterDatabase_VCNL4030X01();
            }
            else if (FT260.ReadI2C_Bus(0x41, 0x0E) == 0x3080)
            {
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearSimcardSettingsButtonState();

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(2, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" });
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertSimcardSettingsButtonState(3, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "true" });

                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.ClearVCNL4030X01ChannelSlaveAddress();
                VCNL4030X01_SensorOnly_SlaveAddress_DatabaseManager.InsertVCNL4030X01ChannelSlaveAddress(0, new VCNL4030X01_SensorOnly_SlaveAddress_Database { Index = 0, VCNL4030X01SlaveAddress_Name = "Sensor4 - 0x41", VCNL4030X01SlaveAddress_Value = true });

                Update_RegisterDatabase_VCNL4030X01();
            }
        }

        // Update Register Data (Call from Function Check Slave Address)
        public void Update_RegisterDatabase_VCNL4030X01()
        {
            // Rebuilds the register-view table with the same eleven reads, in the same order, as
            // Reset_VCNL4030X01, but without resetting the sensor first, so the values are the
            // registers' current contents. It is called from each matching branch of the
            // slave-address probe.
            VCNL4030X01_PS VCNL4030X01 = new VCNL4030X01_PS();
            UInt16 VCNL4030X01_Read_Reg = new UInt16();

            // Reset Register Database
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.ClearRegister();

            // Read PS_CONF1 and PS_CONF2 Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(3);

            // PS_CONF1 and PS_CONF2 are read as one 16-bit value with argument 3 and stored as
            // table entry 0.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 0,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF1 and PS_CONF2",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_CONF3 and PS_MS Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(4);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 1,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CONF3 and PS_MS",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_THDL Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(6);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 2,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDL",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_THDH Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(7);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 3,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_THDH",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_CANC Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(5);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 4,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_CANC",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read PS_DATA Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(8);

            // The current PS_DATA value is captured once, at rebuild time, and does not update
            // afterward from this method.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 5,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "PS_DATA",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_CONF1 and ALS_CONF2 Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(0);

            // The ALS configuration pair is read with argument 0, matching the order used in
            // Reset_VCNL4030X01.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 6,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_CONF1 and ALS_CONF2",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_THDH Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(1);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 7,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDH",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_THDL Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(2);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 8,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_THDL",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read ALS_DATA Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(11);

            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "ALS_DATA",
                RegisterValue = VCNL4030X01_Read_Reg
            });

            // Read WHITE_DATA Register
            VCNL4030X01_Read_Reg = VCNL4030X01.VCNL4030X01_READ_REG(12);

            // WHITE_DATA is read last, after ALS_DATA, the same as in Reset_VCNL4030X01, so both
            // paths build the table in the same sequence.
            VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.AddRegister(new VCNL4030X01_SensorOnly_RegisterView_Database
            {
                Index = 9,
                VCNL4030X01SlaveAddress_Name = "Sensor1 - 0x60",
                RegisterName = "WHITE_DATA",
                RegisterValue = VCNL4030X01_Read_Reg
            });
        }

        #endregion

        

    }
}
