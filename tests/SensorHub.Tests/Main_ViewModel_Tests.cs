/*
 * Drives the main window's view model through its commands, then checks two things: what reached
 * the sensor over the bus, and which graph and settings view models are shown. Every test starts
 * from Start. Start points the first channel at address 0x60, resets the graph-style buttons and
 * fills commands 0 to 7 with 0xFFFF. Any reset value read back afterwards must therefore have been
 * written by the view model. The channel list, button states and registers are static, so each
 * test relies on this setup rather than on the state an earlier test left.
 */
using System;
using System.Linq;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    /// <summary>
    /// The main window's view model: start, mode and graph-style choice, and the Reset button.
    /// </summary>
    public class Main_ViewModel_Tests
    {
        /// <summary>
        /// Words expected at commands 0x00 to 0x07 after a reset, indexed by command code. Its
        /// length also sets how many registers Start fills with 0xFFFF and how many the assertion
        /// checks.
        /// </summary>
        private static readonly ushort[] ResetValues = { 0x0101, 0, 0, 0x0001, 0, 0, 0, 0 };

        /// <summary>
        /// The state the main window's address probe leaves before the view model is created.
        /// </summary>
        private static VCNL4030X01_SensorOnly_Main_ViewModel Start()
        {
            TestBus.SelectChannel("Sensor1 - 0x60");
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ResetGraphViewButtonState();
            for (byte command = 0; command < ResetValues.Length; command++)
            {
                TestBus.Write(0x60, command, 0xFFFF);
            }
            // The view model is created last, so its constructor sees the 0xFFFF registers and the
            // freshly reset graph-style state.
            return new VCNL4030X01_SensorOnly_Main_ViewModel();
        }

        private static void AssertResetValuesInTheChip()
        {
            for (byte command = 0; command < ResetValues.Length; command++)
            {
                Assert.Equal(ResetValues[command], TestBus.Read(0x60, command));
            }
        }

        private static string[] CheckedModes()
        {
            // Returns the names of the measurement-mode buttons whose value is the string "true".
            // Comparing the result with a one-name array checks that exactly that one mode is
            // checked.
            return VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementModeButtonState().Where(button => button.ButtonValue == "true").Select(button => button.ButtonName).ToArray();
        }

        [Fact]
        public void Start_ResetsTheSensorAndShowsProximityWithTheNormalGraph()
        {
            VCNL4030X01_SensorOnly_Main_ViewModel main = Start();

            AssertResetValuesInTheChip();
            Assert.Equal(11, VCNL4030X01_SensorOnly_RegisterView_DatabaseManager.GetRegister().Count);
            Assert.Equal("true", main.ButtonChecked_VCNL4030X01_MainView_Proximity);
            Assert.Equal("true", main.ButtonChecked_VCNL4030X01_MainView_NormalGraphView);
            Assert.IsType<VCNL4030X01_SensorOnly_ProximityGraph_ViewModel>(main.CurrentGraphView_VCNL4030X01);
            Assert.IsType<VCNL4030X01_SensorOnly_ProximitySettings_ViewModel>(main.CurrentSensorSettingsView_VCNL4030X01);
        }

        [Theory]
        [InlineData(false, typeof(VCNL4030X01_SensorOnly_ALSGraph_ViewModel), typeof(VCNL4030X01_SensorOnly_ALSAGCGraph_ViewModel))]
        [InlineData(true, typeof(VCNL4030X01_SensorOnly_ALSGraphAdvanced_ViewModel), typeof(VCNL4030X01_SensorOnly_ALSAGCGraphAdvanced_ViewModel))]
        public void ModeSwitch_ShowsTheModesViewsInTheChosenGraphStyle(bool advanced, Type alsGraph, Type alsAgcGraph)
        {
            VCNL4030X01_SensorOnly_Main_ViewModel main = Start();
            // The advanced style is chosen before the mode switches, so the test can check that
            // later switches keep that style and do not fall back to the normal views.
            if (advanced)
            {
                main.Show_VCNL4030X01_ProximityGraphAdvanced_View.Execute(null);
            }

            main.Set_VCNL4030X01_Function_ALS.Execute(null);
            Assert.IsType(alsGraph, main.CurrentGraphView_VCNL4030X01);
            Assert.IsType<VCNL4030X01_SensorOnly_ALSSettings_ViewModel>(main.CurrentSensorSettingsView_VCNL4030X01);
            Assert.Equal(new[] { "ALS" }, CheckedModes());

            main.Set_VCNL4030X01_Function_ALSAGC.Execute(null);
            Assert.IsType(alsAgcGraph, main.CurrentGraphView_VCNL4030X01);
            Assert.IsType<VCNL4030X01_SensorOnly_ALSAGCSettings_ViewModel>(main.CurrentSensorSettingsView_VCNL4030X01);
            Assert.Equal(new[] { "ALS-AGC" }, CheckedModes());
        }

        [Fact]
        public void Reset_WritesTheResetValuesAndReturnsToProximityWithTheNormalGraph()
        {
            VCNL4030X01_SensorOnly_Main_ViewModel main = Start();
            main.Show_VCNL4030X01_ProximityGraphAdvanced_View.Execute(null);
            main.Set_VCNL4030X01_Function_ALS.Execute(null);
            // Overwrites command 0x03 after the mode switch, so the Reset command has to write it
            // again rather than relying on the reset done at construction.
            TestBus.Write(0x60, 0x03, 0x1234);

            main.Show_VCNL4030X01_Reset_View.Execute(null);

            AssertResetValuesInTheChip();
            Assert.IsType<VCNL4030X01_SensorOnly_ProximityGraph_ViewModel>(main.CurrentGraphView_VCNL4030X01);
            Assert.IsType<VCNL4030X01_SensorOnly_ProximitySettings_ViewModel>(main.CurrentSensorSettingsView_VCNL4030X01);
            // After the reset, the first row of the function list and the first row of the
            // graph-view button list name Proximity and Normal.
            Assert.Equal("Proximity", VCNL4030X01_SensorOnly_Function_DatabaseManager.GetVCNL4030X01Function()[0].VCNL4030X01Function_Name);
            Assert.Equal("Normal", VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetGraphViewButtonState()[0].ButtonName);
        }
    }
}
