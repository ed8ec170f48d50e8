/*
 * Plots ambient light (lux) readings as a live line graph inside a WPF user control. A dispatcher
 * timer polls the measurement database on each tick and appends a point whenever the stored
 * reading is flagged ready. The same tick checks button-state records for a mode change, a reset
 * request or a graph-view request, and any of these tears the plot down and rebuilds it. The
 * Measure button starts and stops the timer and keeps MeasurementStatus in step with it, while
 * Clear rebuilds the plot and resumes polling only if it was running. InitializeGraph must run
 * before any handler, because it creates the collections and the timer they use.
 */
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALSAGCGraph_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALSAGCGraph_View : UserControl
    {
        #region INITIALIZATIONS

        #region Collections
        /// <summary>
        /// Series drawn in green; each ready reading adds one point that pairs the lux value with
        /// its measurement number.
        /// </summary>
        private DataPointCollection_ALS_SensorOnly_VCNL4030X01 DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01;
        /// <summary>
        /// Series drawn with a transparent colour and zero thickness, so its points sit on the plot
        /// without a visible line; it is seeded with twelve points and grows by one point per ready
        /// reading.
        /// </summary>
        private DataPointCollection_Base_SensorOnly_VCNL4030X01 DataPointCollection_Base_SensorOnly_VCNL4030X01;
        #endregion

        #region Dispatcher
        /// <summary>
        /// Replaced by a new, stopped instance every time InitializeGraph runs, so after any
        /// rebuild polling stays off until Start is called again.
        /// </summary>
        private DispatcherTimer GraphTimer_VCNL4030X01;
        #endregion

        #region Databases
        /// <summary>
        /// Refilled from the database manager on every tick; only element 0 is read, so the
        /// returned collection must hold at least one entry or the indexer throws.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }
        /// <summary>
        /// Element 3 of this collection holds the auto-mode flag read by GetCurrentALSMode.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Element 1 of this collection holds the reset request flag.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Element 0 of this collection holds the graph-view request flag.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GraphViewButtonState_VCNL4030X01 { get; set; }
        #endregion

        #region Measurements
        /// <summary>
        /// Current and selected modes start equal; a difference between them is what triggers a
        /// rebuild in the tick and Measure handlers.
        /// </summary>
        private string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        private string SelectedALSMode_VCNL4030X01 = "Auto Mode";
        private int MeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// True while the timer runs after a Measure click; every path that rebuilds the plot from
        /// a request sets it back to false.
        /// </summary>
        private bool MeasurementStatus_VCNL4030X01 = false;
        #endregion

        #region Settings
        private string ALSMode_AutoMode_VCNL4030X01;
        private string ResetToDeafult_VCNL4030X01;
        private string ALSGraphButton_VCNL4030X01;
        private float ALSLux_VCNL4030X01;
        private byte SelectedSlaveAddress_VCNL4030X01 = 0x60;
        private string ALSDataReady_VCNL4030X01;
        #endregion

        #endregion

        public VCNL4030X01_SensorOnly_ALSAGCGraph_View()
        {
            InitializeComponent();
            // InitializeComponent must come first because InitializeGraph adds series to the
            // plotter that the XAML creates.
            InitializeGraph_VCNL4030X01();
        }

        #region GRAPH INITIALIZATION
        /// <summary>
        /// Builds fresh point collections and a fresh timer, binds both collections to the plotter
        /// as line series, and seeds the hidden series. Callers remove the previous LineGraph
        /// children first; otherwise each call would add another pair of series to the plotter.
        /// </summary>
        public void InitializeGraph_VCNL4030X01()
        {
            // Creates a new collection of data points for measurements
            DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01 = new DataPointCollection_ALS_SensorOnly_VCNL4030X01();
            DataPointCollection_Base_SensorOnly_VCNL4030X01 = new DataPointCollection_Base_SensorOnly_VCNL4030X01();

            // Creates a new dispatcher timer object for graph timer
            GraphTimer_VCNL4030X01 = new DispatcherTimer();

            // Set the interval of dispatcher timer object for graph timer in milliseconds
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1);

            // Subscribes the specified method to the tick event of the GraphTimer_VCNL4030X01
            GraphTimer_VCNL4030X01.Tick += GraphTimerTick_VCNL4030X01;

            // Creates a new data source for measurements, maps values to the data source and displays the data source on the plotter
            EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01> LineGraph =
                new EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01>(DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01);
            // Each point's MeasurementData value goes on the horizontal axis and its ALSData value
            // on the vertical axis.
            LineGraph.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            LineGraph.SetYMapping(y => y.ALSData_VCNL4030X01);

            EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01> LineGraphBase =
            new EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01>
            (DataPointCollection_Base_SensorOnly_VCNL4030X01);
            LineGraphBase.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            LineGraphBase.SetYMapping(y => y.BaseData_VCNL4030X01);

            VCNL4030X01_ALSAGCGraphView_Plottersensor.AddLineGraph(LineGraph, Colors.LightGreen, 3, "ALS");
            // Zero thickness and a transparent colour keep this series invisible, and the
            // single-space description gives it a blank legend entry.
            VCNL4030X01_ALSAGCGraphView_Plottersensor.AddLineGraph(LineGraphBase, Colors.Transparent, 0, " ");

            // Seed points for the hidden series: one with both values 0, then eleven that share a
            // first value of 11 while the second counts from 1 to 11.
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
        #endregion

        #region GRAPH TIMER CALLS
        /// <summary>
        /// Runs on the UI thread at the timer interval. The order matters: the reading is appended
        /// before the mode, reset and graph-view checks, so a point taken on the same tick as a
        /// rebuild lands in collections that the rebuild then discards.
        /// </summary>
        public void GraphTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // Get the data from the database
            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSLuxMeasurementData();
            // Index 0 requires at least one stored measurement row; lux, measurement number and
            // ready status all come from that single row.
            ALSLux_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSLuxSensor_VCNL4030X01;
            MeasurementNumber_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].MeasurementNumber_VCNL4030X01;
            ALSDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;

            // Exact, case-sensitive match; any other status, including null, skips plotting for
            // this tick.
            if (ALSDataReady_VCNL4030X01 == "Ready")
            {
                // Add rows to data points and base
                DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01.Add(new DataPoint_ALS_SensorOnly_VCNL4030X01(ALSLux_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                // The hidden series gets 1.4 times the lux value; for example, a reading of 100
                // lux adds a hidden point of 140 at the same measurement number.
                DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01((ALSLux_VCNL4030X01 * 1.4), MeasurementNumber_VCNL4030X01));
            }

            // After a rebuild the new timer is left stopped and MeasurementStatus is cleared, so
            // the next Measure click starts polling. Copying Selected into Current makes this
            // branch fire only once per change.
            if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                GraphTimer_VCNL4030X01.Stop();
                // typeof(LineGraph) here names the library's line graph type, not the local data
                // source variable of the same name in InitializeGraph.
                VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
            }

            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;

            // A reset request rebuilds the plot and then writes the flag back as "false" by
            // removing and re-inserting record 1, so each request is handled once.
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                {Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            // The graph-view request is read from element 0; a "true" value rebuilds the plot and
            // sets the local measurement number back to 0.
            GraphViewButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[0].ButtonValue;

            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
            }
        }
        #endregion
        #region BUTTON CLICKS
        /// <summary>
        /// Toggles polling: a stopped graph starts and a running one stops. First it consumes any
        /// pending reset or graph-view request, each of which rebuilds the plot and clears
        /// MeasurementStatus, so a click that finds a pending request always ends with the timer
        /// started.
        /// </summary>
        private void VCNL4030X01_ALSAGCGraphView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();


            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;

            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database
                { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            GraphViewButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[0].ButtonValue;

            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                // The flag is cleared by replacing record 0 with a "false" entry, so the tick
                // handler does not rebuild again for the same request.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database
                { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            if (MeasurementStatus_VCNL4030X01 == false)
            {
                // A mode change rebuilds before starting, so the new run begins on freshly seeded
                // series.
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    GraphTimer_VCNL4030X01.Stop();
                    VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL4030X01();
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                }
                else
                {
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                }
            }
            else if (MeasurementStatus_VCNL4030X01 == true)
            {
                GraphTimer_VCNL4030X01.Stop();
                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        /// <summary>
        /// Empties the plot by rebuilding it in both branches; the new timer is started only when a
        /// measurement was running, so Clear never changes whether polling is on.
        /// </summary>
        private void VCNL4030X01_ALSAGCGraphView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            if (MeasurementStatus_VCNL4030X01 == true)
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                GraphTimer_VCNL4030X01.Start();
            }
            else if (MeasurementStatus_VCNL4030X01 == false)
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
            }

        }
        #endregion

        /// <summary>
        /// Sets the selected mode from element 3 of the basic initialization states; only a "true"
        /// value changes it, to "Auto Mode", and any other value leaves the previous selection in
        /// place.
        /// </summary>
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {
            // Get the ALS mode from the database information
            ALSModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[3].ButtonValue;

            if (ALSMode_AutoMode_VCNL4030X01 == "true") SelectedALSMode_VCNL4030X01 = "Auto Mode";
        }

        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01()
        {
            // Applies the 1 ms interval to whichever timer instance is current at the time of the
            // call, including one just created by a rebuild.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1);
        }
    }
}
