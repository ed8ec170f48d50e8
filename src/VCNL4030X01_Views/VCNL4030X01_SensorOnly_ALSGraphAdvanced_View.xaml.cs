/*
 * Plots ambient-light and white-channel readings against measurement number in a live chart, and
 * adds the low and high interrupt thresholds when the ALS interrupt flag is set. A DispatcherTimer
 * drives sampling. Each tick pulls the latest values and button flags from the shared database
 * managers, appends points only when every reading is marked Ready, and rebuilds the chart when it
 * sees a reset flag, a graph-view flag or a mode change. The Measure button toggles the timer and
 * the Clear button rebuilds the chart; both first refresh the mode and the sampling period from
 * the stored button state. Every rebuild goes through InitializeGraph_VCNL4030X01, which replaces
 * the collections and the timer, so callers stop the old timer and remove the existing line graphs
 * before calling it.
 */
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    public partial class VCNL4030X01_SensorOnly_ALSGraphAdvanced_View : UserControl
    {
        /// <summary>
        /// Each collection is the live source of one plotted line; replacing it in
        /// InitializeGraph_VCNL4030X01 leaves the old line's data behind with the removed graph.
        /// </summary>
        private DataPointCollection_ALS_SensorOnly_VCNL4030X01 DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01;
        private DataPointCollection_White_SensorOnly_VCNL4030X01 DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01;
        private DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01;
        private DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01;
        /// <summary>
        /// Feeds an invisible series whose points only shape the plotted range; see
        /// InitializeGraph_VCNL4030X01 and the tick handler.
        /// </summary>
        private DataPointCollection_Base_SensorOnly_VCNL4030X01 DataPointCollection_Base_SensorOnly_VCNL4030X01;
        /// <summary>
        /// Recreated on every graph rebuild; its interval is the selected integration time
        /// multiplied by the tolerance factor.
        /// </summary>
        private DispatcherTimer GraphTimer_VCNL4030X01;
        private string ALSMode_AutoMode_VCNL4030X01;
        private string MeasurementRate_ALS_IT_50ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_100ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_200ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_400ms_VCNL4030X01;
        private string MeasurementRate_ALS_IT_800ms_VCNL4030X01;
        private string ResetToDeafult_VCNL4030X01;
        private string ALSGraphButton_VCNL4030X01;
        /// <summary>
        /// Copies of the latest stored row, overwritten on each tick; the ready fields must equal
        /// the string "Ready" before a value is plotted.
        /// </summary>
        private UInt16 ALSData_VCNL4030X01;
        private UInt16 WhiteData_VCNL4030X01;
        private string ALSDataReady_VCNL4030X01;
        private UInt16 ALSTHDLData_VCNL4030X01;
        private UInt16 ALSTHDHData_VCNL4030X01;
        private string ALSTHDLDataReady_VCNL4030X01;
        private string ALSTHDHDataReady_VCNL4030X01;
        /// <summary>
        /// Lists returned by the database managers and fetched again on every use; entries are read
        /// by fixed index, so each list must hold at least that many entries.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GraphViewButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Compared on every tick and on Measure; a difference between current and selected mode
        /// stops and rebuilds the chart. Both start equal, and the selected mode is only ever set
        /// to "Auto Mode".
        /// </summary>
        private string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        private string SelectedALSMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// Kept as a string, not a bool: only the exact value "true" lets the threshold lines
        /// receive points.
        /// </summary>
        private string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = "false";
        private int MeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// True while the timer is meant to be running; the Measure button toggles it, and every
        /// flag-driven rebuild sets it false.
        /// </summary>
        private bool MeasurementStatus_VCNL4030X01 = false;
        private Byte SelectedSlaveAddress_VCNL4030X01 = 96;
        /// <summary>
        /// Milliseconds. The selected value is refreshed from button state; the current value
        /// records what was in force at the last mode change.
        /// </summary>
        private double SelectedALS_IT_VCNL4030X01 = 50;
        private double CurrentALS_IT_VCNL4030X01 = 50;
        private float ToleranceALS_IT_VCNL4030X01 = 1.3f; // To avoid too fast update and also update at very slow speed is allowed with this tolerance 

        /// <summary>
        /// Builds the empty chart and a stopped timer; sampling starts only when the Measure button
        /// is pressed.
        /// </summary>
        public VCNL4030X01_SensorOnly_ALSGraphAdvanced_View()
        {
            InitializeComponent();
            InitializeGraph_VCNL4030X01();
        }

        /// <summary>
        /// Creates fresh collections and a new timer, then binds each collection to a line on the
        /// plotter. It neither removes nor stops anything, so callers first stop the old timer,
        /// which would otherwise keep ticking, and remove the LineGraph children, or the chart
        /// would gain duplicate series. The new timer is not started here.
        /// </summary>
        public void InitializeGraph_VCNL4030X01()
        {
            DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01 = new DataPointCollection_ALS_SensorOnly_VCNL4030X01();
            DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01 = new DataPointCollection_White_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01();
            DataPointCollection_Base_SensorOnly_VCNL4030X01 = new DataPointCollection_Base_SensorOnly_VCNL4030X01();
            // DispatcherTimer raises Tick on the UI thread, so the handler can change the plotted
            // collections directly. Before any button state is read, the interval is 50 ms.
            GraphTimer_VCNL4030X01 = new DispatcherTimer();
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
            GraphTimer_VCNL4030X01.Tick += new EventHandler(GraphTimerTick_VCNL4030X01);

            // Each data source maps a point's measurement field to X and its reading to Y; the
            // plotter follows the collection as points are added to it.
            EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01> ds_VCNL4030X01;
            ds_VCNL4030X01 = new EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01>(DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01);
            ds_VCNL4030X01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds_VCNL4030X01.SetYMapping(y => y.ALSData_VCNL4030X01);

            EnumerableDataSource<DataPoint_White_SensorOnly_VCNL4030X01> ds1_VCNL4030X01;
            ds1_VCNL4030X01 = new EnumerableDataSource<DataPoint_White_SensorOnly_VCNL4030X01>(DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01);
            ds1_VCNL4030X01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds1_VCNL4030X01.SetYMapping(y => y.WhiteData_VCNL4030X01);

            EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01> ds2_VCNL4030X01;
            ds2_VCNL4030X01 = new EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01);
            ds2_VCNL4030X01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds2_VCNL4030X01.SetYMapping(y => y.PSTHDLData_VCNL4030X01);

            EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01> ds3_VCNL4030X01;
            ds3_VCNL4030X01 = new EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01);
            ds3_VCNL4030X01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds3_VCNL4030X01.SetYMapping(y => y.PSTHDHData_VCNL4030X01);

            EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01> ds4_VCNL4030X01;
            ds4_VCNL4030X01 = new EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01>(DataPointCollection_Base_SensorOnly_VCNL4030X01);
            ds4_VCNL4030X01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds4_VCNL4030X01.SetYMapping(y => y.BaseData_VCNL4030X01);

            // Threshold lines are drawn with width 10 to stand out; the last series is
            // transparent, has zero width and a blank legend label, so it draws nothing visible.
            VCNL4030X01_ALSGraphAdvancedView_Plottersensor.AddLineGraph(ds_VCNL4030X01, System.Windows.Media.Colors.LightGreen, 3, "ALS");
            VCNL4030X01_ALSGraphAdvancedView_Plottersensor.AddLineGraph(ds1_VCNL4030X01, System.Windows.Media.Colors.SandyBrown, 3, "WHITE");
            VCNL4030X01_ALSGraphAdvancedView_Plottersensor.AddLineGraph(ds3_VCNL4030X01, System.Windows.Media.Colors.Red, 10, "High Threshold");
            VCNL4030X01_ALSGraphAdvancedView_Plottersensor.AddLineGraph(ds2_VCNL4030X01, System.Windows.Media.Colors.Blue, 10, "Low Threshold");
            VCNL4030X01_ALSGraphAdvancedView_Plottersensor.AddLineGraph(ds4_VCNL4030X01, System.Windows.Media.Colors.Transparent, 0, " ");

            // Twelve seed points, in the same argument order as the points added on each tick,
            // give the invisible series a nonzero extent before the first reading arrives.
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(0, 0));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 1));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 2));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 3));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 4));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 5));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 6));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 7));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 8));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 9));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 10));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11, 11));
        }

        /// <summary>
        /// Runs once per interval while measuring. First it refreshes mode and period, then reads
        /// the thresholds and the latest measurement and appends points. Last it checks for a mode
        /// change, a reset flag and a graph-view flag; each of these stops the timer and rebuilds
        /// the chart.
        /// </summary>
        public void GraphTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            // This call also sets the running timer's interval, so a changed rate applies from the
            // next tick without a rebuild.
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            InterruptSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();
            // Entry 13 of the interrupt settings is the ALS interrupt enable flag; it decides
            // below whether the threshold lines get points.
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = InterruptSettingsButtonState_VCNL4030X01[13].ButtonValue;

            // Low and high thresholds come from separate queries, and each reads only entry 0; the
            // same list field is reused for both.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDLData();
            ALSTHDLData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            ALSTHDLDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;

            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDHData();
            ALSTHDHData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            ALSTHDHDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;

            // The measurement number comes from the stored row, so the X values follow the
            // database counter, not a count kept in this view.
            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSMeasurementData();
            ALSData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            MeasurementNumber_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].MeasurementNumber_VCNL4030X01;
            WhiteData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].WhiteDataSensor_VCNL4030X01;
            ALSDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;

            // All three readiness strings must be exactly "Ready". If any is not, this tick adds
            // nothing, so the ALS, white and invisible series stay in step.
            if (ALSDataReady_VCNL4030X01 == "Ready" && ALSTHDLDataReady_VCNL4030X01 == "Ready" && ALSTHDHDataReady_VCNL4030X01 == "Ready")
            {
                DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01.Add(new DataPoint_ALS_SensorOnly_VCNL4030X01(ALSData_VCNL4030X01, MeasurementNumber_VCNL4030X01)); //VCNL4030X01 ALS Data for Graph
                DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01.Add(new DataPoint_White_SensorOnly_VCNL4030X01(WhiteData_VCNL4030X01, MeasurementNumber_VCNL4030X01)); //VCNL4030X01 White Data for Graph

                // The invisible point is 1.4 times the ALS reading; for example, 500 gives 700,
                // which keeps the data range above the ALS line. The product is a double, so even
                // 65535 gives 91749 without overflow.
                DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(ALSData_VCNL4030X01 * 1.4, MeasurementNumber_VCNL4030X01));
                if (ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En == "true")
                {
                    DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDL_SensorOnly_VCNL4030X01(ALSTHDLData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDH_SensorOnly_VCNL4030X01(ALSTHDHData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                }
            }

            // The rebuild leaves the new timer stopped and the flag false, so plotting resumes
            // only after Measure is pressed. The current values are then aligned with the selected
            // ones, so this runs once per change.
            if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                CurrentALS_IT_VCNL4030X01 = SelectedALS_IT_VCNL4030X01;
            }

            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            // Reset entry 1 is a one-shot request: after clearing, it is written back as "false",
            // so later ticks and clicks do not clear again.
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                // Removing and then inserting at the same index replaces the entry while keeping
                // its position in the list.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database {Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            GraphViewButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[0].ButtonValue;
            // Entry 0 of the graph-view state stops and clears the chart. The tick does not write
            // it back to "false"; the Measure handler does, and because the new timer is not
            // started, no further tick reads it.
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                // Only this local copy is zeroed; the next tick reads the number from the database
                // again.
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        /// <summary>
        /// Toggles sampling. Pending reset and graph-view flags are consumed first, and both set
        /// the flag false. So a click made while either flag is pending always ends with a fresh
        /// chart and the timer running.
        /// </summary>
        private void VCNL4030X01_ALSGraphAdvancedView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            GraphViewButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[0].ButtonValue;
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;

                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            // Starting after a mode change rebuilds the chart first, so points from the previous
            // mode do not remain; otherwise the existing timer restarts and new points append to
            // the current chart.
            if (!MeasurementStatus_VCNL4030X01)
            {
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    GraphTimer_VCNL4030X01.Stop();
                    VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL4030X01();
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                    CurrentALS_IT_VCNL4030X01 = SelectedALS_IT_VCNL4030X01;
                }
                else
                {
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                }
            }
            else if (MeasurementStatus_VCNL4030X01)
            {
                // Stopping keeps all plotted points; only Clear or one of the flags removes them.
                GraphTimer_VCNL4030X01.Stop();
                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        /// <summary>
        /// Empties the chart without changing whether sampling runs: when measuring, the rebuilt
        /// timer is started, and when stopped, it stays stopped. MeasurementStatus_VCNL4030X01 is
        /// left as it was.
        /// </summary>
        private void VCNL4030X01_ALSGraphAdvancedView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            if (MeasurementStatus_VCNL4030X01)
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                GraphTimer_VCNL4030X01.Start();
            }
            else if (!MeasurementStatus_VCNL4030X01)
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphAdvancedView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
            }
        }

        /// <summary>
        /// Reads entry 3 of the basic initialization state; only "true" changes the selection, so
        /// any other value keeps the previous mode.
        /// </summary>
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {
            ALSModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[3].ButtonValue;
            if (ALSMode_AutoMode_VCNL4030X01 == "true") SelectedALSMode_VCNL4030X01 = "Auto Mode";
        }

        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01() // Retrive currently selected measurement period and output cycle for the ALS_White mode
        {
            MeasurementRateButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_ALS_IT_50ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[4].ButtonValue;
            MeasurementRate_ALS_IT_100ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[5].ButtonValue;
            MeasurementRate_ALS_IT_200ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[6].ButtonValue;
            MeasurementRate_ALS_IT_400ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[7].ButtonValue;
            MeasurementRate_ALS_IT_800ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[8].ButtonValue;

            // Entries 4 to 8 hold the 50, 100, 200, 400 and 800 ms flags, checked in that order,
            // and the first "true" wins. If none is "true", the previous value stays. Each time is
            // scaled by the tolerance; for example, 100 ms becomes about 130 ms.
            if (MeasurementRate_ALS_IT_50ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 50 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_100ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 100 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_200ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 200 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_400ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 400 * ToleranceALS_IT_VCNL4030X01;
            else if (MeasurementRate_ALS_IT_800ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = 800 * ToleranceALS_IT_VCNL4030X01;
            // Assigns to whichever timer the field holds now, including a running one, so the
            // sampling period follows the stored setting on every call.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
        }
    }
}
