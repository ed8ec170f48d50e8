/*
 * Writes stored sensor measurements to a semicolon-delimited CSV file when the Export Data command
 * runs. The handler builds the path from two bound textboxes, falling back to a folder beside the
 * executable and a timestamped name. It then reads three mode-button states to pick a proximity,
 * ALS or ALS-lux export. It writes a header only when the file is new, gets a row count, and loops
 * over that count, handing each row to Log_PS or Log_ALS to append. On failure it sets the error
 * label's text and a width of 300; a successful write sets the width back to 0.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_Export_ViewModel : VCNL4030X01_SensorOnly_ViewModelBase
    {
        /// <summary>
        /// These per-row scratch values are copied from the collections in the export loop and
        /// passed to the Log methods; afterwards they hold only the last exported row.
        /// </summary>
        private ushort ProxData_IRED1_VCNL4030X01;

        private ushort ProxData_IRED2_VCNL4030X01;

        private ushort ProxData_IRED3_VCNL4030X01;

        private string ProxDataReady_VCNL4030X01;

        private ushort ALSData_VCNL4030X01;

        private ushort WhiteData_VCNL4030X01;
        private string ALSDataReady_VCNL4030X01;

        private float ALSSensitivity_VCNL4030X01;
        private float ALSIlluminance_VCNL4030X01;

        private int MeasurementNumber_VCNL4030X01;

        /// <summary>
        /// The mode conditions assign into this field, so after a check it holds whichever button
        /// state was compared last, not the selected mode.
        /// </summary>
        private string MeasurementModeStatus_VCNL4030X01;

        private string EmitterSetting_PSIT_VCNL4030X01;

        private string EmitterSetting_LEDI_VCNL4030X01;

        private string EmitterSetting_LEDILOW_VCNL4030X01;

        private string DetectorSetting_PSHD_VCNL4030X01;

        private string DetectorSetting_PSGAIN_VCNL4030X01;

        private string DetectorSetting_PSNS_VCNL4030X01;

        private string MeasurementRateSetting_ALSIT_VCNL4030X01;

        private string DetectorSetting_ALSHD_VCNL4030X01;

        private string DetectorSetting_ALSNS_VCNL4030X01;

        /// <summary>
        /// These configuration strings are written with a "0x" prefix added in the export loop.
        /// </summary>
        private string PSCONF1_VCNL4030X01;

        private string PSCONF3_VCNL4030X01;

        private string ALSCONF1_VCNL4030X01;

        private string DateAndTime;

        /// <summary>
        /// This is cleared on each successful write and set to the message that is copied to the
        /// label on failure.
        /// </summary>
        private string ErrorMessage = "";

        /// <summary>
        /// The export handler replaces this path with the one from the textboxes before any file is
        /// touched, and every Log method appends to whatever it holds.
        /// </summary>
        private string UserInputDataLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\" + DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";

        /// <summary>
        /// The delimiter is a semicolon plus a space, so a row reads like "t; 4; 120; ...". Each
        /// header also ends with this delimiter just before the newline.
        /// </summary>
        private string DataLogDelimiter = "; ";

        // Property to hold the proximity measurement data to be exported.
        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ProxDatabase_VCNL4030X01 { get; set; }

        // Property to hold the ALS measurement data to be exported.
        private ObservableCollection<VCNL4030X01_SensorOnly_MeasurementData_Database> ALSDatabase_VCNL4030X01 { get; set; }

        // Property to specify the measurement mode button states.
        private ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> MeasurementMode_VCNL4030X01 { get; set; }

        private string _set_VCNL4030X01_ExportView_LogDirectoryPath;

        private string _set_VCNL4030X01_ExportView_LogFileName;

        private string _set_VCNL4030X01_ExportView_ErrorMessage_Label;

        /// <summary>
        /// The width is 300 while an error is shown and 0 after a successful write; on success the
        /// label text itself is left as it was.
        /// </summary>
        private int _set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth;

        /// <summary>
        /// This is bound to the Export Data button and runs the export handler; the handler ignores
        /// the command parameter.
        /// </summary>
        public ICommand Set_VCNL4030X01_ExportData { get; }

        /// <summary>
        /// Both textboxes are prefilled with the same defaults the export handler falls back to
        /// when either is blank, so an untouched view exports to a new timestamped file beside the
        /// executable.
        /// </summary>
        public VCNL4030X01_SensorOnly_Export_ViewModel()
        {
            Set_VCNL4030X01_ExportData = new VCNL4030X01_SensorOnly_ViewModelCommand(Execute_Set_VCNL4030X01_ExportData);

            Set_VCNL4030X01_ExportView_LogDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\";

            // DateTime.Now.ToString() follows the current culture; slashes and colons become
            // dashes and dots because Windows allows neither in a file name.
            Set_VCNL4030X01_ExportView_LogFileName = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";
        }

        // Property to specify the data log directory path.
        public string Set_VCNL4030X01_ExportView_LogDirectoryPath
        {
            get
            {
                return _set_VCNL4030X01_ExportView_LogDirectoryPath;
            }

            set
            {
                _set_VCNL4030X01_ExportView_LogDirectoryPath = value;
                // Raising the notification lets the textbox show the default folder that the
                // export handler writes back when the box is blank.
                OnPropertyChanged("Set_VCNL4030X01_ExportView_LogDirectoryPath");
            }
        }

        // Property to specify the data log file name.
        public string Set_VCNL4030X01_ExportView_LogFileName
        {
            get
            {
                return _set_VCNL4030X01_ExportView_LogFileName;
            }

            set
            {
                _set_VCNL4030X01_ExportView_LogFileName = value;
                OnPropertyChanged("Set_VCNL4030X01_ExportView_LogFileName");
            }
        }

        // Property to specify export view's "Error Message" label display.
        public string Set_VCNL4030X01_ExportView_ErrorMessage_Label
        {
            get
            {
                return _set_VCNL4030X01_ExportView_ErrorMessage_Label;
            }

            set
            {
                _set_VCNL4030X01_ExportView_ErrorMessage_Label = value;
                OnPropertyChanged("Set_VCNL4030X01_ExportView_ErrorMessage_Label");
            }
        }

        // Property to specify export view's "Error Message" label display width.
        public int Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth
        {
            get
            {
                return _set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth;
            }

            set
            {
                _set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = value;
                OnPropertyChanged("Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth");
            }
        }

        // Method to specify the action to perform upon click on "Export Data" button.
        private void Execute_Set_VCNL4030X01_ExportData(object parameter)
        {
            string UserInputDataLogDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\";

            int NumberRowData = 0;

            // Check both data log directory path and data log file name textboxes are they are blank.
            if (Set_VCNL4030X01_ExportView_LogDirectoryPath == "")
                Set_VCNL4030X01_ExportView_LogDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\";

            // A blank directory box has already been written back with the default folder, so the
            // user sees where the file went.
            UserInputDataLogDirectoryPath = Set_VCNL4030X01_ExportView_LogDirectoryPath;

            if (UserInputDataLogDirectoryPath == "")
                UserInputDataLogDirectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DatalogUserInput\\";

            // A blank file name gets a fresh timestamp, which can differ from the one set in the
            // constructor if time has passed.
            if (Set_VCNL4030X01_ExportView_LogFileName == "")
                Set_VCNL4030X01_ExportView_LogFileName = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";

            // This is plain concatenation, so a directory typed without its last separator gets
            // one. For example, "C:\Logs" + "a.csv" becomes "C:\Logs\a.csv".
            if (!UserInputDataLogDirectoryPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                UserInputDataLogDirectoryPath += Path.DirectorySeparatorChar;

            UserInputDataLogDirectoryPath = UserInputDataLogDirectoryPath + Set_VCNL4030X01_ExportView_LogFileName;

            if (UserInputDataLogDirectoryPath == "")
                UserInputDataLogDirectoryPath = DateTime.Now.ToString().Replace('/', '-').Replace(':', '.') + " - Test Result.csv";

            // Every later write, the header and all appended rows, goes to this path.
            UserInputDataLogPath = UserInputDataLogDirectoryPath;

            // Check which measurement mode button is pressed.
            MeasurementMode_VCNL4030X01 = VCNL4030X01_SensorOnly_ButtonState_DatabaseManager.GetMeasurementModeButtonState();

            // The button states come back as strings; index 0 selects the proximity export, 1 the
            // ALS export and 2 the ALS-lux export. A branch runs only when its own state is "true"
            // and the other two are exactly "false". Any other combination, such as two "true",
            // leaves NumberRowData at 0 and nothing is written. The collection needs at least
            // three entries for these indexes.
            MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[0].ButtonValue;

            // Because && short-circuits, the assignments in the later operands run only after the
            // earlier comparisons have passed.
            if (MeasurementModeStatus_VCNL4030X01 == "true" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[1].ButtonValue) == "false" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[2].ButtonValue) == "false")
            {
                // The proximity row count comes from the IRED1 data. The loop indexes the other
                // proximity collections and the settings collection over the same range, so each
                // must hold at least this many items.
                NumberRowData = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetRowsProximityFullMeasurementData_IRED1();

                // Check if data log path already exist.
                if (!File.Exists(UserInputDataLogPath))
                {
                    // If the file already exists, no header is written and rows are appended after
                    // its current content. Exporting twice to one name therefore gives repeated
                    // rows under a single header.
                    try
                    {
                        // There are eleven column names, one for each field that the IRED1 Log_PS
                        // overload writes.
                        string Data = "Date & Time" + DataLogDelimiter + "Measurement Number" + DataLogDelimiter + "Proximity Value - IRED1 (Counts)" + DataLogDelimiter + "PS_IT" + DataLogDelimiter + "LED_I" + DataLogDelimiter + "LED_I_LOW" + DataLogDelimiter + "PS_HD" + DataLogDelimiter + "PS_GAIN" + DataLogDelimiter + "PS_NS" + DataLogDelimiter + "PS_CONF1/2" + DataLogDelimiter + "PS_CONF3/MS" + DataLogDelimiter + Environment.NewLine;
                        // A missing or write-protected directory, or a file name that is not
                        // valid, is caught here and shown.
                        File.WriteAllText(UserInputDataLogPath, Data);

                        ErrorMessage = "";
                        // A width of 0 collapses the error label after the header is written.
                        Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 0;
                    }
                    catch (Exception ex) when (ex is DirectoryNotFoundException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
                    {
                        // Only the four filtered exception types are handled here; any other
                        // failure propagates out of the command. The return skips the export loop,
                        // so no rows go to a path that could not be created.
                        ErrorMessage = "Please check the entered directory as well as file name and click export button again";
                        Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 300;
                        Set_VCNL4030X01_ExportView_ErrorMessage_Label = ErrorMessage;
                        return;
                    }
                }
            }
            // Check if the second mode button is pressed to export ALS data.
            else
            {
                // This is reached when the proximity pattern failed, so it tests the ALS pattern:
                // index 1 "true" and indexes 0 and 2 "false".
                MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[1].ButtonValue;

                if (MeasurementModeStatus_VCNL4030X01 == "true" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[0].ButtonValue) == "false" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[2].ButtonValue) == "false")
                {
                    // The ALS row count also bounds the index used on the settings collection in
                    // the loop.
                    NumberRowData = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetRowsALSFullMeasurementData();

                    // Check if data log path already exist.
                    if (!File.Exists(UserInputDataLogPath))
                    {
                        try
                        {
                            // The ALS and ALS-lux exports share this ten-column header, which
                            // matches the ten fields Log_ALS writes.
                            string Data = "Date & Time" + DataLogDelimiter + "Measurement Number" + DataLogDelimiter + "ALS (Counts)" + DataLogDelimiter + "Resolution (Lux/Count)" + DataLogDelimiter + "Illuminance (Lux)" + DataLogDelimiter + "White (Counts)" + DataLogDelimiter + "ALS_IT" + DataLogDelimiter + "ALS_HD" + DataLogDelimiter + "ALS_NS" + DataLogDelimiter + "ALS_CONF1/2" + DataLogDelimiter + Environment.NewLine;
                            File.WriteAllText(UserInputDataLogPath, Data);

                            ErrorMessage = "";
                            Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 0;
                        }
                        catch (Exception ex) when (ex is DirectoryNotFoundException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
                        {
                            ErrorMessage = "Please check the entered directory as well as file name and click export button again";
                            Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 300;
                            Set_VCNL4030X01_ExportView_ErrorMessage_Label = ErrorMessage;
                            return;
                        }
                    }
                }
                // Check if the third mode button is pressed to export ALS lux data.
                else
                {
                    // This is the last pattern: index 2 "true" and the other two "false"; if it
                    // fails too, NumberRowData stays 0.
                    MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[2].ButtonValue;

                    if (MeasurementModeStatus_VCNL4030X01 == "true" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[0].ButtonValue) == "false" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[1].ButtonValue) == "false")
                    {
                        // This export uses the same header and row layout as the ALS export; only
                        // the source of the counts and rows differs.
                        NumberRowData = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetRowsALSLuxFullMeasurementData();

                        // Check if data log path already exist.
                        if (!File.Exists(UserInputDataLogPath))
                        {
                            try
                            {
                                string Data = "Date & Time" + DataLogDelimiter + "Measurement Number" + DataLogDelimiter + "ALS (Counts)" + DataLogDelimiter + "Resolution (Lux/Count)" + DataLogDelimiter + "Illuminance (Lux)" + DataLogDelimiter + "White (Counts)" + DataLogDelimiter + "ALS_IT" + DataLogDelimiter + "ALS_HD" + DataLogDelimiter + "ALS_NS" + DataLogDelimiter + "ALS_CONF1/2" + DataLogDelimiter + Environment.NewLine;
                                File.WriteAllText(UserInputDataLogPath, Data);

                                ErrorMessage = "";
                                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 0;
                            }
                            catch (Exception ex) when (ex is DirectoryNotFoundException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
                            {
                                ErrorMessage = "Please check the entered directory as well as file name and click export button again";
                                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 300;
                                Set_VCNL4030X01_ExportView_ErrorMessage_Label = ErrorMessage;
                                return;
                            }
                        }
                    }
                }
            }

            // Checking if there are data to be exported.
            if (NumberRowData > 0)
            {
                // Export data.
                for (int index = 0; index < NumberRowData; index++)
                {
                    // The mode is tested again on every pass, using the button states fetched once
                    // above, so each row takes the same branch as the header did. Each pass also
                    // fetches the full collections again and reads item index. For 3 rows, indexes
                    // 0, 1 and 2 are read from three separate fetches of each collection.
                    MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[0].ButtonValue;

                    if (MeasurementModeStatus_VCNL4030X01 == "true" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[1].ButtonValue) == "false" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[2].ButtonValue) == "false")
                    {
                        ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityFullMeasurementData_IRED1();

                        // The row's proximity count and measurement number come from the IRED1
                        // collection.
                        ProxData_IRED1_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].ProxDataSensor_VCNL4030X01;

                        MeasurementNumber_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].MeasurementNumber_VCNL4030X01;

                        ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityFullMeasurementData_IRED2();

                        ProxData_IRED2_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].ProxDataSensor_VCNL4030X01;

                        ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityFullMeasurementData_IRED3();

                        ProxData_IRED3_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].ProxDataSensor_VCNL4030X01;

                        ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetProximityFullMeasurementData_IRED3();

                        ProxData_IRED3_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].ProxDataSensor_VCNL4030X01;

                        // The timestamp and the emitter and detector settings come from a separate
                        // settings collection at the same index, so its rows must line up one to
                        // one with the measurement rows.
                        ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetPSSettingsFullMeasurementData();

                        DateAndTime = ProxDatabase_VCNL4030X01[index].DateAndTime;

                        EmitterSetting_PSIT_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].EmitterSetting_PSIT_VCNL4030X01;

                        EmitterSetting_LEDI_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].EmitterSetting_LEDI_VCNL4030X01;

                        EmitterSetting_LEDILOW_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].EmitterSetting_LEDILOW_VCNL4030X01;

                        DetectorSetting_PSHD_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].DetectorSetting_PSHD_VCNL4030X01;

                        DetectorSetting_PSGAIN_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].DetectorSetting_PSGAIN_VCNL4030X01;

                        DetectorSetting_PSNS_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].DetectorSetting_PSNS_VCNL4030X01;

                        PSCONF1_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].PSCONF1_VCNL4030X01;

                        PSCONF3_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].PSCONF3_VCNL4030X01;

                        // With eleven arguments this call resolves to the IRED1 overload. The "0x"
                        // prefix means a stored "1A" is written as "0x1A".
                        Log_PS(DateAndTime, MeasurementNumber_VCNL4030X01, ProxData_IRED1_VCNL4030X01, EmitterSetting_PSIT_VCNL4030X01, EmitterSetting_LEDI_VCNL4030X01, EmitterSetting_LEDILOW_VCNL4030X01, DetectorSetting_PSHD_VCNL4030X01, DetectorSetting_PSGAIN_VCNL4030X01, DetectorSetting_PSNS_VCNL4030X01, "0x" + PSCONF1_VCNL4030X01, "0x" + PSCONF3_VCNL4030X01);
                    }
                    else
                    {
                        MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[1].ButtonValue;

                        if (MeasurementModeStatus_VCNL4030X01 == "true" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[0].ButtonValue) == "false" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[2].ButtonValue) == "false")
                        {
                            // The ALS counts, resolution, illuminance and white counts come from
                            // this collection; the ALS settings and timestamp come from the
                            // settings collection at the same index.
                            ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSFullMeasurementData();

                            ALSData_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSDataSensor_VCNL4030X01;

                            MeasurementNumber_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].MeasurementNumber_VCNL4030X01;

                            ALSSensitivity_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSSensitivitySensor_VCNL4030X01;

                            ALSIlluminance_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSIlluminanceSensor_VCNL4030X01;
                            
                            WhiteData_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].WhiteDataSensor_VCNL4030X01;

                            ALSDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSDataReady_VCNL4030X01;

                            ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetPSSettingsFullMeasurementData();

                            DateAndTime = ProxDatabase_VCNL4030X01[index].DateAndTime;

                            MeasurementRateSetting_ALSIT_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].MeasurementRateSetting_ALSIT_VCNL4030X01;

                            DetectorSetting_ALSHD_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].DetectorSetting_ALSHD_VCNL4030X01;

                            DetectorSetting_ALSNS_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].DetectorSetting_ALSNS_VCNL4030X01;

                            ALSCONF1_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].ALSCONF1_VCNL4030X01;

                            Log_ALS(DateAndTime, MeasurementNumber_VCNL4030X01, ALSData_VCNL4030X01, ALSSensitivity_VCNL4030X01, ALSIlluminance_VCNL4030X01, WhiteData_VCNL4030X01, MeasurementRateSetting_ALSIT_VCNL4030X01, DetectorSetting_ALSHD_VCNL4030X01, DetectorSetting_ALSNS_VCNL4030X01, "0x" + ALSCONF1_VCNL4030X01);
                        }
                        else
                        {
                            // The ALS-lux pattern is checked only after the proximity and ALS
                            // patterns have both failed for this row.
                            MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[2].ButtonValue;

                            if (MeasurementModeStatus_VCNL4030X01 == "true" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[0].ButtonValue) == "false" && (MeasurementModeStatus_VCNL4030X01 = MeasurementMode_VCNL4030X01[1].ButtonValue) == "false")
                            {
                                // This branch differs from the ALS branch only in the collection
                                // the measurement values come from.
                                ALSDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetALSLuxFullMeasurementData();

                                ALSData_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSDataSensor_VCNL4030X01;

                                MeasurementNumber_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].MeasurementNumber_VCNL4030X01;

                                ALSSensitivity_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSSensitivitySensor_VCNL4030X01;

                                ALSIlluminance_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSIlluminanceSensor_VCNL4030X01;

                                WhiteData_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].WhiteDataSensor_VCNL4030X01;

                                ALSDataReady_VCNL4030X01 = ALSDatabase_VCNL4030X01[index].ALSDataReady_VCNL4030X01;

                                ProxDatabase_VCNL4030X01 = VCNL4030X01_SensorOnly_MeasurementData_DatabaseManager.GetPSSettingsFullMeasurementData();

                                DateAndTime = ProxDatabase_VCNL4030X01[index].DateAndTime;

                                MeasurementRateSetting_ALSIT_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].MeasurementRateSetting_ALSIT_VCNL4030X01;

                                DetectorSetting_ALSHD_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].DetectorSetting_ALSHD_VCNL4030X01;

                                DetectorSetting_ALSNS_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].DetectorSetting_ALSNS_VCNL4030X01;

                                ALSCONF1_VCNL4030X01 = ProxDatabase_VCNL4030X01[index].ALSCONF1_VCNL4030X01;

                                Log_ALS(DateAndTime, MeasurementNumber_VCNL4030X01, ALSData_VCNL4030X01, ALSSensitivity_VCNL4030X01, ALSIlluminance_VCNL4030X01, WhiteData_VCNL4030X01, MeasurementRateSetting_ALSIT_VCNL4030X01, DetectorSetting_ALSHD_VCNL4030X01, DetectorSetting_ALSNS_VCNL4030X01, "0x" + ALSCONF1_VCNL4030X01);
                            }
                        }
                    }
                }
            }
        }

        // Method to specify the action to perform during logging of "Proximity" data of all three IREDs.
        private void Log_PS(string dateandtime, int measurementNum, ushort PS_Data_IRED1, ushort PS_Data_IRED2, float PS_Data_IRED3, string PSIT, string LEDI, string LEDILOW, string PSHD, string PSGAIN, string PSNS, string PSCONF1, string PSCONF3)
        {
            // This builds a thirteen-field row holding all three IRED counts; the third count is a
            // float and is formatted by the current culture.
            string Data = dateandtime + DataLogDelimiter + measurementNum + DataLogDelimiter + PS_Data_IRED1 + DataLogDelimiter + PS_Data_IRED2 + DataLogDelimiter + PS_Data_IRED3 + DataLogDelimiter + PSIT + DataLogDelimiter + LEDI + DataLogDelimiter + LEDILOW + DataLogDelimiter + PSHD + DataLogDelimiter + PSGAIN + DataLogDelimiter + PSNS + DataLogDelimiter + PSCONF1 + DataLogDelimiter + PSCONF3 + Environment.NewLine;

            try
            {
                // The whole row is appended in one call, which opens, writes and closes the file
                // each time.
                File.AppendAllText(UserInputDataLogPath, Data);

                ErrorMessage = "";
                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 0;
            }
            catch (IOException)
            {
                ErrorMessage = "Please close excel and click export button again";
                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 300;
                // Unlike the header errors, there is no return here, so the loop still attempts
                // the remaining rows.
                Set_VCNL4030X01_ExportView_ErrorMessage_Label = ErrorMessage;
            }
        }

        // Method to specify the action to perform during logging of "Proximity" data of IRED1.
        private void Log_PS(string dateandtime, int measurementNum, ushort PS_Data_IRED1, string PSIT, string LEDI, string LEDILOW, string PSHD, string PSGAIN, string PSNS, string PSCONF1, string PSCONF3)
        {
            // The eleven fields follow the proximity header's order; numbers are converted with
            // the current culture and joined by DataLogDelimiter.
            string Data = dateandtime + DataLogDelimiter + measurementNum + DataLogDelimiter + PS_Data_IRED1 + DataLogDelimiter + PSIT + DataLogDelimiter + LEDI + DataLogDelimiter + LEDILOW + DataLogDelimiter + PSHD + DataLogDelimiter + PSGAIN + DataLogDelimiter + PSNS + DataLogDelimiter + PSCONF1 + DataLogDelimiter + PSCONF3 + Environment.NewLine;

            try
            {
                // File.AppendAllText creates the file if it is absent. An IOException, for example
                // when another program holds the file open, skips only this row. A later row that
                // succeeds sets the label width back to 0.
                File.AppendAllText(UserInputDataLogPath, Data);

                ErrorMessage = "";
                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 0;
            }
            catch (IOException)
            {
                ErrorMessage = "Please close excel and click export button again";
                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 300;
                Set_VCNL4030X01_ExportView_ErrorMessage_Label = ErrorMessage;
            }
        }

        // Method to specify the action to perform during logging of "ALS" data.
        private void Log_ALS(string dateandtime, int measurementNum, ushort ALS_Data, float ALS_Sensitivity, float ALS_Illuminance, ushort White_Data, string ALSIT, string ALSHD, string ALSNS, string ALSCONF1)
        {
            // The ten fields follow the header's order. The two floats use the culture's decimal
            // separator, so 0.25 may be written as "0,25", which the "; " delimiter keeps apart
            // from the next field.
            string Data = dateandtime + DataLogDelimiter + measurementNum + DataLogDelimiter + ALS_Data + DataLogDelimiter + ALS_Sensitivity + DataLogDelimiter + ALS_Illuminance + DataLogDelimiter + White_Data + DataLogDelimiter + ALSIT + DataLogDelimiter + ALSHD + DataLogDelimiter + ALSNS + DataLogDelimiter + ALSCONF1 + Environment.NewLine;

            try
            {
                // The append and IOException handling match Log_PS: a failed row is skipped and
                // the export continues with the next index.
                File.AppendAllText(UserInputDataLogPath, Data);

                ErrorMessage = "";
                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 0;
            }
            catch (IOException)
            {
                ErrorMessage = "Please close excel and click export button again";
                Set_VCNL4030X01_ExportView_ErrorMessage_LabelWidth = 300;
                // The message stays on the label, but a later successful row collapses its width
                // to 0.
                Set_VCNL4030X01_ExportView_ErrorMessage_Label = ErrorMessage;
            }
        }
    }
}
