// Part of the FT260 bridge library stand-in: keeps the handles the program opened.
using System;
using System.Collections.ObjectModel;

namespace FT260.FT260_Models
{
    public class FT260_Database
    {
        public IntPtr FT260EventHandler_Backup { get; set; }
    }

    public class FT260_DatabaseManager
    {
        public static void AddFT260Handler(FT260_Database ft260handler)
        {
            _DatabaseFT260Handler.Add(ft260handler);
        }

        public static ObservableCollection<FT260_Database> _DatabaseFT260Handler = new ObservableCollection<FT260_Database>();
    }
}
