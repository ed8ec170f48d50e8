/*
 * Keeps a process-wide list of error entries, each an Index with its text, in one static
 * ObservableCollection that starts with a single "No error" entry at index 0. Every manager method
 * acts on that shared collection directly, so changes are seen by anyone holding the reference
 * from GetErrorMessage.
 */
using System;
using System.Collections.ObjectModel;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_Models
{
    public class VCNL4030X01_SensorOnly_ErrorMessage_Database
    {
        public VCNL4030X01_SensorOnly_ErrorMessage_Database()
        {

        }

        public int Index
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }
    }

    public class VCNL4030X01_SensorOnly_ErrorMessage_DatabaseManager
    {
        public static ObservableCollection<VCNL4030X01_SensorOnly_ErrorMessage_Database> _DatabaseErrorMessage = new ObservableCollection<VCNL4030X01_SensorOnly_ErrorMessage_Database>()
        {
            new VCNL4030X01_SensorOnly_ErrorMessage_Database()
            {
                Index = 0,
                ErrorMessage = "No error" //Total = 1
            }
        };

        public static ObservableCollection<VCNL4030X01_SensorOnly_ErrorMessage_Database> GetErrorMessage()
        {
            return _DatabaseErrorMessage;
        }

        public static void AddErrorMessage(VCNL4030X01_SensorOnly_ErrorMessage_Database errormessage)
        {
            _DatabaseErrorMessage.Add(errormessage);
        }

        /// <summary>
        /// Leaves the list fully empty, without the default entry; ResetErrorMessage is the call
        /// that brings it back.
        /// </summary>
        public static void ClearErrorMessage()
        {
            _DatabaseErrorMessage.Clear();
        }

        public static void ResetErrorMessage()
        {
            // Empties the old collection before swapping in a new one, so a caller still holding
            // the earlier reference sees it empty and never gets the fresh "No error" entry; read
            // it again through GetErrorMessage.
            _DatabaseErrorMessage.Clear();

            _DatabaseErrorMessage = new ObservableCollection<VCNL4030X01_SensorOnly_ErrorMessage_Database>()
            {
                new VCNL4030X01_SensorOnly_ErrorMessage_Database()
                {
                    Index = 0,
                    ErrorMessage = "No error"
                }
            };
        }

        public static void RemoveErrorMessage(int index)
        {
            _DatabaseErrorMessage.RemoveAt(index);
        }

        public static void InsertErrorMessage(int index, VCNL4030X01_SensorOnly_ErrorMessage_Database errormessage)
        {
            _DatabaseErrorMessage.Insert(index, errormessage);
        }
    }
}
