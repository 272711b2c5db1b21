// Stand-in for Betavib.MVVM.CommandHandler, which can't be had here: only the members that SAM calls.
using System;
using System.Windows.Input;

namespace Betavib.MVVM
{
    /// <summary>
    /// Command that runs an action with the command parameter while canExecute returns true.
    /// </summary>
    public class CommandHandler : ICommand
    {
        private readonly Action<object> _action;
        private readonly Func<bool> _canExecute;

        public CommandHandler(Action<object> action, Func<bool> canExecute)
        {
            _action = action;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _canExecute();

        public void Execute(object parameter) => _action(parameter);
    }
}
