/*
 * Holds eleven process-wide lists of button states and gives each list the same static helpers:
 * Get, Add, Clear, Reset, Remove and Insert. Each entry pairs a position number, a button name and
 * a "true" or "false" string. Every list lives in a public static field, so all callers in the
 * process read and edit the same instances, and edits made through a list returned by a Get method
 * are seen by everyone. Because each list is an ObservableCollection, Add, Clear, RemoveAt and
 * Insert raise CollectionChanged on the instance being edited. A Reset method empties the current
 * instance and then puts a fresh default-filled instance in the field, so any code that kept an
 * earlier Get result must call Get again after a reset.
 */
using System.Collections.ObjectModel;
namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    /// <summary>
    /// Has no instance members: every field and method is static, so an instance carries no state,
    /// and all reads and writes go to the shared lists.
    /// </summary>
    public class VCNL4030X01_SensorOnly_ButtonState_DatabaseManager
    {
        /// <summary>
        /// Default basic-initialization list: ten entries whose Index runs 0 through 9, matching
        /// their positions. "AutoMode", "ALSAutoMode", "WHITESD_Dis", "PSGestureMode_Dis" and
        /// "OffBetweenMeasurements_Dis" start as "true" and the other five as "false". ButtonValue
        /// is text, so readers compare it with the string "true", not a bool. The same ten entries
        /// are written out again in ResetBasicInitializationButtonState. If a default changes here
        /// but not there, a reset restores values that differ from those at start-up.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseBasicInitializationButtonState = new()
        {
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "ALSAutoMode", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "WHITESD_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "WHITESD_En", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "OffBetweenMeasurements_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "OffBetweenMeasurements_En", ButtonValue = "false" },

        };
        /// <summary>
        /// Returns the live collection held in the field, not a copy, so changes made through the
        /// result alter the shared state. The result goes stale once
        /// ResetBasicInitializationButtonState replaces the field with a new instance.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetBasicInitializationButtonState()
        {
            return _DatabaseBasicInitializationButtonState;
        }
        /// <summary>
        /// Appends at the end and leaves the entry's Index exactly as the caller set it. Nothing
        /// here checks for an existing ButtonName or Index, so a duplicate name sits alongside the
        /// first one. Listeners get an Add notification.
        /// </summary>
        public static void AddBasicInitializationButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseBasicInitializationButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Empties the list in place and keeps the same instance, so anyone holding an earlier Get
        /// result sees it empty too. Only ResetBasicInitializationButtonState brings the default
        /// entries back.
        /// </summary>
        public static void ClearBasicInitializationButtonState()
        {
            _DatabaseBasicInitializationButtonState.Clear();
        }
        /// <summary>
        /// Brings back the ten default entries by building a new collection, not by refilling the
        /// current one.
        /// </summary>
        public static void ResetBasicInitializationButtonState()
        {
            // Clearing first sends a reset notification to listeners of the old instance and
            // leaves any outside reference to it empty rather than holding outdated values.
            _DatabaseBasicInitializationButtonState.Clear();
            // Assigning the field raises no notification, so views bound to the old instance stay
            // empty until they fetch the list again. Each default entry is a new object, and
            // entries added or changed earlier are dropped.
            _DatabaseBasicInitializationButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "ALSAutoMode", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "WHITESD_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "WHITESD_En", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSGestureMode_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSGestureMode_En", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "OffBetweenMeasurements_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "OffBetweenMeasurements_En", ButtonValue = "false" }
            };
        }
        /// <summary>
        /// Removes by position, not by Index or name. A position below zero, or at or past Count,
        /// throws ArgumentOutOfRangeException. Later entries move up one place but keep their
        /// Index: removing position 2 ("AF-Cont") from the defaults leaves "ALSAutoMode" at
        /// position 2 while it still reports Index 3.
        /// </summary>
        public static void RemoveBasicInitializationButtonState(int index)
        {
            _DatabaseBasicInitializationButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Accepts any position from 0 through Count. Passing Count appends, just as
        /// AddBasicInitializationButtonState does, and anything outside that range throws
        /// ArgumentOutOfRangeException. Entries from that position onward shift back one place with
        /// their Index unchanged, so after an insert at 3 "ALSAutoMode" sits at position 4 and
        /// still reports Index 3.
        /// </summary>
        public static void InsertBasicInitializationButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseBasicInitializationButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Default emitter list: 21 entries, Index 0 through 20, each matching its position. Among
        /// the "PSIT"/"PSITB" names at Index 0 to 7 only "PSIT_1T" is "true". Among "LEDI_50mA" to
        /// "LEDI_200mA" at Index 8 to 15 only "LEDI_50mA" is "true". Of the two "LEDILOW" entries
        /// only "LEDILOW_Dis" is "true", and of the three "PSIRED" entries only "PSIRED_1" is.
        /// ResetEmitterSettingsButtonState repeats this list, so a default change must be made in
        /// both places.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseEmitterSettingsButtonState = new()
        {
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSIT_1T", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSIT_1_5T", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSIT_2T", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSIT_2_5T", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSITB_3T", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSIT_3_5T", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSITB_4T", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSITB_8T", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "LEDI_50mA", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "LEDI_75mA", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "LEDI_100mA", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "LEDI_120mA", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "LEDI_140mA", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "LEDI_160mA", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "LEDI_180mA", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "LEDI_200mA", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "LEDILOW_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "LEDILOW_En", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 18, ButtonName = "PSIRED_1", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 19, ButtonName = "PSIRED_2", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 20, ButtonName = "PSIRED_3", ButtonValue = "false" },
        };
        /// <summary>
        /// Hands out the shared emitter collection itself. Edits through it are global, and the
        /// reference stops tracking the field after ResetEmitterSettingsButtonState swaps in a new
        /// instance.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetEmitterSettingsButtonState()
        {
            return _DatabaseEmitterSettingsButtonState;
        }
        /// <summary>
        /// Adds at the end with no check on name or Index. A caller who wants Index to keep
        /// matching the position must set it to the current Count, for example 21 on the default
        /// list.
        /// </summary>
        public static void AddEmitterSettingsButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseEmitterSettingsButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Empties the current emitter instance in place, which leaves even cached references with
        /// zero entries. A later RemoveEmitterSettingsButtonState call at any position then throws.
        /// </summary>
        public static void ClearEmitterSettingsButtonState()
        {
            _DatabaseEmitterSettingsButtonState.Clear();
        }
        /// <summary>
        /// Restores the 21 emitter defaults by first clearing, then replacing, the field.
        /// </summary>
        public static void ResetEmitterSettingsButtonState()
        {
            // The old instance is emptied before it is dropped, so a view still bound to it shows
            // nothing instead of the values from before the reset.
            _DatabaseEmitterSettingsButtonState.Clear();
            // The swap itself raises no change notification, so callers have to call
            // GetEmitterSettingsButtonState again to see the restored entries.
            _DatabaseEmitterSettingsButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSIT_1T", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSIT_1_5T", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSIT_2T", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSIT_2_5T", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSITB_3T", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSIT_3_5T", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSITB_4T", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSITB_8T", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "LEDI_50mA", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "LEDI_75mA", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "LEDI_100mA", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "LEDI_120mA", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "LEDI_140mA", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "LEDI_160mA", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "LEDI_180mA", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "LEDI_200mA", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "LEDILOW_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "LEDILOW_En", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 18, ButtonName = "PSIRED_1", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 19, ButtonName = "PSIRED_2", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 20, ButtonName = "PSIRED_3", ButtonValue = "false" }
            };
        }
        /// <summary>
        /// Removes the entry at a position, not the one whose Index equals the argument. After an
        /// earlier removal these differ: once position 0 is removed,
        /// RemoveEmitterSettingsButtonState(0) takes out "PSIT_1_5T", whose Index is 1. An
        /// out-of-range position throws ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveEmitterSettingsButtonState(int index)
        {
            _DatabaseEmitterSettingsButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Inserts before the entry now at the position, or at the end when the position equals
        /// Count. Later entries shift back without any renumbering of their Index values, and a
        /// position outside 0 through Count throws.
        /// </summary>
        public static void InsertEmitterSettingsButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseEmitterSettingsButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Default detector list: 11 entries, Index 0 through 10. "PSHD_12Bit", "PSGAIN_2STEPS",
        /// "PSNS_2STEPSMODEX4", "ALSHD_X1" and "ALSNS_X2" start as "true", and the other six as
        /// "false". In the last pair the "true" entry, "ALSNS_X2", comes first at Index 9, ahead of
        /// "ALSNS_X1" at Index 10. ResetDetectorSettingsButtonState holds an identical copy of
        /// these entries.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseDetectorSettingsButtonState = new()
        {
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSGAIN_2STEPS", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSGAIN_SINGLEX8", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSGAIN_SINGLEX1", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSNS_2STEPSMODEX4", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSNS_2STEPSMODE", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "ALSHD_X1", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "ALSHD_X2", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "ALSNS_X2", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "ALSNS_X1", ButtonValue = "false" }
        };
        /// <summary>
        /// Returns the shared detector collection by reference, so a value written through it, such
        /// as setting "PSHD_16Bit" to "true", is visible to every other reader until the next reset
        /// replaces the instance.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetDetectorSettingsButtonState()
        {
            return _DatabaseDetectorSettingsButtonState;
        }
        /// <summary>
        /// Appends with a change notification and keeps the entry's Index as given. Duplicate names
        /// are accepted without complaint.
        /// </summary>
        public static void AddDetectorSettingsButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseDetectorSettingsButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Clears the detector list in place. Cached references see the empty list, and the
        /// defaults return only through ResetDetectorSettingsButtonState.
        /// </summary>
        public static void ClearDetectorSettingsButtonState()
        {
            _DatabaseDetectorSettingsButtonState.Clear();
        }
        /// <summary>
        /// Restores the 11 detector defaults. The old instance is cleared first and then replaced,
        /// so listeners on the old instance end up with an empty list, and the new one has to be
        /// fetched with GetDetectorSettingsButtonState.
        /// </summary>
        public static void ResetDetectorSettingsButtonState()
        {
            _DatabaseDetectorSettingsButtonState.Clear();
            _DatabaseDetectorSettingsButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSGAIN_2STEPS", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSGAIN_SINGLEX8", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSGAIN_SINGLEX1", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSNS_2STEPSMODEX4", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSNS_2STEPSMODE", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "ALSHD_X1", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "ALSHD_X2", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "ALSNS_X2", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "ALSNS_X1", ButtonValue = "false" }
            };
        }
        /// <summary>
        /// Position-based removal. An index below zero or at or past Count throws
        /// ArgumentOutOfRangeException, and the entries after it keep their Index values even
        /// though their positions drop by one.
        /// </summary>
        public static void RemoveDetectorSettingsButtonState(int index)
        {
            _DatabaseDetectorSettingsButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Inserting at a position from 0 through Count shifts the rest back one place. For
        /// example, inserting at 0 moves "PSHD_12Bit" to position 1 while its Index stays 0.
        /// </summary>
        public static void InsertDetectorSettingsButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseDetectorSettingsButtonState.Insert(index, buttonState);
        }

        /// <summary>
        /// Default measurement-rate list: nine entries, Index 0 through 8. Of the four "PSDUTY"
        /// entries only "PSDUTY_1_40" starts as "true", and of the five "ALSIT" entries only
        /// "ALSIT_50ms" does. ResetMeasurementRateSettingsButtonState repeats these entries
        /// exactly.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseMeasurementRateSettingsButtonState = new()
        {
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSDUTY_1_40", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSDUTY_1_80", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSDUTY_1_160", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSDUTY_1_320", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "ALSIT_50ms", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "ALSIT_100ms", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "ALSIT_200ms", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "ALSIT_400ms", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "ALSIT_800ms", ButtonValue = "false" }
        };
        /// <summary>
        /// Returns the live measurement-rate collection. It is the same object for every caller
        /// until ResetMeasurementRateSettingsButtonState assigns a new one.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetMeasurementRateSettingsButtonState()
        {
            return _DatabaseMeasurementRateSettingsButtonState;
        }
        /// <summary>
        /// Adds at the end without validation. Index is left as supplied, so a caller wanting
        /// positions and Index to agree passes Count, which is 9 on the default list.
        /// </summary>
        public static void AddMeasurementRateSettingsButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseMeasurementRateSettingsButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Empties the measurement-rate instance in place and notifies its listeners of a reset.
        /// </summary>
        public static void ClearMeasurementRateSettingsButtonState()
        {
            _DatabaseMeasurementRateSettingsButtonState.Clear();
        }
        /// <summary>
        /// Rebuilds the nine measurement-rate defaults in a new instance after clearing the old
        /// one. Callers then need a fresh GetMeasurementRateSettingsButtonState call to see them.
        /// </summary>
        public static void ResetMeasurementRateSettingsButtonState()
        {
            _DatabaseMeasurementRateSettingsButtonState.Clear();
            _DatabaseMeasurementRateSettingsButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSDUTY_1_40", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSDUTY_1_80", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSDUTY_1_160", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSDUTY_1_320", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "ALSIT_50ms", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "ALSIT_100ms", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "ALSIT_200ms", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "ALSIT_400ms", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "ALSIT_800ms", ButtonValue = "false" }
            };
        }
        /// <summary>
        /// Removes by position. Out-of-range positions throw, and the remaining entries keep their
        /// Index values, so positions and Index values stop matching from the removed position
        /// onward.
        /// </summary>
        public static void RemoveMeasurementRateSettingsButtonState(int index)
        {
            _DatabaseMeasurementRateSettingsButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Valid positions run from 0 through Count inclusive. Entries at and after the position
        /// shift back, and their Index values are not updated.
        /// </summary>
        public static void InsertMeasurementRateSettingsButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseMeasurementRateSettingsButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Default sunlight-cancellation list: ten entries, Index 0 through 9. "PSSC_DIS",
        /// "PSSCCUR_X1", "PSSP_X1" and "PSSP0_0x00" start as "true", and the other six as "false".
        /// The entries here are written with target-typed new(), while
        /// ResetSunlightCancellationSettingsButtonState spells out the type name. Both produce the
        /// same ten values.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseSunlightCancellationSettingsButtonState = new()
        {
            new() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true" },
            new() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false" },
            new() { Index = 2, ButtonName = "PSSCCUR_X1", ButtonValue = "true" },
            new() { Index = 3, ButtonName = "PSSCCUR_X2", ButtonValue = "false" },
            new() { Index = 4, ButtonName = "PSSCCUR_X4", ButtonValue = "false" },
            new() { Index = 5, ButtonName = "PSSCCUR_X8", ButtonValue = "false" },
            new() { Index = 6, ButtonName = "PSSP_X1", ButtonValue = "true" },
            new() { Index = 7, ButtonName = "PSSP_X1_5", ButtonValue = "false" },
            new() { Index = 8, ButtonName = "PSSP0_0x00", ButtonValue = "true" },
            new() { Index = 9, ButtonName = "PSSP0_0xFF", ButtonValue = "false" }
        };
        /// <summary>
        /// Returns the shared sunlight-cancellation collection itself, not a snapshot. It goes
        /// stale after ResetSunlightCancellationSettingsButtonState.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetSunlightCancellationSettingsButtonState()
        {
            return _DatabaseSunlightCancellationSettingsButtonState;
        }
        /// <summary>
        /// Appends, keeping the entry's Index as given, and raises an Add notification. No check
        /// stops a second entry with a name already present, such as "PSSC_EN".
        /// </summary>
        public static void AddSunlightCancellationSettingsButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseSunlightCancellationSettingsButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Clears the sunlight-cancellation list in place, so every holder of this instance sees
        /// zero entries.
        /// </summary>
        public static void ClearSunlightCancellationSettingsButtonState()
        {
            _DatabaseSunlightCancellationSettingsButtonState.Clear();
        }
        /// <summary>
        /// Restores the ten sunlight-cancellation defaults. The current instance is cleared before
        /// the field gets a new one, so anything bound to the old instance keeps an empty list and
        /// has to fetch the new one.
        /// </summary>
        public static void ResetSunlightCancellationSettingsButtonState()
        {
            _DatabaseSunlightCancellationSettingsButtonState.Clear();
            _DatabaseSunlightCancellationSettingsButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSSCCUR_X1", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSSCCUR_X2", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSSCCUR_X4", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSSCCUR_X8", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSSP_X1", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSSP_X1_5", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSSP0_0x00", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSSP0_0xFF", ButtonValue = "false" }
            };
        }

        /// <summary>
        /// Takes a position, not an Index value. It throws ArgumentOutOfRangeException when the
        /// position is negative or not below Count, and the following entries move up without
        /// renumbering.
        /// </summary>
        public static void RemoveSunlightCancellationSettingsButtonState(int index)
        {
            _DatabaseSunlightCancellationSettingsButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Inserts at a position from 0 through Count, where Count appends. Everything from that
        /// position shifts back one place with its Index left unchanged.
        /// </summary>
        public static void InsertSunlightCancellationSettingsButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseSunlightCancellationSettingsButtonState.Insert(index, buttonstate);
        }

        /// <summary>
        /// Default interrupt list: 20 entries, Index 0 through 19. "PSINT_Dis", "PSPERS_1",
        /// "PSSMARTPERS_Dis", "PSMS_Normal", "ALSINT_Dis", "ALSPERS_1" and "PSGESTUREINT_Dis" start
        /// as "true", and the other 13 as "false". ResetInterruptSettingsButtonState holds the same
        /// 20 entries in the same order.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseInterruptSettingsButtonState = new()
        {
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Close", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_Away", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_CloseAway", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSSMARTPERS_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSSMARTPERS_En", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSMS_Normal", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSMS_Logic", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "ALSINT_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "ALSINT_EN", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "ALSPERS_1", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "ALSPERS_2", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "ALSPERS_4", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "ALSPERS_8", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 18, ButtonName = "PSGESTUREINT_Dis", ButtonValue = "true" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 19, ButtonName = "PSGESTUREINT_En", ButtonValue = "false" },

        };
        /// <summary>
        /// Returns the live interrupt collection. All callers share it until the next reset
        /// replaces it.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetInterruptSettingsButtonState()
        {
            return _DatabaseInterruptSettingsButtonState;
        }
        /// <summary>
        /// Appends without touching Index and without checking for duplicates.
        /// </summary>
        public static void AddInterruptSettingsButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseInterruptSettingsButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Empties the interrupt instance in place. Holders of a cached reference see it empty too.
        /// </summary>
        public static void ClearInterruptSettingsButtonState()
        {
            _DatabaseInterruptSettingsButtonState.Clear();
        }
        /// <summary>
        /// Restores the 20 interrupt defaults in a new instance after clearing the old one. The
        /// field swap raises no notification, so GetInterruptSettingsButtonState has to be called
        /// again.
        /// </summary>
        public static void ResetInterruptSettingsButtonState()
        {
            _DatabaseInterruptSettingsButtonState.Clear();
            _DatabaseInterruptSettingsButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Close", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_Away", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSINT_CloseAway", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_1", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_2", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_3", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSPERS_4", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSSMARTPERS_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSSMARTPERS_En", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSMS_Normal", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSMS_Logic", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "ALSINT_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "ALSINT_EN", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "ALSPERS_1", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "ALSPERS_2", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "ALSPERS_4", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "ALSPERS_8", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 18, ButtonName = "PSGESTUREINT_Dis", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 19, ButtonName = "PSGESTUREINT_En", ButtonValue = "false" },
            };
        }
        /// <summary>
        /// Removes the entry at a position. For example, RemoveInterruptSettingsButtonState(0) on
        /// the defaults leaves "PSINT_Close" first while it still reports Index 1. Positions
        /// outside 0 through Count minus one throw.
        /// </summary>
        public static void RemoveInterruptSettingsButtonState(int index)
        {
            _DatabaseInterruptSettingsButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Inserts before the entry now at the position, or appends when the position equals Count.
        /// Later entries keep their old Index values.
        /// </summary>
        public static void InsertInterruptSettingsButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseInterruptSettingsButtonState.Insert(index, buttonState);
        }

        /// <summary>
        /// Default reset list: two entries, "Reset_ViewModel" at Index 0 and "Reset_View" at Index
        /// 1. Both start as "false", so unlike the other multi-entry lists no entry begins as
        /// "true". ResetResetSettingsButtonState rebuilds the same two entries.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseResetSettingsButtonState = new()
        {
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" },
            new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" },
        };
        /// <summary>
        /// Returns the shared two-entry collection itself. Writes through it are seen by all
        /// readers until ResetResetSettingsButtonState replaces the instance.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetResetSettingsButtonState()
        {
            return _DatabaseResetSettingsButtonState;
        }

        /// <summary>
        /// Appends to the reset list without validation. The entry's Index is kept as given, which
        /// is 2 if it should match the position on the default list.
        /// </summary>
        public static void AddResetSettingsButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseResetSettingsButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Clears the reset list in place, leaving cached references empty.
        /// </summary>
        public static void ClearResetSettingsButtonState()
        {
            _DatabaseResetSettingsButtonState.Clear();
        }
        /// <summary>
        /// Puts back the two "false" entries. The current instance is cleared before the field
        /// points at a new one, so callers holding the old instance must call
        /// GetResetSettingsButtonState again.
        /// </summary>
        public static void ResetResetSettingsButtonState()
        {
            _DatabaseResetSettingsButtonState.Clear();
            _DatabaseResetSettingsButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" },
            };
        }
        /// <summary>
        /// On the two-entry default list only positions 0 and 1 are valid. Removing 0 leaves
        /// "Reset_View" at position 0 with Index 1, and any other position throws.
        /// </summary>
        public static void RemoveResetSettingsButtonState(int index)
        {
            _DatabaseResetSettingsButtonState.RemoveAt(index);
        }
        /// <summary>
        /// On the default list, positions 0 through 2 are valid, and 2 appends. Inserting at 0
        /// pushes "Reset_ViewModel" to position 1 with Index still 0.
        /// </summary>
        public static void InsertResetSettingsButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseResetSettingsButtonState.Insert(index, buttonState);
        }

        /// <summary>
        /// Single-entry list holding "ProximityGraph" as "false" at Index 0. The methods that work
        /// on this field carry "ProximityGraph" in their names.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseProximityButtonState = new()
        {
            new() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" },
        };
        /// <summary>
        /// Returns the shared one-entry collection by reference, so it goes stale after
        /// ResetProximityGraphButtonState.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetProximityGraphButtonState()
        {
            return _DatabaseProximityButtonState;
        }

        /// <summary>
        /// Appends after the single default entry. Nothing stops a second "ProximityGraph" entry,
        /// and code reading position 0 keeps seeing the first one.
        /// </summary>
        public static void AddProximityGraphButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseProximityButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Clears in place. After this, position 0 no longer exists until something is added or the
        /// list is reset.
        /// </summary>
        public static void ClearProximityGraphButtonState()
        {
            _DatabaseProximityButtonState.Clear();
        }
        /// <summary>
        /// Rebuilds the single "ProximityGraph" entry set to "false" in a new instance after
        /// emptying the old one.
        /// </summary>
        public static void ResetProximityGraphButtonState()
        {
            _DatabaseProximityButtonState.Clear();
            _DatabaseProximityButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false" },
            };
        }
        /// <summary>
        /// On the default list only position 0 is valid. Removing it leaves an empty list, and any
        /// other position throws ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveProximityGraphButtonState(int index)
        {
            _DatabaseProximityButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Position 0 puts the new entry ahead of "ProximityGraph", which then sits at position 1
        /// with Index 0. Position 1 appends, and anything else throws on the default list.
        /// </summary>
        public static void InsertProximityGraphButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseProximityButtonState.Insert(index, buttonState);
        }

        /// <summary>
        /// Single-entry list holding "Normal" as "true" at Index 0. Its methods use "GraphView" in
        /// their names.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseGraphViewState = new()
        {
            new() { Index = 0, ButtonName = "Normal", ButtonValue = "true" },
        };
        /// <summary>
        /// Returns the live graph-view collection, the same object for every caller until
        /// ResetGraphViewButtonState replaces it.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetGraphViewButtonState()
        {
            return _DatabaseGraphViewState;
        }

        /// <summary>
        /// Appends with no check on Index or name, so "Normal" could appear twice.
        /// </summary>
        public static void AddGraphViewButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseGraphViewState.Add(buttonstate);
        }
        /// <summary>
        /// Empties the graph-view list in place, and cached references see zero entries.
        /// </summary>
        public static void ClearGraphViewButtonState()
        {
            _DatabaseGraphViewState.Clear();
        }
        /// <summary>
        /// Restores the single "Normal" entry set to "true". The old instance is cleared first, and
        /// the replacement has to be fetched again through GetGraphViewButtonState.
        /// </summary>
        public static void ResetGraphViewButtonState()
        {
            _DatabaseGraphViewState.Clear();
            _DatabaseGraphViewState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Normal", ButtonValue = "true" }
            };
        }
        /// <summary>
        /// Only position 0 is valid on the default list, and removing it leaves the list empty.
        /// </summary>
        public static void RemoveGraphViewButtonState(int index)
        {
            _DatabaseGraphViewState.RemoveAt(index);
        }
        /// <summary>
        /// Valid positions are 0 through Count, so 0 or 1 on the one-entry default list. Entries
        /// after the insert point keep their Index values.
        /// </summary>
        public static void InsertGraphViewButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseGraphViewState.Insert(index, buttonState);
        }

        /// <summary>
        /// Default measurement-mode list: "Proximity" as "true" at Index 0, and "ALS" and "ALS-AGC"
        /// as "false" at Index 1 and 2. ResetMeasurementModeButtonState builds the same three
        /// entries.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseMeasurementModeState = new()
        {
            new() { Index = 0, ButtonName = "Proximity", ButtonValue = "true" },
            new() { Index = 1, ButtonName = "ALS", ButtonValue = "false" },
            new() { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" }
        };
        /// <summary>
        /// Returns the shared measurement-mode collection itself, so flipping a ButtonValue through
        /// it changes it for every reader.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetMeasurementModeButtonState()
        {
            return _DatabaseMeasurementModeState;
        }

        /// <summary>
        /// Appends after the existing entries. The caller chooses Index, which is 3 if it should
        /// match the position on the default list.
        /// </summary>
        public static void AddMeasurementModeButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseMeasurementModeState.Add(buttonstate);
        }
        /// <summary>
        /// Clears the measurement-mode instance in place, leaving every holder of it with an empty
        /// list.
        /// </summary>
        public static void ClearMeasurementModeButtonState()
        {
            _DatabaseMeasurementModeState.Clear();
        }
        /// <summary>
        /// Restores the three measurement-mode defaults in a new instance, after first clearing the
        /// one currently in the field.
        /// </summary>
        public static void ResetMeasurementModeButtonState()
        {
            _DatabaseMeasurementModeState.Clear();
            _DatabaseMeasurementModeState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new() { Index = 0, ButtonName = "Proximity", ButtonValue = "true" },
                new() { Index = 1, ButtonName = "ALS", ButtonValue = "false" },
                new() { Index = 2, ButtonName = "ALS-AGC", ButtonValue = "false" }
            };
        }
        /// <summary>
        /// Position-based removal. On the defaults, removing position 1 leaves "ALS-AGC" at
        /// position 1 with Index 2, and positions outside 0 to 2 throw.
        /// </summary>
        public static void RemoveMeasurementModeButtonState(int index)
        {
            _DatabaseMeasurementModeState.RemoveAt(index);
        }
        /// <summary>
        /// Accepts a position from 0 through Count. The entry already there and everything after it
        /// move back one place with their Index unchanged.
        /// </summary>
        public static void InsertMeasurementModeButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonState)
        {
            _DatabaseMeasurementModeState.Insert(index, buttonState);
        }

        /// <summary>
        /// Default list of four "Channel_All_SlaveAddress_" entries at Index 0 through 3. Only the
        /// first, ending in "0x60", starts as "true". ResetSimcardSettingsButtonState repeats the
        /// same four entries.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> _DatabaseSimcardSettingsButtonState = new()
        {
            new() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" },
            new() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" },
            new() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" },
            new() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" },
        };
        /// <summary>
        /// Returns the live list of the four address entries by reference. It goes stale once
        /// ResetSimcardSettingsButtonState swaps the field.
        /// </summary>
        public static ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database> GetSimcardSettingsButtonState()
        {
            return _DatabaseSimcardSettingsButtonState;
        }

        /// <summary>
        /// Appends without validation, so the list can grow past four entries and hold repeated
        /// names.
        /// </summary>
        public static void AddSimcardSettingsButtonState(VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseSimcardSettingsButtonState.Add(buttonstate);
        }
        /// <summary>
        /// Clears in place. Any cached reference to this instance sees zero entries afterwards.
        /// </summary>
        public static void ClearSimcardSettingsButtonState()
        {
            _DatabaseSimcardSettingsButtonState.Clear();
        }
        /// <summary>
        /// Restores the four address entries, with the first one set to "true". The current
        /// instance is cleared and then replaced, and the field swap raises no notification.
        /// </summary>
        public static void ResetSimcardSettingsButtonState()
        {
            _DatabaseSimcardSettingsButtonState.Clear();
            _DatabaseSimcardSettingsButtonState = new ObservableCollection<VCNL4030X01_SensorOnly_ButtonState_Database>
            {
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Channel_All_SlaveAddress_0x60", ButtonValue = "true" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Channel_All_SlaveAddress_0x51", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "Channel_All_SlaveAddress_0x40", ButtonValue = "false" },
                new VCNL4030X01_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "Channel_All_SlaveAddress_0x41", ButtonValue = "false" },
            };
        }
        /// <summary>
        /// Removes the entry at a position. Positions outside 0 through Count minus one throw, and
        /// the remaining entries keep their Index values.
        /// </summary>
        public static void RemoveSimcardSettingsButtonState(int index)
        {
            _DatabaseSimcardSettingsButtonState.RemoveAt(index);
        }
        /// <summary>
        /// Inserts at a position from 0 through Count. For example, inserting at 0 on the defaults
        /// moves the "0x60" entry to position 1 while it still reports Index 0.
        /// </summary>
        public static void InsertSimcardSettingsButtonState(int index, VCNL4030X01_SensorOnly_ButtonState_Database buttonstate)
        {
            _DatabaseSimcardSettingsButtonState.Insert(index, buttonstate);
        }
    }
}
