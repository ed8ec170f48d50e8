/*
 * Wraps caller-supplied delegates as a WPF ICommand: Execute hands the parameter straight to the
 * stored action, and CanExecute consults the optional predicate.
 */
using System;
using System.Windows.Input;

namespace VCNL4030X01.VCNL4030X01_SensorOnly.VCNL4030X01_ViewModels
{
    public class VCNL4030X01_SensorOnly_ViewModelCommand : ICommand
    {
        private readonly Action<object> _executeAction;
        private readonly Predicate<object> _canExecuteAction;
        /// <summary>
        /// Handlers are forwarded to CommandManager.RequerySuggested, so WPF re-asks CanExecute on
        /// its own input and focus changes; this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }
        public VCNL4030X01_SensorOnly_ViewModelCommand(Action<object> executeAction, Predicate<object> canExecuteAction)
        {
            _executeAction = executeAction;
            _canExecuteAction = canExecuteAction;
        }
        public VCNL4030X01_SensorOnly_ViewModelCommand(Action<object>executeAction)
        {
            _executeAction = executeAction;
            _canExecuteAction = null;
        }
        /// <summary>
        /// Without a predicate, as with the single-argument constructor, the command reports
        /// enabled for every parameter.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (_canExecuteAction == null)
            {
                return true;
            }
            else
            {
                return _canExecuteAction(parameter);
            }
        }
        public void Execute(object parameter)
        {
            _executeAction(parameter);
        }
    }
}
