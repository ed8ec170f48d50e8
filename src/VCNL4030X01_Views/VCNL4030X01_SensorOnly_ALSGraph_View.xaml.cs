/*
 * Plots ambient-light readings that other parts of the program place in shared database managers,
 * polling those managers with a DispatcherTimer rather than reading the sensor directly.
 * InitializeGraph_VCNL4030X01 builds fresh point collections, a new timer and five line graphs. It
 * is rerun, after all LineGraph children are removed, whenever the plot must start over. Each
 * timer tick refreshes the mode and period selections and reads the threshold and measurement
 * records. It appends points only when all three records are marked "Ready", then checks the reset
 * and graph buttons, which stop the timer and rebuild the graph. The Measure button toggles
 * polling on and off through MeasurementStatus_VCNL4030X01, and Clear rebuilds the graph,
 * restarting the timer only if a measurement was running.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using System.Collections.ObjectModel;
using Microsoft.Win32;


using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Utilities;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;


namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALSGraph_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALSGraph_View : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// One collection per plotted series. InitializeGraph_VCNL4030X01 replaces each one rather
        /// than clearing it, so a rebuild must also recreate the data sources and line graphs, as
        /// that method does.
        /// </summary>
        DataPointCollection_ALS_SensorOnly_VCNL4030X01 DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01;
        DataPointCollection_White_SensorOnly_VCNL4030X01 DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01;
        DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01;
        DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01;
        DataPointCollection_Base_SensorOnly_VCNL4030X01 DataPointCollection_Base_SensorOnly_VCNL4030X01;

        /// <summary>
        /// Polls the databases. A new instance replaces it on every InitializeGraph_VCNL4030X01
        /// call, so callers stop the old one first and start the new one if polling should
        /// continue.
        /// </summary>
        DispatcherTimer GraphTimer_VCNL4030X01;


        /// <summary>
        /// Holds the lists last fetched from the database managers. Each is reassigned on every
        /// read, and only element 0 or a fixed index is used.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }
        ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }

        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GraphViewButtonState_VCNL4030X01 { get; set; }
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Button values are kept as strings and compared against "true" or "Ready", so any other
        /// text, including different casing, counts as not set.
        /// </summary>
        string ALSMode_AutoMode_VCNL4030X01;
        string MeasurementRate_ALS_IT_50ms_VCNL4030X01;
        string MeasurementRate_ALS_IT_100ms_VCNL4030X01;
        string MeasurementRate_ALS_IT_200ms_VCNL4030X01;
        string MeasurementRate_ALS_IT_400ms_VCNL4030X01;
        string MeasurementRate_ALS_IT_800ms_VCNL4030X01;
        string ResetToDeafult_VCNL4030X01;
        string ALSGraphButton_VCNL4030X01;
        /// <summary>
        /// Current is the mode the graph was built for, and Selected is the mode read from the
        /// button database. Any difference between them triggers a rebuild.
        /// </summary>
        string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        string SelectedALSMode_VCNL4030X01 = "Auto Mode";

        /// <summary>
        /// Raw counts from the latest measurement record.
        /// </summary>
        ushort ALSData_VCNL4030X01;
        ushort WhiteData_VCNL4030X01;
        /// <summary>
        /// Holds the record's ready flag. Points are appended only when this flag and both
        /// threshold flags equal "Ready".
        /// </summary>
        string ALSDataReady_VCNL4030X01;

        ushort ALSTHDLData_VCNL4030X01;
        ushort ALSTHDHData_VCNL4030X01;
        string ALSTHDLDataReady_VCNL4030X01;
        string ALSTHDHDataReady_VCNL4030X01;
        /// <summary>
        /// Starts as "false", so the threshold series stay empty until the interrupt-enable button
        /// record reads "true".
        /// </summary>
        string ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = "false";

        /// <summary>
        /// Used as the X position of every new point, and taken from the measurement record on each
        /// tick.
        /// </summary>
        int MeasurementNumber_VCNL4030X01 = 0;
        /// <summary>
        /// True while the timer is meant to be polling. The Measure button toggles on it, and every
        /// rebuild path sets it to false.
        /// </summary>
        bool MeasurementStatus_VCNL4030X01 = false;

        byte SelectedSlaveAddress_VCNL4030X01 = 0x60; // Default Slave Address = 0x60
        /// <summary>
        /// Timer interval in milliseconds. It starts at 50, so a timer built before the first
        /// period read ticks every 50 ms. Afterwards it holds the selected integration time
        /// multiplied by the tolerance.
        /// </summary>
        double SelectedALS_IT_VCNL4030X01 = 50; // VCNL4030X01 Default ALS_IT = 50ms
        double CurrentALS_IT_VCNL4030X01 = 50; // VCNL4030X01 Default ALS_IT = 50ms
        /// <summary>
        /// Multiplier applied to the chosen integration time to get the poll period: 100 ms becomes
        /// 130 ms and 800 ms becomes 1040 ms.
        /// </summary>
        float ToleranceALS_IT_VCNL4030X01 = 1.30f;

        public VCNL4030X01_SensorOnly_ALSGraph_View()
        {
            // InitializeComponent must run first so the plotter element from the XAML exists
            // before line graphs are added to it.
            InitializeComponent();
            InitializeGraph_VCNL4030X01();
        }
        /// <summary>
        /// Builds a fresh plot: new collections, a new timer at the current
        /// SelectedALS_IT_VCNL4030X01 interval, and one data source per collection that maps
        /// MeasurementData to X and the reading to Y. It neither removes existing line graphs nor
        /// stops the previous timer. Callers do both first, otherwise the old graphs stay on the
        /// plotter and a started old timer keeps ticking.
        /// </summary>
        public void InitializeGraph_VCNL4030X01()
        {

            DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01 = new DataPointCollection_ALS_SensorOnly_VCNL4030X01();
            DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01 = new DataPointCollection_White_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01();
            DataPointCollection_Base_SensorOnly_VCNL4030X01 = new DataPointCollection_Base_SensorOnly_VCNL4030X01();

            GraphTimer_VCNL4030X01 = new DispatcherTimer();
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
            // The handler is attached to each new timer, so only the timer currently held in the
            // field should be running.
            GraphTimer_VCNL4030X01.Tick += GraphTimerTick_VCNL4030X01;


            EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01> ds0 = new EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01>(DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01);
            ds0.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds0.SetYMapping(y => y.ALSData_VCNL4030X01);

            EnumerableDataSource<DataPoint_White_SensorOnly_VCNL4030X01> ds1 = new EnumerableDataSource<DataPoint_White_SensorOnly_VCNL4030X01>(DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01);
            ds1.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds1.SetYMapping(y => y.WhiteData_VCNL4030X01);

            EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01> ds2 = new EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01);
            ds2.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds2.SetYMapping(y => y.PSTHDLData_VCNL4030X01);

            EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01> ds3 = new EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01);
            ds3.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds3.SetYMapping(y => y.PSTHDHData_VCNL4030X01);

            EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01> ds4 = new EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01>(DataPointCollection_Base_SensorOnly_VCNL4030X01);
            ds4.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            ds4.SetYMapping(y => y.BaseData_VCNL4030X01);


            // The threshold series use thickness 10 and are added after the ALS and WHITE series.
            // The fifth series is transparent, with thickness 0 and a blank legend name, so its
            // points take part in the plot without a visible line.
            Plotter2DExtensions.AddLineGraph(VCNL4030X01_ALSGraphView_Plottersensor, ds0, Colors.LightGreen, 3, "ALS");
            Plotter2DExtensions.AddLineGraph(VCNL4030X01_ALSGraphView_Plottersensor, ds1, Colors.SandyBrown, 3, "WHITE");
            Plotter2DExtensions.AddLineGraph(VCNL4030X01_ALSGraphView_Plottersensor, ds3, Colors.Red, 10, "High Threshold");
            Plotter2DExtensions.AddLineGraph(VCNL4030X01_ALSGraphView_Plottersensor, ds2, Colors.Blue, 10, "Low Threshold");
            Plotter2DExtensions.AddLineGraph(VCNL4030X01_ALSGraphView_Plottersensor, ds4, Colors.Transparent, 0, " ");

            
            // Seeds the base series with twelve points before any measurement arrives: the first
            // at (0, 0), the rest with 11 as the first constructor argument.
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
        /// Runs on the UI thread at each timer interval. The order matters: the period read updates
        /// the interval of the running timer, and the thresholds and measurement are read before
        /// plotting. The reset and graph-button checks come last, so the point added on this tick
        /// is plotted before a rebuild discards it.
        /// </summary>
        public void GraphTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
           

            // Get Button States
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            // Also rewrites GraphTimer_VCNL4030X01.Interval, so a changed rate takes effect from
            // within the tick.
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            InterruptSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();
            // This interrupt-enable flag decides, further down, whether threshold points are
            // plotted on this tick.
            ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En = InterruptSettingsButtonState_VCNL4030X01[(int)VCNL4030X01_InterruptSettingsButtonState_Index.ALSINT_En].ButtonValue;

            // Acquire General Data (Threshold Settings)
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDLData();
            // Only element 0 of each list is read. Both threshold records reuse the ALS data and
            // ready fields of the general data type.
            ALSTHDLData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            ALSTHDLDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;

            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetALSTHDHData();
            ALSTHDHData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            ALSTHDHDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;

            // Acquire Measurement Data
            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSMeasurementData();
            // The record's MeasurementNumber becomes the X value of every point added on this
            // tick, so a repeated number puts points at the same X.
            ALSData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataSensor_VCNL4030X01;
            MeasurementNumber_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].MeasurementNumber_VCNL4030X01;
            WhiteData_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].WhiteDataSensor_VCNL4030X01;
            ALSDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;


            // Assign Measurement Data
            if (ALSDataReady_VCNL4030X01 == "Ready" && ALSTHDLDataReady_VCNL4030X01 == "Ready" && ALSTHDHDataReady_VCNL4030X01 == "Ready")
            {
                // All three ready flags must read "Ready". If any of them differs, the tick adds
                // nothing to any series.
                DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01.Add(new DataPoint_ALS_SensorOnly_VCNL4030X01(ALSData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                DataPointCollection_WHITEDATA_SensorOnly_VCNL4030X01.Add(new DataPoint_White_SensorOnly_VCNL4030X01(WhiteData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                // The base series is fed 1.4 times the ALS count as its value; for example, a
                // reading of 1000 adds a point built from 1400.
                DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(ALSData_VCNL4030X01 * 1.4, MeasurementNumber_VCNL4030X01));


                    // Setup Threshold Graphs;
                    if (ButtonChecked_VCNL4030X01_InterruptSettingsView_ALSINT_En == "true")
                    {
                        // Thresholds are plotted only while the interrupt-enable button reads
                        // "true". Each point pairs the current low or high threshold with the same
                        // measurement number as the ALS point.
                        DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDL_SensorOnly_VCNL4030X01(ALSTHDLData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                        DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDH_SensorOnly_VCNL4030X01(ALSTHDHData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                    }

              

            }

            // Check if ALSMode has changed and if yes Reinitialize Graph
            if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                // A mode change stops polling and rebuilds an empty graph. The new timer is not
                // started, so plotting resumes only through the Measure button.
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                CurrentALS_IT_VCNL4030X01 = SelectedALS_IT_VCNL4030X01;
            }

            // Check if Reset Button is activated
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Reads the entry at index 1 of the reset list and tests it for "true".
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                // Same rebuild as for a mode change. The reset record is then replaced with a
                // "false" entry so the next tick does not reset again.
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                // Reset Button after Action is Performed
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState((int)VCNL4030X01_ResetButtonState_Index.Reset);
                // Removing and then inserting at the same index rewrites the record in place.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState((int)VCNL4030X01_ResetButtonState_Index.Reset, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = (int)VCNL4030X01_ResetButtonState_Index.Reset, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            // Check if Graph Button is activated
            GraphViewButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            // The graph check reads the ProximityGraph entry of the graph button list.
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[(int)VCNL4030X01_ProximityGraphButtonState_Index.ProximityGraph].ButtonValue;
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                // Stops polling and rebuilds. This branch does not rewrite the button record, so
                // while it reads "true" no timer runs again until the Measure button sets it back
                // to "false".
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                // The counter is zeroed here, and the next tick reads it again from the
                // measurement record.
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
            }

        }

        /// <summary>
        /// Toggles polling. Pending reset and graph-button requests are handled first, and both
        /// leave MeasurementStatus false, so the toggle below then starts a new timer. For example,
        /// while running with the graph button set: the timer stops, the graph is rebuilt, the
        /// button record is set to "false", status becomes false, then the new timer starts and
        /// status becomes true.
        /// </summary>
        private void VCNL4030X01_ALSGraphView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {

            // Get Button States
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            // Reading the period here sets the interval of the current timer. Any rebuild below
            // creates its timer with the same SelectedALS_IT value.
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // Check if Reset Button is activated
            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                // Same handling as the tick's reset branch, except that the counter is also
                // zeroed.
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
                // Reset Button after Action is Performed
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState((int)VCNL4030X01_ResetButtonState_Index.Reset);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState((int)VCNL4030X01_ResetButtonState_Index.Reset, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = (int)VCNL4030X01_ResetButtonState_Index.Reset, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            // Check if Graph Button is activated
            GraphViewButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[(int)VCNL4030X01_ProximityGraphButtonState_Index.ProximityGraph].ButtonValue;
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                // Clears the graph button record so the next tick does not stop the timer again.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState((int)VCNL4030X01_ProximityGraphButtonState_Index.ProximityGraph);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState((int)VCNL4030X01_ProximityGraphButtonState_Index.ProximityGraph, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = (int)VCNL4030X01_ProximityGraphButtonState_Index.ProximityGraph, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }


            if (MeasurementStatus_VCNL4030X01 == false)
            {
                // When the mode differs, the graph is rebuilt before starting. The Current values
                // are updated only after the new timer has started.
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    GraphTimer_VCNL4030X01.Stop();
                    VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL4030X01();
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01;
                    CurrentALS_IT_VCNL4030X01 = SelectedALS_IT_VCNL4030X01;
                }
                else
                {
                    // Same mode, so the existing timer resumes and the points already plotted are
                    // kept.
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                }
            }
            else if (MeasurementStatus_VCNL4030X01 == true)
            {

                // Stopping keeps all plotted points, and the next start appends to them.
                GraphTimer_VCNL4030X01.Stop();
                MeasurementStatus_VCNL4030X01 = false;

            }

        }

        /// <summary>
        /// Discards all points by rebuilding the graph. If polling was on, the new timer is started
        /// so measurement continues on an empty plot. If it was off, the plot stays empty until
        /// Measure is clicked.
        /// </summary>
        private void VCNL4030X01_ALSGraphView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();
            if (MeasurementStatus_VCNL4030X01 == true)
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                GraphTimer_VCNL4030X01.Start();
            }
            else if (MeasurementStatus_VCNL4030X01 == false)
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
            }
        }

        /// <summary>
        /// Sets SelectedALSMode only when the AutoMode record reads "true". Any other value leaves
        /// the previous selection unchanged.
        /// </summary>
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {
            ALSModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();
            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[(int)VCNL4030X01_BasicInitializationButtonState_AutoMode.AutoMode].ButtonValue;
            if (ALSMode_AutoMode_VCNL4030X01 == "true") SelectedALSMode_VCNL4030X01 = "Auto Mode";
        }
        /// <summary>
        /// Picks the first rate record that reads "true", checking 50 ms first, and multiplies it
        /// by the tolerance: 200 ms with 1.30 gives about 260 ms. If none reads "true",
        /// SelectedALS_IT keeps its last value.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01()
        {
            MeasurementRateButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementRateSettingsButtonState();
            MeasurementRate_ALS_IT_50ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[(int)VCNL4030X01_MeasurementRateButtonState_ALS_IT_50ms.ALS_IT_50ms].ButtonValue;
            MeasurementRate_ALS_IT_100ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[(int)VCNL4030X01_MeasurementRateButtonState_ALS_IT_100ms.ALS_IT_100ms].ButtonValue;
            MeasurementRate_ALS_IT_200ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[(int)VCNL4030X01_MeasurementRateButtonState_ALS_IT_200ms.ALS_IT_200ms].ButtonValue;
            MeasurementRate_ALS_IT_400ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[(int)VCNL4030X01_MeasurementRateButtonState_ALS_IT_400ms.ALS_IT_400ms].ButtonValue;
            MeasurementRate_ALS_IT_800ms_VCNL4030X01 = MeasurementRateButtonState_VCNL4030X01[(int)VCNL4030X01_MeasurementRateButtonState_ALS_IT_800ms.ALS_IT_800ms].ButtonValue;

            if (MeasurementRate_ALS_IT_50ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = (50f * ToleranceALS_IT_VCNL4030X01);
            else if (MeasurementRate_ALS_IT_100ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = (100f * ToleranceALS_IT_VCNL4030X01);
            else if (MeasurementRate_ALS_IT_200ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = (200f * ToleranceALS_IT_VCNL4030X01);
            else if (MeasurementRate_ALS_IT_400ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = (400f * ToleranceALS_IT_VCNL4030X01);
            else if (MeasurementRate_ALS_IT_800ms_VCNL4030X01 == "true") SelectedALS_IT_VCNL4030X01 = (800f * ToleranceALS_IT_VCNL4030X01);

            // Applies the period to whichever timer is in the field, running or not. A
            // DispatcherTimer takes a new interval without the caller restarting it.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedALS_IT_VCNL4030X01);
        }
    }
}
