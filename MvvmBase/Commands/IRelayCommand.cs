namespace MvvmBase.Commands
{
    using System.Windows.Input;

    /// <summary>
    /// A command that a view binds to and that runs a view model action.
    /// </summary>
    public interface IRelayCommand : ICommand
    {
    }
}
