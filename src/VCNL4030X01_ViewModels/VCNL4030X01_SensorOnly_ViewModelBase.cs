/*
 * Gives view models the standard change notification: OnPropertyChanged raises PropertyChanged
 * with the given name, and does nothing while no handler is attached.
 */
using System.ComponentModel;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public abstract class VCNL4030X01_SensorOnly_ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
