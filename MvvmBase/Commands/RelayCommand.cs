/*
 * Wraps a parameterless action as a WPF command that can always run and ignores its command
 * parameter.
 */
namespace MvvmBase.Commands
{
    using System;

    /// <summary>
    /// Runs the given action when executed. It can always execute.
    /// </summary>
    public class RelayCommand : IRelayCommand
    {
        private readonly Action execute;

        public RelayCommand(Action execute)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        /// <summary>
        /// Handlers are not stored, since CanExecute never changes and there is nothing to raise.
        /// </summary>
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
            execute();
        }
    }
}
