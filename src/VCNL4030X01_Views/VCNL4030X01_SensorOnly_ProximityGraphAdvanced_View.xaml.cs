/*
 * Plots proximity readings from three emitters, with optional low and high threshold lines, on a
 * DynamicDataDisplay plotter driven by a DispatcherTimer. Each tick reads the latest values and
 * readiness strings from the shared measurement, general-data and button-state database managers.
 * When the data is marked ready, it appends one point per series, then handles mode changes, view
 * resets and the graph button by stopping the timer and rebuilding the series. The Measure button
 * toggles the timer, and the Clear button rebuilds the series. Before their own work, every tick
 * and click recomputes the timer interval from the selected rate and emitter setting. After
 * construction, every rebuild runs in the order stop timer, remove line graphs, reinitialize,
 * because InitializeGraph replaces the timer and adds fresh line graphs.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Research.DynamicDataDisplay;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ProximityGraphAdvanced_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ProximityGraphAdvanced_View : UserControl
    {
        /// <summary>
        /// Point collections behind the plotted series. InitializeGraph replaces all seven, so a
        /// reference taken before a rebuild points at a collection that is no longer drawn.
        /// </summary>
        DataPointCollection_Proximity_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_SensorOnly_VCNL4030X01;
        DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01;
        DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01;
        DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01;
        DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01;
        DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01;
        DataPointCollection_Base_SensorOnly_VCNL4030X01 DataPointCollection_Base_SensorOnly_VCNL4030X01;
        /// <summary>
        /// Timer whose Tick drives sampling. Each rebuild swaps in a new instance, so Stop has to
        /// be called on the old one before InitializeGraph runs.
        /// </summary>
        private DispatcherTimer GraphTimer_VCNL4030X01;

        /// <summary>
        /// Button values read from the button-state database. Every comparison on these fields is
        /// an exact, case-sensitive match against the string "true".
        /// </summary>
        string ProximityMode_AutoMode_VCNL4030X01;
        string ProximityMode_AFModeSingle_VCNL4030X01;
        string ProximityMode_AFModeContinuous_VCNL4030X01;
        string MeasurementRate_PS_DUTY_1_40_VCNL4030X01;
        string MeasurementRate_PS_DUTY_1_80_VCNL4030X01;
        string MeasurementRate_PS_DUTY_1_160_VCNL4030X01;
        string MeasurementRate_PS_DUTY_1_320_VCNL4030X01;
        string EmitterSetting_PS_IT_1T_VCNL4030X01;
        string EmitterSetting_PS_IT_1_5T_VCNL4030X01;
        string EmitterSetting_PS_IT_2T_VCNL4030X01;
        string EmitterSetting_PS_IT_2_5T_VCNL4030X01;
        string EmitterSetting_PS_IT_3T_VCNL4030X01;
        string EmitterSetting_PS_IT_3_5T_VCNL4030X01;
        string EmitterSetting_PS_IT_4T_VCNL4030X01;
        string EmitterSetting_PS_IT_8T_VCNL4030X01;
        string ResetToDeafult_VCNL4030X01;
        string ProximityGraphButton_VCNL4030X01;

        /// <summary>
        /// Latest raw readings and their readiness strings, overwritten on every tick before any
        /// point is built. ProxDataReady ends up holding whichever emitter status was read last,
        /// which is the IRED3 entry.
        /// </summary>
        ushort ProxData_VCNL4030X01;
        ushort ProxData_IRED1_VCNL4030X01;
        ushort ProxData_IRED2_VCNL4030X01;
        ushort ProxData_IRED3_VCNL4030X01;
        string ProxDataReady_VCNL4030X01;
        ushort PSTHDLData_VCNL4030X01;
        ushort PSTHDHData_VCNL4030X01;
        string PSTHDLDataReady_VCNL4030X01;
        string PSTHDHDataReady_VCNL4030X01;

        /// <summary>
        /// Largest of the three emitter readings in the current tick. Math.Max on two ushorts
        /// returns a ushort, and the later 1.4 scaling is done in double, so even 65535 becomes
        /// 91749.0 without overflow.
        /// </summary>
        ushort MaxProxData_VCNL4030X01;

        /// <summary>
        /// CurrentProximityMode is the mode the graph was last built for, and SelectedProximityMode
        /// is the mode just read from the button states. A difference between them triggers a
        /// rebuild in the tick and in the Measure click.
        /// </summary>
        string CurrentProximityMode_VCNL4030X01 = "Auto Mode";
        string SelectedProximityMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// String copy of the interrupt-disable button. Threshold points are only appended while it
        /// reads "false", so with this default the thresholds stay hidden until a tick reads the
        /// stored state.
        /// </summary>
        string ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = "true";
        /// <summary>
        /// Measurement number passed with every point appended in a tick. Each of the three emitter
        /// reads overwrites it, so all three points carry the IRED3 entry's number.
        /// </summary>
        int MeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// True while a Measure click has left the timer running. It selects start or stop on the
        /// next Measure click, and restart or no restart in the Clear click.
        /// </summary>
        bool MeasurementStatus_VCNL4030X01 = false;
        /// <summary>
        /// Timer period in milliseconds, computed by GetCurrentMeasurementPeriod. The 2.0 start
        /// value gives the constructor's timer a 2 ms interval.
        /// </summary>
        double SelectedPS_PERIOD_VCNL4030X01 = 2.0;
        double CurrentPS_PERIOD_VCNL4030X01 = 2.0;
        /// <summary>
        /// Multiplier applied to every computed period, lengthening it by 30 percent.
        /// </summary>
        float TolerancePS_PERIOD_VCNL4030X01 = 1.3f;
        double AFWait_VCNL4030X01 = 2.0;
        /// <summary>
        /// Pulse length and the four duty fractions feed the period formula multiple * PulseLength
        /// / duty * tolerance. The duty fields equal 1/40, 1/80, 1/160 and 1/320.
        /// </summary>
        float PulseLength_VCNL4030X01 = 0.05f;
        float PSDUTY_1_40_VCNL4030X01 = 0.025f;
        float PSDUTY_1_80_VCNL4030X01 = 0.0125f;
        float PSDUTY_1_160_VCNL4030X01 = 0.00625f;
        float PSDUTY_1_320_VCNL4030X01 = 0.003125f;

        /// <summary>
        /// Lists returned by the database managers, reassigned on each read. Callers read fixed
        /// indexes such as [0] or [1], so each list must hold at least that many entries, or the
        /// collection indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ProxDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL4030X01 { get; set; }

        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL4030X01 { get; set; }

        public VCNL4030X01_SensorOnly_ProximityGraphAdvanced_View()
        {
            // InitializeComponent runs first so the plotter used by InitializeGraph exists before
            // line graphs are added to it. The timer built here stays stopped until a Measure
            // click starts it.
            InitializeComponent();
            InitializeGraph_VCNL4030X01();
        }

        /// <summary>
        /// Rebuilds every series and a new timer from scratch. Callers remove the existing
        /// LineGraph children first; otherwise the six line graphs added here stack on top of the
        /// old ones. The timer field is replaced, so a Start after this call runs the new timer,
        /// and only a Stop before it halts the old one.
        /// </summary>
        public void InitializeGraph_VCNL4030X01()
        {
            DataPointCollection_Proximity_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_SensorOnly_VCNL4030X01();
            DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01();
            DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01();
            DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01();
            DataPointCollection_Base_SensorOnly_VCNL4030X01 = new DataPointCollection_Base_SensorOnly_VCNL4030X01();

            // The interval comes from whatever SelectedPS_PERIOD holds now, so a rebuild keeps the
            // most recently computed period. The timer is created stopped, and each caller decides
            // whether to Start it.
            GraphTimer_VCNL4030X01 = new DispatcherTimer();
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL4030X01);
            // The handler is attached only to the new instance. The previous timer keeps its own
            // subscription, which is why callers stop it before rebuilding.
            GraphTimer_VCNL4030X01.Tick += GraphTimerTick_VCNL4030X01;

            // Each data source is built over one of the freshly created collections and told which
            // properties of its point type give X and Y.
            Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Proximity_IRED1_SensorOnly_VCNL4030X01> dataSource_proximity_vcnl4030x01_IRED1 =
                new Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Proximity_IRED1_SensorOnly_VCNL4030X01>(DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01);
            dataSource_proximity_vcnl4030x01_IRED1.SetXMapping(x => x.MeasurementData_IRED1_VCNL4030X01);
            dataSource_proximity_vcnl4030x01_IRED1.SetYMapping(y => y.ProximityData_IRED1_VCNL4030X01);
            Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Proximity_IRED2_SensorOnly_VCNL4030X01> dataSource_proximity_vcnl4030x01_IRED2 =
                new Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Proximity_IRED2_SensorOnly_VCNL4030X01>(DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01);
            dataSource_proximity_vcnl4030x01_IRED2.SetXMapping(x => x.MeasurementData_IRED2_VCNL4030X01);
            dataSource_proximity_vcnl4030x01_IRED2.SetYMapping(y => y.ProximityData_IRED2_VCNL4030X01);
            Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01> dataSource_proximity_vcnl4030x01_IRED3 =
                new Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01>(DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01);
            dataSource_proximity_vcnl4030x01_IRED3.SetXMapping(x => x.MeasurementData_IRED3_VCNL4030X01);
            dataSource_proximity_vcnl4030x01_IRED3.SetYMapping(y => y.ProximityData_IRED3_VCNL4030X01);

            // Both threshold sources use the same X property name, with their own threshold value
            // as Y, following the same pattern as the emitter sources.
            Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01> dataSource_PSTHDL_vcnl4030x01 =
                new Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01);
            dataSource_PSTHDL_vcnl4030x01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            dataSource_PSTHDL_vcnl4030x01.SetYMapping(y => y.PSTHDLData_VCNL4030X01);
            Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01> dataSource_PSTHDH_vcnl4030x01 =
                new Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01);
            dataSource_PSTHDH_vcnl4030x01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            dataSource_PSTHDH_vcnl4030x01.SetYMapping(y => y.PSTHDHData_VCNL4030X01);

            // The base source uses its own Y property. Its points are appended here and in the
            // tick but never drawn as a visible line.
            Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01> dataSource_Base_vcnl4030x01 =
                new Microsoft.Research.DynamicDataDisplay.DataSources.EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01>(DataPointCollection_Base_SensorOnly_VCNL4030X01);
            dataSource_Base_vcnl4030x01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            dataSource_Base_vcnl4030x01.SetYMapping(y => y.BaseData_VCNL4030X01);

            // Emitter lines are three units thick and threshold lines ten. Each of the six
            // AddLineGraph calls adds a LineGraph child, which is what the rebuild paths remove by
            // type.
            VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(dataSource_proximity_vcnl4030x01_IRED1, System.Windows.Media.Colors.LightGreen, 3, "IRED1");
            VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(dataSource_proximity_vcnl4030x01_IRED2, System.Windows.Media.Colors.Orange, 3, "IRED2");
            VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(dataSource_proximity_vcnl4030x01_IRED3, System.Windows.Media.Colors.Purple, 3, "IRED3");
            VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(dataSource_PSTHDH_vcnl4030x01, System.Windows.Media.Colors.Red, 10, "High Threshold");
            VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(dataSource_PSTHDL_vcnl4030x01, System.Windows.Media.Colors.Blue, 10, "Low Threshold");
            // Transparent, zero thickness and a blank name, so this series draws nothing visible.
            // Its points still belong to the plotter's data, which is how the scaled values added
            // each tick can widen the plotted range.
            VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.AddLineGraph(dataSource_Base_vcnl4030x01, System.Windows.Media.Colors.Transparent, 0, " ");

            // Seeds the base series with twelve points before any reading arrives, so it is never
            // empty. Each ready tick later appends a point scaled from the largest emitter
            // reading.
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(0.0, 0.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 1.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 2.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 3.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 4.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 5.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 6.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 7.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 8.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 9.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 10.0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 11.0));
        }

        /// <summary>
        /// One sampling step: refresh mode and period, read thresholds and the three emitter
        /// readings, plot if ready, then check for a mode change, a reset request and the graph
        /// button, in that order. Each of those three checks stops the timer and rebuilds when it
        /// fires, so anything plotted earlier in the same tick is discarded.
        /// </summary>
        public void GraphTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // Both refreshes run before the reads, so the Selected-versus-Current mode comparison
            // below uses fresh values. The period refresh also retunes the running timer's
            // Interval on every tick.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // Index 0 of the interrupt button list holds the disable flag that decides whether
            // threshold points are appended.
            InterruptSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();
            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = InterruptSettingsButtonState_VCNL4030X01[0].ButtonValue;

            // Low and high thresholds come from separate lists that share property names.
            // GeneralDatabase is reassigned between the two reads, so each value must be copied
            // out before the next call.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDLData();
            PSTHDLData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            PSTHDLDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;

            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDHData();
            PSTHDHData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            PSTHDHDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;

            // Each emitter read overwrites MeasurementNumber and ProxDataReady. Only the IRED3
            // entry's status and number decide the branch below and the number all three points
            // carry.
            ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityMeasurementData_IRED1();
            ProxData_IRED1_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            MeasurementNumber_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].MeasurementNumber_VCNL4030X01;
            ProxDataReady_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;

            ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityMeasurementData_IRED2();
            ProxData_IRED2_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            MeasurementNumber_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].MeasurementNumber_VCNL4030X01;
            ProxDataReady_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;

            ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityMeasurementData_IRED3();
            ProxData_IRED3_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            MeasurementNumber_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].MeasurementNumber_VCNL4030X01;
            ProxDataReady_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;

            // Plots only when the last-read emitter status and both threshold statuses equal
            // "Ready". Any other combination adds nothing this tick, unless the emitter status is
            // the AF single end marker handled next.
            if (ProxDataReady_VCNL4030X01 == "Ready" && PSTHDLDataReady_VCNL4030X01 == "Ready" && PSTHDHDataReady_VCNL4030X01 == "Ready")
            {
                DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED1_SensorOnly_VCNL4030X01(ProxData_IRED1_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED2_SensorOnly_VCNL4030X01(ProxData_IRED2_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01(ProxData_IRED3_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                // Math.Max picks the largest of the three readings. For example, readings 800,
                // 1200 and 1000 give 1200, and the base point then gets 1200 * 1.4 = 1680 as a
                // double.
                MaxProxData_VCNL4030X01 = Math.Max(ProxData_IRED1_VCNL4030X01, Math.Max(ProxData_IRED2_VCNL4030X01, ProxData_IRED3_VCNL4030X01));
                DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(MaxProxData_VCNL4030X01 * 1.4, MeasurementNumber_VCNL4030X01));
                // Threshold points are added only when the interrupt-disable flag reads "false".
                // With "true" or any other value, the threshold lines stop growing while the
                // emitter lines continue.
                if (ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis == "false") 
                {
                    DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDL_SensorOnly_VCNL4030X01(PSTHDLData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDH_SensorOnly_VCNL4030X01(PSTHDHData_VCNL4030X01, MeasurementNumber_VCNL4030X01));  
                }
            }
            else if (ProxDataReady_VCNL4030X01 == "End AF Single Measurement")
            {
                // The AF single end marker plots the final sample without checking threshold
                // readiness, then ends the run below.
                DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED1_SensorOnly_VCNL4030X01(ProxData_IRED1_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED2_SensorOnly_VCNL4030X01(ProxData_IRED2_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01(ProxData_IRED3_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                MaxProxData_VCNL4030X01 = Math.Max(ProxData_IRED1_VCNL4030X01, Math.Max(ProxData_IRED2_VCNL4030X01, ProxData_IRED3_VCNL4030X01));
                DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(MaxProxData_VCNL4030X01 * 1.4, MeasurementNumber_VCNL4030X01));
                if (ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis == "false") 
                {
                    DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDL_SensorOnly_VCNL4030X01(PSTHDLData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDH_SensorOnly_VCNL4030X01(PSTHDHData_VCNL4030X01, MeasurementNumber_VCNL4030X01));  
                }
                // Stopping here leaves MeasurementStatus untouched. The Measure click already set
                // it back to false when it started AF single mode, so the next click starts a new
                // run.
                GraphTimer_VCNL4030X01.Stop();
                // Each emitter entry is cleared and replaced with a "Not Ready" placeholder with
                // reading 0 and number 0. A tick of the next run then does not find the end marker
                // again and repeat the stop.
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database() { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database() { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database() { ProxDataReady_VCNL4030X01 = "Not Ready", ProxDataSensor_VCNL4030X01 = 0, MeasurementNumber_VCNL4030X01 = 0 });
            }
            // A mode change stops measuring and leaves empty series built for the new mode. The
            // new timer is not started here, so sampling resumes only after another Measure click.
            if(CurrentProximityMode_VCNL4030X01 != SelectedProximityMode_VCNL4030X01 )
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;

                // Syncing Current with Selected makes this block fire once per change. The Measure
                // click compares the same pair.
                CurrentProximityMode_VCNL4030X01 = SelectedProximityMode_VCNL4030X01;
                CurrentPS_PERIOD_VCNL4030X01 = SelectedPS_PERIOD_VCNL4030X01;
            }

            // Index 1 of the reset list is the view-reset flag. It is written back as "false"
            // after handling, so each reset request is acted on once here.
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                // Remove then Insert at index 1 replaces the entry in place and keeps its
                // position, which the [1] reads in the tick and the Measure click rely on.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }


            // The graph-button flag is not written back here. After this block stops the timer,
            // the flag stays "true" until the Measure click clears it, and that click rebuilds
            // once more.
            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;
            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        /// <summary>
        /// Toggles measurement. Pending reset and graph-button requests are handled first, and each
        /// leaves MeasurementStatus false, so a click after either request clears the plot and then
        /// starts a fresh run in the same click.
        /// </summary>
        private void VCNL4030X01_ProximityGraphAdvancedView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {
            // Refreshing mode and period first means the interval and the mode comparison below
            // reflect the current button states.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Same reset handling as in the tick, except that MeasurementNumber is also zeroed
            // here before the series are rebuilt.
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }
           
            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;
            // The graph-button request is consumed here by writing "false" back at index 0. The
            // timer started below is then not stopped again by the tick's graph-button check.
            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            // Start path. If the mode changed since the last build, the old series are dropped so
            // points from two modes never share the plot. Otherwise the existing points stay and
            // the timer resumes, so a stop followed by Measure continues the same lines.
            if (MeasurementStatus_VCNL4030X01 == false)
            {
                if (CurrentProximityMode_VCNL4030X01 != SelectedProximityMode_VCNL4030X01)
                {
                    GraphTimer_VCNL4030X01.Stop();
                    VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                    InitializeGraph_VCNL4030X01();
                    // Start comes after InitializeGraph because that call replaces the timer
                    // field. Starting first would run the old instance while the field held an
                    // idle new one.
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;

                    CurrentProximityMode_VCNL4030X01 = SelectedProximityMode_VCNL4030X01;
                    CurrentPS_PERIOD_VCNL4030X01 = SelectedPS_PERIOD_VCNL4030X01;
                }
                else 
                {
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                }
                // In AF single mode the flag returns to false even though the timer runs, so the
                // next click takes the start path again rather than the stop path. The tick stops
                // the timer itself when it sees the end marker.
                if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
                {
                    MeasurementStatus_VCNL4030X01 = false;
                }
            }
            else if (MeasurementStatus_VCNL4030X01 == true)
            {
                // Stop path: the timer halts and the plotted points are kept.
                GraphTimer_VCNL4030X01.Stop();
                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        /// <summary>
        /// Empties the plot without changing MeasurementStatus. The timer is restarted only when a
        /// run outside AF single mode was in progress.
        /// </summary>
        private void VCNL4030X01_ProximityGraphAdvancedView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // AF single mode never restarts the timer here, since a single run is started only by
            // the Measure click.
            if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                InitializeGraph_VCNL4030X01();
            }
            else
            {
                // Running measurement: rebuild, then start the new timer so sampling continues on
                // empty series.
                if (MeasurementStatus_VCNL4030X01)
                {
                    GraphTimer_VCNL4030X01.Stop();
                    VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                    InitializeGraph_VCNL4030X01();
                    GraphTimer_VCNL4030X01.Start();
                }
                else if(MeasurementStatus_VCNL4030X01 == false)
                {
                    // Stopped measurement: the series are rebuilt, and the new timer stays stopped
                    // until Measure is clicked.
                    GraphTimer_VCNL4030X01.Stop();
                    VCNL4030X01_ProximityGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(Microsoft.Research.DynamicDataDisplay.LineGraph));
                    InitializeGraph_VCNL4030X01();
                }
            }
        }

        /// <summary>
        /// Reads the three mode buttons at indexes 0 to 2 and takes the first one that reads
        /// "true", checking auto, then AF single, then AF continuous. If none does,
        /// SelectedProximityMode keeps its previous value.
        /// </summary>
        void GetCurrentProximityMode_ProximityGraph_VCNL4030X01()
        {
            ProximityModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ProximityMode_AutoMode_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[2].ButtonValue;

            if (ProximityMode_AutoMode_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "AF Mode Continuous";

            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFWaitData();
            AFWait_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFWaitData_VCNL4030X01;
        }

        /// <summary>
        /// Sets SelectedPS_PERIOD, then the current timer's Interval in milliseconds, from the rate
        /// and emitter buttons, or from the stored AF delay in AF continuous mode. The mode has to
        /// be read first, because this method branches on SelectedProximityMode.
        /// </summary>
        void GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01()
        {
            // Rate buttons sit at indexes 0 to 3 and emitter buttons at 0 to 7. The first "true"
            // in each chain wins, and if no rate button or no emitter button is true, the period
            // keeps its previous value.
            MeasurementRateButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_PS_DUTY_1_40_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[0].ButtonValue;
            MeasurementRate_PS_DUTY_1_80_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[1].ButtonValue;
            MeasurementRate_PS_DUTY_1_160_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[2].ButtonValue;
            MeasurementRate_PS_DUTY_1_320_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[3].ButtonValue;

            EmitterSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetEmitterSettingsButtonState();
            EmitterSetting_PS_IT_1T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[0].ButtonValue;
            EmitterSetting_PS_IT_1_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[1].ButtonValue;
            EmitterSetting_PS_IT_2T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[2].ButtonValue;
            EmitterSetting_PS_IT_2_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[3].ButtonValue;
            EmitterSetting_PS_IT_3T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[4].ButtonValue;
            EmitterSetting_PS_IT_3_5T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[5].ButtonValue;
            EmitterSetting_PS_IT_4T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[6].ButtonValue;
            EmitterSetting_PS_IT_8T_VCNL4030X01 = EmitterSettingsButtonState_VCNL4030X01[7].ButtonValue;

            // AF continuous mode takes the stored AF delay unchanged as the period, so the
            // Interval line below treats that value as milliseconds.
            if (SelectedProximityMode_VCNL4030X01 == "AF Mode Continuous")
            {
                GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFDelayData();
                SelectedPS_PERIOD_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFDelayData_VCNL4030X01;
            }
            else
            {
                // Each branch computes multiple * PulseLength / duty * tolerance. For duty 1/40
                // with 1T, 0.05 / 0.025 * 1.3 is about 2.6 ms, and for 1/320 with 8T, 8 * 0.05 /
                // 0.003125 * 1.3 is about 166.4 ms. Halving the duty doubles the period.
                if (MeasurementRate_PS_DUTY_1_40_VCNL4030X01 == "true")
                {
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_80_VCNL4030X01 == "true")
                {
                    // Same formula with duty 1/80. For example, 2T gives 2 * 0.05 / 0.0125 * 1.3,
                    // about 10.4 ms.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_160_VCNL4030X01 == "true")
                {
                    // Duty 1/160. For example, 1.5T gives 1.5 * 0.05 / 0.00625 * 1.3, about 15.6
                    // ms. The 1.5, 2.5 and 3.5 multipliers are double literals, so those products
                    // are computed in double, while the other cases stay in float until assigned.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }
                else if (MeasurementRate_PS_DUTY_1_320_VCNL4030X01 == "true")
                {
                    // Duty 1/320, which gives the longest periods. For example, 4T gives 4 * 0.05
                    // / 0.003125 * 1.3, about 83.2 ms.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 4.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true")
                        SelectedPS_PERIOD_VCNL4030X01 = 8.0f * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }
            }
            // Applied to the timer the field holds at this moment. A later rebuild still uses this
            // period, because InitializeGraph reads SelectedPS_PERIOD into the new timer's
            // Interval.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL4030X01);
        }
    }
}
