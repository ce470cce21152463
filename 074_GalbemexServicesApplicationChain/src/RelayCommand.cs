/*
 * Adapts a delegate to ICommand: always executable, with CanExecuteChanged forwarded to
 * CommandManager.RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// A command that runs the given action with the command parameter.
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> m_execute;

        public RelayCommand(Action<T> execute)
        {
            m_execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // The cast throws if the parameter is not a T, or if it is null while T is a value
            // type.
            m_execute((T)parameter);
        }
    }
}
