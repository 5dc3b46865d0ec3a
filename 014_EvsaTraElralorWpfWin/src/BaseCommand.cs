/*
 * Adapts a delegate to WPF's ICommand. Execute runs whichever action the constructor stored,
 * passing the command parameter only to the Action<object> form. CanExecute always returns true.
 */
using System;
using System.Windows.Input;

namespace EvsaTra.Elralor.Wpf.Win
{
    public class BaseCommand: ICommand
    {
        private Action action;
        private Action<string> getMessage;
        private Action<object> actionT;
        public BaseCommand(Action action)
        {
            this.action = action;
        }
        public BaseCommand(Action<object> action)
        {
            this.actionT = action;
        }
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (action != null) { action(); }
            if (actionT != null) { actionT(parameter); }
        }
    }
}
