// Stand-in for the host application's SDK: its relay command.
using System;
using System.Windows.Input;

namespace Travelport.MvvmHelper
{
    /// <summary>
    /// A command that runs the action it is made from.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
