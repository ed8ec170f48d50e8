/*
 * Plots ambient-light lux readings as a live line graph by polling shared state tables with a
 * timer on the UI dispatcher. The Measure button starts and stops that timer. Each tick reads the
 * newest measurement row and appends a point when the row is marked "Ready". Each tick also checks
 * the reset and proximity-graph button flags, and any of those events tears the plot down and
 * rebuilds it. Every teardown follows the same order: stop the timer, remove all LineGraph
 * children from the plotter, then call InitializeGraph_VCNL4030X01. That call replaces the
 * collections and the timer, so calling it without first removing the old graphs would leave stale
 * series bound to discarded collections.
 */
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using static VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models.VCNL4030X01_SensorOnly_ButtonState_DatabaseManager;
using static VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models.VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    /// <summary>
    /// Interaction logic for VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_View.xaml
    /// </summary>
    public partial class VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_View : UserControl
    {
        /// <summary>
        /// Holds the latest snapshot of the measurement table; each tick replaces it, and only row
        /// 0 is read.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }
        /// <summary>
        /// Holds the basic-initialization button states; only row 3, the auto-mode flag, is
        /// consulted.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ALSModeButtonState_VCNL4030X01 { get; set; }
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Holds the reset button states; row 1 carries the "Reset_View" flag that this view
        /// consumes and writes back as "false".
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Holds the graph-view button states; row 0 is the "ProximityGraph" flag.
        /// </summary>
        ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GraphViewButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Holds the visible ALS series; InitializeGraph_VCNL4030X01 replaces it on every rebuild,
        /// so no reference to it should be kept elsewhere.
        /// </summary>
        DataPointCollection_ALS_SensorOnly_VCNL4030X01 DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01 = null;
        DataPointCollection_Base_SensorOnly_VCNL4030X01 DataPointCollection_Base_SensorOnly_VCNL4030X01 = null;
        /// <summary>
        /// Is recreated by every InitializeGraph_VCNL4030X01 call with a fresh Tick subscription,
        /// which is why callers stop the old instance before rebuilding.
        /// </summary>
        private DispatcherTimer GraphTimer_VCNL4030X01 = null;

        /// <summary>
        /// Starts equal to SelectedALSMode_VCNL4030X01; a tick or Measure click that finds the two
        /// different rebuilds the graph and then copies Selected into Current.
        /// </summary>
        string CurrentALSMode_VCNL4030X01 = "Auto Mode";
        string SelectedALSMode_VCNL4030X01 = "Auto Mode";
        string ALSMode_AutoMode_VCNL4030X01 = null;
        /// <summary>
        /// Holds the string "true" or "false" read from the reset table; comparisons are exact and
        /// case-sensitive, so any other text counts as not set.
        /// </summary>
        string ResetToDeafult_VCNL4030X01;

        int MeasurementNumber_VCNL4030X01 = 0;

        string ALSGraphButton_VCNL4030X01;

        /// <summary>
        /// Is true only while a Measure click has started the timer; every teardown path sets it
        /// false so the next Measure click starts a fresh plot instead of stopping.
        /// </summary>
        bool MeasurementStatus_VCNL4030X01 = false;

        float ALSLux_VCNL4030X01;
        string ALSDataReady_VCNL4030X01;
        byte SelectedSlaveAddress_VCNL4030X01 = 0x60;

        public VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_View()
        {
            // Must run before InitializeGraph_VCNL4030X01, because that method uses the plotter
            // created from the XAML.
            InitializeComponent();
            InitializeGraph_VCNL4030X01();
        }

        //////////////////////////////////////GRAPH//////////////////////////////////////
        //Function to initialize the ALS graph values.
        public void InitializeGraph_VCNL4030X01()
        {
            // Fresh collections mean a rebuild starts from an empty ALS series plus the base
            // points seeded below.
            DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01 = new DataPointCollection_ALS_SensorOnly_VCNL4030X01();
            DataPointCollection_Base_SensorOnly_VCNL4030X01 = new DataPointCollection_Base_SensorOnly_VCNL4030X01();

            GraphTimer_VCNL4030X01 = new DispatcherTimer();
            // DispatcherTimer ticks on the UI thread, so the handler can change the plotter and
            // the collections without marshalling; the real tick rate is limited by how busy the
            // dispatcher is.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1);
            GraphTimer_VCNL4030X01.Tick += GraphTimerTick_VCNL4030X01;

            // The data sources wrap the live collections, so points added later in
            // GraphTimerTick_VCNL4030X01 reach the plot through these mappings.
            EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01> DataPointCollection_ALSDATA_Graph_SensorOnly_VCNL4030X01 = new EnumerableDataSource<DataPoint_ALS_SensorOnly_VCNL4030X01>(DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01);
            DataPointCollection_ALSDATA_Graph_SensorOnly_VCNL4030X01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            DataPointCollection_ALSDATA_Graph_SensorOnly_VCNL4030X01.SetYMapping(y => y.ALSData_VCNL4030X01);

            EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01> DataPointCollection_Base_Graph_SensorOnly_VCNL4030X01 = new EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01>(DataPointCollection_Base_SensorOnly_VCNL4030X01);
            DataPointCollection_Base_Graph_SensorOnly_VCNL4030X01.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            DataPointCollection_Base_Graph_SensorOnly_VCNL4030X01.SetYMapping(y => y.BaseData_VCNL4030X01);

            VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.AddLineGraph(DataPointCollection_ALSDATA_Graph_SensorOnly_VCNL4030X01,
                Colors.LightGreen, 3, "ALS");
            // The base series has zero thickness and a transparent colour, so it shapes the
            // plotted area without being seen.
            VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.AddLineGraph(DataPointCollection_Base_Graph_SensorOnly_VCNL4030X01,
                Colors.Transparent, 0, " "); //This is an invisible Graph to synchronize the data points

            //Add all the data points to the base graph at the same time
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(0, 0));
            // Seeds the invisible series with eleven points at the same value 11.0, paired with 1
            // through 11, so the empty plot already has a fixed extent before any measurement
            // arrives.
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 1));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 2));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 3));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 4));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 5));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 6));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 7));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 8));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 9));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 10));
            DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(11.0, 11));
        }

        //Function to Gather database information
        public void GraphTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            //Get the database information
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            // Resets the interval to 1 ms; no database value is read here.
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            // Indexing row 0 assumes the table holds at least one row; an empty collection throws
            // ArgumentOutOfRangeException on the UI thread.
            ALSDatabase_VCNL4030X01 = GetALSLuxMeasurementData();
            ALSLux_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSLuxSensor_VCNL4030X01;
            MeasurementNumber_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].MeasurementNumber_VCNL4030X01;
            ALSDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[0].ALSDataReady_VCNL4030X01;

            //Update the graph whenever new data is loaded
            if (ALSDataReady_VCNL4030X01 == "Ready")
            {
                // Appends a point only when the row is marked "Ready"; every tick that sees
                // "Ready" appends again, so the producer is expected to change the flag between
                // readings.
                DataPointCollection_ALSDATA_SensorOnly_VCNL4030X01.Add(new DataPoint_ALS_SensorOnly_VCNL4030X01(ALSLux_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                // The invisible series gets 1.4 times the reading, so it sits above the visible
                // curve; for example, 100 lux adds a base point at 140.
                DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01((ALSLux_VCNL4030X01 * 1.4), MeasurementNumber_VCNL4030X01));
            }

            //Reset the graph whenever the ALS Mode has been modified
            if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
            {
                // Stops the timer before the rebuild; the new timer created by
                // InitializeGraph_VCNL4030X01 is not started, so plotting waits for the next
                // Measure click.
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                    .RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;
                CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01; //Sets the Current ALSMode to the SelectedALSMode
            }

            //Reset values whenever Reset To Default button has been clicked
            ResetButtonState_VCNL4030X01 = GetResetSettingsButtonState();
            // Row 1 is the "Reset_View" entry; the same index is removed and reinserted below.
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                    .RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;

                // Replacing row 1 with "false" consumes the reset, so the graph is cleared once
                // per request rather than on every tick.
                RemoveResetSettingsButtonState(1);
                InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            //Supress the graph and graph button if proximity graph button was clicked
            GraphViewButtonState_VCNL4030X01 = GetProximityGraphButtonState();
            // Unlike the Measure handler, this path leaves the flag "true"; the timer stays
            // stopped until the Measure click clears the flag.
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[0].ButtonValue;
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                    .RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                // Only this teardown path also zeroes the stored measurement number.
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        //Function to run when the Measure button is clicked.
        private void VCNL4030X01_ALSAGCGraphAdvancedView_MeasureButton_Click
            (object sender, RoutedEventArgs e)
        {
            //Get the database information
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            //Reset values this is displayed when the graph is up and
            //Reset to Default button is clicked
            ResetButtonState_VCNL4030X01 = GetResetSettingsButtonState();
            // Handles a reset requested while plotting was paused, so the click that follows
            // starts on an empty graph.
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                    .RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;

                RemoveResetSettingsButtonState(1);
                InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" });
            }

            //Supress the graph and graph button if proximity graph button was clicked
            GraphViewButtonState_VCNL4030X01 = GetProximityGraphButtonState();
            ALSGraphButton_VCNL4030X01 = GraphViewButtonState_VCNL4030X01[0].ButtonValue;
            if (ALSGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                    .RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                MeasurementStatus_VCNL4030X01 = false;

                // Writes "false" back to row 0, so after the proximity view the click clears the
                // flag and, with the status now false, starts plotting below.
                RemoveProximityGraphButtonState(0);
                InsertProximityGraphButtonState(0, new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" });
            }

            //Display graph information if graph is not displayed
            if (MeasurementStatus_VCNL4030X01 == false)
            {
                if (CurrentALSMode_VCNL4030X01 != SelectedALSMode_VCNL4030X01)
                {
                    // A mode change since the last run discards the old points before restarting,
                    // so readings from different modes never share one plot.
                    GraphTimer_VCNL4030X01.Stop();
                    VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                        .RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL4030X01();
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                    CurrentALSMode_VCNL4030X01 = SelectedALSMode_VCNL4030X01; //Sets the Current ALSMode to the SelectedALSMode
                }
                else
                {
                    GraphTimer_VCNL4030X01.Start();
                    MeasurementStatus_VCNL4030X01 = true;
                }
            }

            //Supress the graph if graph is already on the screen
            else if (MeasurementStatus_VCNL4030X01 == true)
            {
                // Pausing keeps the points on screen; only Clear, reset, a mode change or the
                // proximity flag removes them.
                GraphTimer_VCNL4030X01.Stop();
                MeasurementStatus_VCNL4030X01 = false;
                // Leaves straight away after pausing; nothing follows in the method, so this only
                // makes the exit explicit.
                return;
            }
        }

       //Function to run when the Clear button is clicked
        private void VCNL4030X01_ALSAGCGraphAdvancedView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            //Get the database information
            GetCurrentALSMode_ALSGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01();

            //If the graph is displaying information, clear the screen and
            //still have the graph open
            if (MeasurementStatus_VCNL4030X01 == true)
            {
                // While plotting, Clear empties the graph and starts the new timer at once, so
                // measurement continues on a blank plot.
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                    .RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
                GraphTimer_VCNL4030X01.Start();
            }

            //Otherwise, just suppress the graph
            else if (MeasurementStatus_VCNL4030X01 == false)
            {
                // While paused, Clear empties the graph but leaves the new timer stopped; the next
                // Measure click starts it.
                GraphTimer_VCNL4030X01.Stop();
                VCNL4030X01_ALSAGCGraphAdvancedView_Plottersensor.Children
                    .RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
            }
        }
        //////////////////////////////////////GRAPH//////////////////////////////////////

        //////////////////////////////////////GETTING ALS MODE//////////////////////////////////////
        //Function to determine the current ALS Mode
        private void GetCurrentALSMode_ALSGraph_VCNL4030X01()
        {
            ALSModeButtonState_VCNL4030X01 = GetBasicInitializationButtonState();
            // Row 3 is the auto-mode flag; any value other than "true" leaves
            // SelectedALSMode_VCNL4030X01 unchanged.
            ALSMode_AutoMode_VCNL4030X01 = ALSModeButtonState_VCNL4030X01[3].ButtonValue;

            if (ALSMode_AutoMode_VCNL4030X01 == "true") { SelectedALSMode_VCNL4030X01 = "Auto Mode"; }
        }
        //////////////////////////////////////GETTING ALS MODE//////////////////////////////////////

        //////////////////////////////////////GETTING MEASUREMENT PERIOD////////////////////////
        //Function to determine the Measurement Period
        private void GetCurrentMeasurementPeriod_ALSGraph_VCNL4030X01()
        {
            // Applies to whichever timer instance is current, so it must be called after
            // InitializeGraph_VCNL4030X01 has created one, which the constructor ensures.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(1);
        }
        //////////////////////////////////////GETTING MEASUREMENT PERIOD////////////////////////
    }
}
