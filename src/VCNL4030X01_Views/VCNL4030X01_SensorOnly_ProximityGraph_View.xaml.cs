/*
 * Plots three emitter proximity readings against measurement number on a DynamicDataDisplay
 * plotter, with low and high threshold lines when enabled, by polling shared stores from a
 * DispatcherTimer. All settings and data come through static database managers. Button-state lists
 * give the proximity mode, duty, integration-time multiplier, reset and graph flags, and the
 * general and measurement lists give thresholds, readings, measurement numbers and status strings
 * such as "Ready". The Measure button toggles the timer, and each tick re-reads mode and period,
 * appends points when the stored status allows, and rebuilds the graph when the mode changes or a
 * reset or graph flag is set. Every rebuild after construction stops the timer, removes the
 * LineGraph children and then calls InitializeGraph_VCNL4030X01, which creates fresh collections
 * and a fresh, stopped timer.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using System.Collections.ObjectModel;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using System.Windows.Threading;

using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Views
{
    public partial class VCNL4030X01_SensorOnly_ProximityGraph_View : UserControl
    {
        // **************************************************************************
        // **************************************************************************
        // Proximity graph Data Collections

        DataPointCollection_Proximity_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_SensorOnly_VCNL4030X01;
        /// <summary>
        /// InitializeGraph_VCNL4030X01 replaces each of these collections with a new instance and
        /// binds the new instances to new plot sources. Code must use these fields after a rebuild
        /// and must not keep references to the earlier collections.
        /// </summary>
        DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01;
        DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01;
        DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01 DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01;
        DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01;
        DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01;
        DataPointCollection_Base_SensorOnly_VCNL4030X01 DataPointCollection_Base_SensorOnly_VCNL4030X01;

        // **************************************************************************
        // **************************************************************************
        // Proximity data collection timer

        DispatcherTimer GraphTimer_VCNL4030X01;

        // **************************************************************************
        // **************************************************************************
        // Proximity button values

        private string ProximityMode_AutoMode_VCNL4030X01;
        /// <summary>
        /// Mode flags hold the strings "true" or "false", copied from the basic-initialization
        /// button-state records at indexes 0 to 2.
        /// </summary>
        private string ProximityMode_AFModeSingle_VCNL4030X01;
        private string ProximityMode_AFModeContinuous_VCNL4030X01;

        /// <summary>
        /// Duty flags copied from measurement-rate button states at indexes 0 to 3. The first one
        /// equal to "true" chooses the divisor in the period formula.
        /// </summary>
        private string MeasurementRate_PS_DUTY_1_40_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_80_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_160_VCNL4030X01;
        private string MeasurementRate_PS_DUTY_1_320_VCNL4030X01;

        /// <summary>
        /// Integration-time flags copied from emitter button states at indexes 0 to 7. The first
        /// one equal to "true" chooses the multiplier in the period formula, from 1 up to 8.
        /// </summary>
        private string EmitterSetting_PS_IT_1T_VCNL4030X01;
        private string EmitterSetting_PS_IT_1_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_2T_VCNL4030X01;
        private string EmitterSetting_PS_IT_2_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_3T_VCNL4030X01;
        private string EmitterSetting_PS_IT_3_5T_VCNL4030X01;
        private string EmitterSetting_PS_IT_4T_VCNL4030X01;
        private string EmitterSetting_PS_IT_8T_VCNL4030X01;

        /// <summary>
        /// Reset flag read from index 1 of the reset button states, and graph flag read from index
        /// 0 of the proximity-graph button states. Either one equal to "true" forces the graph to
        /// be rebuilt.
        /// </summary>
        private string ResetToDeafult_VCNL4030X01;
        private string ProximityGraphButton_VCNL4030X01;

        // **************************************************************************
        // **************************************************************************
        // Proximity measurement values

        private ushort ProxData_VCNL4030X01;
        /// <summary>
        /// Latest raw counts for each emitter, copied on every tick from index 0 of the matching
        /// measurement record.
        /// </summary>
        private ushort ProxData_IRED1_VCNL4030X01;
        private ushort ProxData_IRED2_VCNL4030X01;
        private ushort ProxData_IRED3_VCNL4030X01;
        /// <summary>
        /// Status string of the last measurement record read. "Ready" and "End AF Single
        /// Measurement" trigger plotting, and the single-measurement branch writes "Not Ready" back
        /// to the records.
        /// </summary>
        private string ProxDataReady_VCNL4030X01;

        /// <summary>
        /// Threshold values and their status strings come from the general data store. They are
        /// plotted only when the interrupt flag reads "false".
        /// </summary>
        private ushort PSTHDLData_VCNL4030X01;
        private ushort PSTHDHData_VCNL4030X01;
        private string PSTHDLDataReady_VCNL4030X01;
        private string PSTHDHDataReady_VCNL4030X01;

        /// <summary>
        /// Largest of the three emitter counts in the current tick. It is used only to place the
        /// invisible base point.
        /// </summary>
        private ushort MaxProxData_VCNL4030X01;

        // **************************************************************************
        // **************************************************************************
        // Proximity sensor database

        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ProxDatabase_VCNL4030X01 { get; set; }

        /// <summary>
        /// This property is reused for several different general-data lists, such as thresholds, AF
        /// wait and AF delay. It holds whichever list was fetched last.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_GeneralData_Database> GeneralDatabase_VCNL4030X01 { get; set; }

        /// <summary>
        /// Selected is refreshed from the button states on every read. Current changes only when
        /// the graph takes on the selection, so any difference between the two marks a pending mode
        /// change that forces a rebuild.
        /// </summary>
        private string CurrentProximityMode_VCNL4030X01 = "Auto Mode";
        private string SelectedProximityMode_VCNL4030X01 = "Auto Mode";
        /// <summary>
        /// Holds the string copied from index 0 of the interrupt settings states. Threshold lines
        /// are added only while it equals "false".
        /// </summary>
        private string ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = "true";

        /// <summary>
        /// The tick overwrites this value from each measurement record, so it acts as the X value
        /// of the newly plotted points.
        /// </summary>
        private int MeasurementNumber_VCNL4030X01 = 0;

        /// <summary>
        /// True while a Measure click has left the timer running. The next click stops the timer
        /// when this is true and starts it when it is false.
        /// </summary>
        private bool MeasurementStatus_VCNL4030X01 = false;

        // **************************************************************************
        // **************************************************************************
        // Proximity button state database

        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityModeButtonState_VCNL4030X01 { get; set; }
        /// <summary>
        /// Each button-state list is fetched again from the manager before its values are used.
        /// Values are read by fixed index, so every list must contain at least the indexes used
        /// below.
        /// </summary>
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementRateButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> EmitterSettingsButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ResetButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> ProximityGraphButtonState_VCNL4030X01 { get; set; }
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> InterruptSettingsButtonState_VCNL4030X01 { get; set; }

        /// <summary>
        /// Timer period in milliseconds. It is 2 until
        /// GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01 computes it from duty and
        /// integration time, or takes it from the AF delay in continuous mode.
        /// </summary>
        private double SelectedPS_PERIOD_VCNL4030X01 = 2;
        private double CurrentPS_PERIOD_VCNL4030X01 = 2;
        /// <summary>
        /// Multiplies every computed period, making the timer 30% slower than the base value from
        /// pulse length divided by duty.
        /// </summary>
        private float TolerancePS_PERIOD_VCNL4030X01 = 1.3F;

        /// <summary>
        /// Refreshed with the AF wait value whenever the mode is read.
        /// </summary>
        private double AFWait_VCNL4030X01 = 2;

        // **************************************************************************
        // **************************************************************************
        // Proximity measurement conditions

        private float PulseLength_VCNL4030X01 = 0.05F;

        /// <summary>
        /// Each duty value is half of the one before it (1/40, 1/80, 1/160, 1/320). Each step down
        /// in duty therefore doubles the computed period.
        /// </summary>
        private float PSDUTY_1_40_VCNL4030X01 = 0.025F;
        private float PSDUTY_1_80_VCNL4030X01 = 0.0125F;
        private float PSDUTY_1_160_VCNL4030X01 = 0.00625F;
        private float PSDUTY_1_320_VCNL4030X01 = 0.003125F;

        // **************************************************************************
        // **************************************************************************
        // Initializing the class

        public VCNL4030X01_SensorOnly_ProximityGraph_View()
        {
            // InitializeComponent must run first because it creates the XAML plotter that
            // InitializeGraph_VCNL4030X01 adds line graphs to.
            InitializeComponent();
            InitializeGraph_VCNL4030X01();
        }

        // **************************************************************************
        // **************************************************************************
        // Initializing the graph

        public void InitializeGraph_VCNL4030X01()
        {
            // Creating new collections here is what clears the plot. The old ones are simply
            // dropped once callers have removed the old LineGraph children.
            DataPointCollection_Proximity_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_SensorOnly_VCNL4030X01();
            DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01();
            DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01();
            DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01 = new DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01();
            DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01 = new DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01();
            DataPointCollection_Base_SensorOnly_VCNL4030X01 = new DataPointCollection_Base_SensorOnly_VCNL4030X01();

            // A new timer is created on every call and is not started here. Callers stop the
            // previous timer before calling this method and start the new one only when measuring
            // should continue.
            GraphTimer_VCNL4030X01 = new DispatcherTimer();

            // The first interval is whatever period is selected at the time of the call.
            // GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01 later sets the interval again
            // on the current timer.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL4030X01);
            // DispatcherTimer raises Tick on the UI dispatcher thread, so the handler can add to
            // the plotted collections and the plotter directly.
            GraphTimer_VCNL4030X01.Tick += new EventHandler(GraphTimerTick_VCNL4030X01);

            // Linegraph represents the graph of PSDATA to MeasurementNumber.
            EnumerableDataSource<DataPoint_Proximity_IRED1_SensorOnly_VCNL4030X01> ds_IRED1 = new EnumerableDataSource<DataPoint_Proximity_IRED1_SensorOnly_VCNL4030X01>(DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01);
            // X is the measurement number and Y is the proximity count. The threshold and base
            // sources below map their own properties the same way.
            ds_IRED1.SetXMapping(x => x.MeasurementData_IRED1_VCNL4030X01);
            ds_IRED1.SetYMapping(y => y.ProximityData_IRED1_VCNL4030X01);

            EnumerableDataSource<DataPoint_Proximity_IRED2_SensorOnly_VCNL4030X01> ds_IRED2 = new EnumerableDataSource<DataPoint_Proximity_IRED2_SensorOnly_VCNL4030X01>(DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01);
            ds_IRED2.SetXMapping(x => x.MeasurementData_IRED2_VCNL4030X01);
            ds_IRED2.SetYMapping(y => y.ProximityData_IRED2_VCNL4030X01);

            EnumerableDataSource<DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01> ds_IRED3 = new EnumerableDataSource<DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01>(DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01);
            ds_IRED3.SetXMapping(x => x.MeasurementData_IRED3_VCNL4030X01);
            ds_IRED3.SetYMapping(y => y.ProximityData_IRED3_VCNL4030X01);

            EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01> dsPSTHDL = new EnumerableDataSource<DataPoint_PSTHDL_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01);
            dsPSTHDL.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            dsPSTHDL.SetYMapping(y => y.PSTHDLData_VCNL4030X01);

            EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01> dsPSTHDH = new EnumerableDataSource<DataPoint_PSTHDH_SensorOnly_VCNL4030X01>(DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01);
            dsPSTHDH.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            dsPSTHDH.SetYMapping(y => y.PSTHDHData_VCNL4030X01);

            EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01> dsBase = new EnumerableDataSource<DataPoint_Base_SensorOnly_VCNL4030X01>(DataPointCollection_Base_SensorOnly_VCNL4030X01);
            dsBase.SetXMapping(x => x.MeasurementData_VCNL4030X01);
            dsBase.SetYMapping(y => y.BaseData_VCNL4030X01);

            // The emitter traces are drawn 3 units wide, and the threshold lines below are drawn
            // 10 units wide so they stand out.
            VCNL4030X01_ProximityGraphView_Plottersensor.AddLineGraph(ds_IRED1, Colors.LightGreen, 3.0, "IRED1");
            VCNL4030X01_ProximityGraphView_Plottersensor.AddLineGraph(ds_IRED2, Colors.Orange, 3.0, "IRED2");
            VCNL4030X01_ProximityGraphView_Plottersensor.AddLineGraph(ds_IRED3, Colors.Purple, 3.0, "IRED3");

            // The high threshold is added before the low one, so it comes first among the
            // threshold entries.
            VCNL4030X01_ProximityGraphView_Plottersensor.AddLineGraph(dsPSTHDH, Colors.Red, 10.0, "High Threshold");
            VCNL4030X01_ProximityGraphView_Plottersensor.AddLineGraph(dsPSTHDL, Colors.Blue, 10.0, "Low Threshold");

            // The base series is transparent, has zero width and a blank label, so its points are
            // not visibly drawn. They still form part of the plotted data.
            VCNL4030X01_ProximityGraphView_Plottersensor.AddLineGraph(dsBase, Colors.Transparent, 0, " ");

            // The base series is seeded with one point built from (0, 0) and eleven points built
            // from 11 together with 1 through 11. They use the same argument order as the emitter
            // points, where the reading comes first and the measurement number second.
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

        // **************************************************************************
        // **************************************************************************
        // Proximity sensor graph plotting

        public void GraphTimerTick_VCNL4030X01(object sender, EventArgs e)
        {
            // The mode must be read before the period because the period rule checks the selected
            // mode. Both run on every tick, so the interval and mode follow setting changes while
            // the timer runs.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // Reading index 0 assumes the store holds at least one record, because an empty
            // ObservableCollection throws ArgumentOutOfRangeException. The same holds for every
            // [0] and [1] read in this handler.
            InterruptSettingsButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetInterruptSettingsButtonState();

            ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis = InterruptSettingsButtonState_VCNL4030X01[0].ButtonValue;

            // The threshold values and their status strings are read on every tick, so a changed
            // threshold shows up at the next plotted point.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDLData();

            PSTHDLData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            PSTHDLDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;

            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetPSTHDHData();

            PSTHDHData_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            PSTHDHDataReady_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].ProxDataReady_VCNL4030X01;

            ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityMeasurementData_IRED1();

            ProxData_IRED1_VCNL4030X01 = ProxDatabase_VCNL4030X01[0].ProxDataSensor_VCNL4030X01;
            // Each emitter read overwrites the measurement number and the status string. The
            // condition below therefore uses the IRED3 record's number and status for all three
            // traces.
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

            // **************************************************************************
            // Proximity measurement observed
            if (ProxDataReady_VCNL4030X01 == "Ready" && PSTHDLDataReady_VCNL4030X01 == "Ready" && PSTHDHDataReady_VCNL4030X01 == "Ready")
            {
                DataPointCollection_Proximity_IRED1_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED1_SensorOnly_VCNL4030X01(ProxData_IRED1_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                DataPointCollection_Proximity_IRED2_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED2_SensorOnly_VCNL4030X01(ProxData_IRED2_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                DataPointCollection_Proximity_IRED3_SensorOnly_VCNL4030X01.Add(new DataPoint_Proximity_IRED3_SensorOnly_VCNL4030X01(ProxData_IRED3_VCNL4030X01, MeasurementNumber_VCNL4030X01));

                // The nested Math.Max picks the largest of the three readings. For example, 100,
                // 250 and 180 give 250, which makes the base point value 350.
                MaxProxData_VCNL4030X01 = Math.Max(ProxData_IRED1_VCNL4030X01, Math.Max(ProxData_IRED2_VCNL4030X01, ProxData_IRED3_VCNL4030X01));

                DataPointCollection_Base_SensorOnly_VCNL4030X01.Add(new DataPoint_Base_SensorOnly_VCNL4030X01(MaxProxData_VCNL4030X01 * 1.4, MeasurementNumber_VCNL4030X01));

                // The threshold lines get points only while the interrupt flag reads "false". When
                // the flag is "true", the emitter traces keep growing and the threshold lines stay
                // empty.
                if (ButtonChecked_VCNL4030X01_InterruptSettingsView_PSINT_Dis == "false")
                {
                    DataPointCollection_PSTHDL_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDL_SensorOnly_VCNL4030X01(PSTHDLData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                    DataPointCollection_PSTHDH_SensorOnly_VCNL4030X01.Add(new DataPoint_PSTHDH_SensorOnly_VCNL4030X01(PSTHDHData_VCNL4030X01, MeasurementNumber_VCNL4030X01));
                }
            }

            // **************************************************************************
            // Proximity measurement observed. Switched on AF Mode Single.
            else if (ProxDataReady_VCNL4030X01 == "End AF Single Measurement")
            {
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

                // The timer stops itself after the one result, so each Measure click in this mode
                // yields one point per series.
                GraphTimer_VCNL4030X01.Stop();

                // Each emitter record is replaced with "Not Ready" and zero values. Without this,
                // the next time the timer starts, it would plot the same finished measurement
                // again.
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED1();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED1(new VCNL4030X01_SensorOnly_MeasurementData_Database()
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED2();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED2(new VCNL4030X01_SensorOnly_MeasurementData_Database()
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });

                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearProximityMeasurementData_IRED3();
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddProximityMeasurementData_IRED3(new VCNL4030X01_SensorOnly_MeasurementData_Database()
                {
                    ProxDataReady_VCNL4030X01 = "Not Ready",
                    ProxDataSensor_VCNL4030X01 = 0,
                    MeasurementNumber_VCNL4030X01 = 0,
                });
            }

            // A mode selected elsewhere while the timer runs stops the measurement and rebuilds an
            // empty graph. Current then takes on the selected mode and period, so this check fires
            // only once per change.
            if (CurrentProximityMode_VCNL4030X01 != SelectedProximityMode_VCNL4030X01)
            {
                GraphTimer_VCNL4030X01.Stop();

                // Only LineGraph children are removed; other plotter children stay. This step must
                // come before InitializeGraph_VCNL4030X01, or the new series would be added beside
                // the old ones.
                VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();

                // After a forced rebuild, the next Measure click starts the timer again instead of
                // trying to stop it.
                MeasurementStatus_VCNL4030X01 = false;
                CurrentProximityMode_VCNL4030X01 = SelectedProximityMode_VCNL4030X01;
                CurrentPS_PERIOD_VCNL4030X01 = SelectedPS_PERIOD_VCNL4030X01;
            }

            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            // Index 1 of the reset list is the flag tested here. The rebuild below clears the plot
            // but keeps the last measurement number.
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;

            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();

                VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();

                MeasurementStatus_VCNL4030X01 = false;


                // Removing and then inserting at index 1 swaps the record in place, so the list
                // keeps its order and the next read at index 1 sees "false". Without this, every
                // later tick would reset the graph again.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Reset_View",
                    ButtonValue = "false",
                });
            }



            // This handler does not write the graph flag back. It stays "true" until the Measure
            // click handler replaces it, so the graph keeps being rebuilt.
            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;

            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();

                VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();

                // The measurement number is zeroed here, but the next tick overwrites it from the
                // measurement record.
                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        // **************************************************************************
        // **************************************************************************
        // Proximity measure button

        private void VCNL4030X01_ProximityGraphView_MeasureButton_Click(object sender, RoutedEventArgs e)
        {
            // Same mode-then-period order as the tick, so the Start branch below uses the current
            // settings and the new timer gets the current interval.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            ResetButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetResetSettingsButtonState();
            ResetToDeafult_VCNL4030X01 = ResetButtonState_VCNL4030X01[1].ButtonValue;

            // A pending reset is handled before the start-or-stop decision. It also sets the
            // status to false, so the click then starts a fresh measurement.
            if (ResetToDeafult_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();

                VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();

                MeasurementNumber_VCNL4030X01 = 0;
                MeasurementStatus_VCNL4030X01 = false;


                // The reset flag at index 1 is written back to "false" so the tick does not repeat
                // the reset.
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveResetSettingsButtonState(1);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertResetSettingsButtonState(1, new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 1,
                    ButtonName = "Reset_View",
                    ButtonValue = "false",
                });
            }



            ProximityGraphButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetProximityGraphButtonState();
            ProximityGraphButton_VCNL4030X01 = ProximityGraphButtonState_VCNL4030X01[0].ButtonValue;

            // A pending graph flag is handled in the same way as the reset above. Unlike the tick,
            // this handler also writes the flag back to "false" at index 0.
            if (ProximityGraphButton_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();

                VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();

                MeasurementStatus_VCNL4030X01 = false;


                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.RemoveProximityGraphButtonState(0);
                VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.InsertProximityGraphButtonState(0,new VCNL4030X01_SensorOnly_ButtonState_Database()
                {
                    Index = 0,
                    ButtonName = "ProximityGraph",
                    ButtonValue = "false",
                });
            }

            // The stored status decides whether this click starts or stops the timer. Any reset or
            // graph flag handled above has already set it to false.
            if (MeasurementStatus_VCNL4030X01 == false)
            {
                // A pending mode change gets a fresh graph before the timer starts, and then
                // Current takes on the selected mode and period. The tick's own mode check
                // therefore does not undo this start.
                if (CurrentProximityMode_VCNL4030X01 != SelectedProximityMode_VCNL4030X01)
                {
                    GraphTimer_VCNL4030X01.Stop();

                    VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL4030X01();

                    // This starts the new timer made by InitializeGraph_VCNL4030X01, whose
                    // interval comes from the period just computed.
                    GraphTimer_VCNL4030X01.Start();

                    MeasurementStatus_VCNL4030X01 = true;
                    CurrentProximityMode_VCNL4030X01 = SelectedProximityMode_VCNL4030X01;
                    CurrentPS_PERIOD_VCNL4030X01 = SelectedPS_PERIOD_VCNL4030X01;
                }

                else 
                {
                    // With no mode change, the existing points stay and new ones are appended to
                    // them.
                    GraphTimer_VCNL4030X01.Start();

                    MeasurementStatus_VCNL4030X01 = true;
                }

                // In AF single mode the status is put back to false right away. The timer stops
                // itself after one result, so the next click starts another single measurement
                // instead of stopping.
                if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
                {
                    MeasurementStatus_VCNL4030X01 = false;
                }
            }

            else if (MeasurementStatus_VCNL4030X01 == true)
            {
                // A second click while measuring stops polling but keeps the plotted points.
                GraphTimer_VCNL4030X01.Stop();

                MeasurementStatus_VCNL4030X01 = false;
            }
        }

        // **************************************************************************
        // **************************************************************************
        // Proximity clear button

        private void VCNL4030X01_ProximityGraphView_ClearButton_Click(object sender, RoutedEventArgs e)
        {
            // Settings are refreshed so the AF single check below uses the current mode.
            GetCurrentProximityMode_ProximityGraph_VCNL4030X01();
            GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01();

            // In AF single mode, the plot is cleared and left stopped whatever the stored status,
            // because the timer already stops itself after each result.
            if (ProximityMode_AFModeSingle_VCNL4030X01 == "true")
            {
                GraphTimer_VCNL4030X01.Stop();

                VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                InitializeGraph_VCNL4030X01();
            }

            else
            {
                // While measuring, the plot is cleared and a new timer is started, so readings
                // continue on an empty graph without another Measure click.
                if (MeasurementStatus_VCNL4030X01 == true)
                {
                    GraphTimer_VCNL4030X01.Stop();

                    VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL4030X01();

                    GraphTimer_VCNL4030X01.Start();
                }

                else if (MeasurementStatus_VCNL4030X01 == false)
                {
                    // When not measuring, the graph is cleared and left stopped. Stopping here is
                    // harmless because InitializeGraph_VCNL4030X01 replaces the timer anyway.
                    GraphTimer_VCNL4030X01.Stop();

                    VCNL4030X01_ProximityGraphView_Plottersensor.Children.RemoveAll(typeof(LineGraph));
                    InitializeGraph_VCNL4030X01();
                }
            }
        }

        // **************************************************************************
        // **************************************************************************
        // Proximity measurement conditions function

        private void GetCurrentProximityMode_ProximityGraph_VCNL4030X01()
        {
            // Indexes 0 to 2 of the basic-initialization list hold the Auto, AF single and AF
            // continuous flags in that order.
            ProximityModeButtonState_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetBasicInitializationButtonState();

            ProximityMode_AutoMode_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[0].ButtonValue;
            ProximityMode_AFModeSingle_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[1].ButtonValue;
            ProximityMode_AFModeContinuous_VCNL4030X01 = ProximityModeButtonState_VCNL4030X01[2].ButtonValue;

            // Auto takes priority over AF single, which takes priority over AF continuous. If none
            // reads "true", the earlier selection is kept.
            if (ProximityMode_AutoMode_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "Auto Mode";
            else if (ProximityMode_AFModeSingle_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "AF Mode Single";
            else if (ProximityMode_AFModeContinuous_VCNL4030X01 == "true") SelectedProximityMode_VCNL4030X01 = "AF Mode Continuous";

            // The AF wait value is read from index 0 of the general data each time the mode is
            // refreshed.
            GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFWaitData();
            AFWait_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFWaitData_VCNL4030X01;
        }

        /// <summary>
        /// Sets SelectedPS_PERIOD_VCNL4030X01 in milliseconds and applies it to the current timer.
        /// It relies on SelectedProximityMode_VCNL4030X01 already being refreshed, so callers run
        /// the mode reader first.
        /// </summary>
        private void GetCurrentMeasurementPeriod_ProximityGraph_VCNL4030X01()
        {
            // All four duty flags and all eight integration flags are copied before any test. In
            // AF continuous mode none of them are used.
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

            // In AF continuous mode, the AF delay value from the general store becomes the period
            // directly, with no tolerance factor.
            if (SelectedProximityMode_VCNL4030X01 == "AF Mode Continuous")
            {
                GeneralDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_GeneralData_DatabaseManager.GetAFDelayData();
                SelectedPS_PERIOD_VCNL4030X01 = GeneralDatabase_VCNL4030X01[0].AFDelayData_VCNL4030X01;
            }

            else
            {
                // Period = integration multiplier × 0.05 / duty × 1.3. The first duty flag equal
                // to "true" chooses the block and the first integration flag chooses the
                // multiplier. If no flag matches, the earlier period is kept.
                if (MeasurementRate_PS_DUTY_1_40_VCNL4030X01 == "true")
                {
                    // 1T at 1/40 gives 0.05 / 0.025 × 1.3 = 2.6 ms, and 8T gives 20.8 ms. Part of
                    // the math is done in float, so the results are close to these values but not
                    // exact.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 4 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 8 * PulseLength_VCNL4030X01 / PSDUTY_1_40_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }

                else if (MeasurementRate_PS_DUTY_1_80_VCNL4030X01 == "true")
                {
                    // 1T at 1/80 gives 0.05 / 0.0125 × 1.3 = 5.2 ms, twice the 1/40 result.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 4 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 8 * PulseLength_VCNL4030X01 / PSDUTY_1_80_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }


                else if (MeasurementRate_PS_DUTY_1_160_VCNL4030X01 == "true")
                {
                    // 1T at 1/160 gives 0.05 / 0.00625 × 1.3 = 10.4 ms, and 4T gives 41.6 ms.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 4 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 8 * PulseLength_VCNL4030X01 / PSDUTY_1_160_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }

                else if (MeasurementRate_PS_DUTY_1_320_VCNL4030X01 == "true")
                {
                    // 1/320 gives the longest periods. 1T gives 0.05 / 0.003125 × 1.3 = 20.8 ms,
                    // and 8T gives 166.4 ms.
                    if (EmitterSetting_PS_IT_1T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_1_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 1.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_2_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 2.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_3_5T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 3.5 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_4T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 4 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                    else if (EmitterSetting_PS_IT_8T_VCNL4030X01 == "true") SelectedPS_PERIOD_VCNL4030X01 = 8 * PulseLength_VCNL4030X01 / PSDUTY_1_320_VCNL4030X01 * TolerancePS_PERIOD_VCNL4030X01;
                }
            }

            // The interval is applied to whichever timer the field holds at the moment. A timer
            // created later by InitializeGraph_VCNL4030X01 picks up the same period from the
            // field.
            GraphTimer_VCNL4030X01.Interval = TimeSpan.FromMilliseconds(SelectedPS_PERIOD_VCNL4030X01);
        }
    }
}
