/*
 * Checks the CSV export command of the export view model against rows placed in its stores
 * beforehand. A shared helper fills the button-state, ALS and settings stores with two ALS
 * samples. Each test then sets a log directory and file name and runs the command. One theory
 * expects a header and one line per sample however the directory ends. The other expects an error
 * label and no file when the target can't be written.
 */
using System.IO;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels;
using Xunit;

namespace SensorHub.Tests
{
    public class Export_ViewModel_Tests
    {
        /// <summary>
        /// Two ALS samples stored, with ALS the only mode chosen.
        /// </summary>
        private static void StoreTwoAlsSamples()
        {
            // The stores are reached through static managers, so each is cleared before filling;
            // rows left by an earlier test would otherwise change the expected line count.
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.ClearMeasurementModeButtonState();
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.AddMeasurementModeButtonState(new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 0, ButtonName = "Proximity", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.AddMeasurementModeButtonState(new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 1, ButtonName = "ALS", ButtonValue = "true" });
            VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.AddMeasurementModeButtonState(new VCNL4030X01_SensorOnly_ButtonState_Database { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" });
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearALSFullMeasurementData();
            VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.ClearPSSettingsFullMeasurementData();
            for (int sample = 1; sample <= 2; sample++)
            {
                // Sample 1 stores 1000 counts with measurement number 1 and sample 2 stores 2000
                // with number 2; these are the values the first theory reads back.
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddALSFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { ALSDataReady_VCNL4030X01 = "Ready", ALSDataSensor_VCNL4030X01 = (ushort)(1000 * sample), MeasurementNumber_VCNL4030X01 = sample });
                VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.AddPSSettingsFullMeasurementData(new VCNL4030X01_SensorOnly_MeasurementData_Database { DateAndTime = "now", MeasurementRateSetting_ALSIT_VCNL4030X01 = "50ms", ALSCONF1_VCNL4030X01 = "101" });
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ExportData_WritesTheHeaderAndOneLinePerSample(bool directoryTypedWithItsLastSeparator)
        {
            StoreTwoAlsSamples();
            // A random name under the temp folder gives each run an empty directory, so no earlier
            // export.csv can be read back.
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(directory);
            VCNL4030X01_SensorOnly_Export_ViewModel export = new VCNL4030X01_SensorOnly_Export_ViewModel
            {
                Set_VCNL4030X01_ExportView_LogDirectoryPath = directoryTypedWithItsLastSeparator ? directory + Path.DirectorySeparatorChar : directory,
                Set_VCNL4030X01_ExportView_LogFileName = "export.csv"
            };

            export.Set_VCNL4030X01_ExportData.Execute(null);

            // Both cases read the same path, so the export has to join directory and name into one
            // file whether or not the directory ends in a separator.
            string[] lines = File.ReadAllLines(Path.Combine(directory, "export.csv"));
            // One header line plus one line per stored sample: 1 + 2 = 3.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("Date & Time; Measurement Number; ALS (Counts)", lines[0]);
            Assert.StartsWith("now; 1; 1000; ", lines[1]);
            Assert.StartsWith("now; 2; 2000; ", lines[2]);
            Assert.Equal(0, export.Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth);
        }

        /// <summary>
        /// A directory that is missing, and a file name that is taken by a folder.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ExportData_WhereTheFileCannotBeWritten_ShowsTheErrorAndWritesNothing(bool fileNameTakenByAFolder)
        {
            StoreTwoAlsSamples();
            string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Creating the folder also creates its parent, so here the directory exists but
            // export.csv is a folder; otherwise nothing exists at all.
            if (fileNameTakenByAFolder)
                Directory.CreateDirectory(Path.Combine(directory, "export.csv"));
            VCNL4030X01_SensorOnly_Export_ViewModel export = new VCNL4030X01_SensorOnly_Export_ViewModel
            {
                Set_VCNL4030X01_ExportView_LogDirectoryPath = directory + Path.DirectorySeparatorChar,
                Set_VCNL4030X01_ExportView_LogFileName = "export.csv"
            };

            export.Set_VCNL4030X01_ExportData.Execute(null);

            Assert.Equal(300, export.Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth);
            Assert.NotEmpty(export.Set_VCNL4030X01_ExportView_ErrorMessage_Label);
            // The directory exists exactly when the test made it, so the export must not create a
            // missing directory.
            Assert.Equal(fileNameTakenByAFolder, Directory.Exists(directory));
            Assert.False(File.Exists(Path.Combine(directory, "export.csv")));
        }
    }
}
