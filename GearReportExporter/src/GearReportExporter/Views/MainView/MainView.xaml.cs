/*
 * Hosts the gear report window for a command and hides the window instead of closing it, so the
 * same instance can be shown again. The command-taking constructor sets a MainViewModel as
 * DataContext. Each time the window becomes visible, that view model is initialized with whether
 * the command is new.
 */
using CommonUtils.Helpers;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CytaVik.Toolkit.Command.Optional;

namespace GearReportExporter.Views.MainView
{
    public partial class MainView : WPFToolkitForm
    {
        private MainViewModel viewModel;
        private CytaVik.CustomCommands.GearReportExporter ownerCommand;

        /// <summary>
        /// This constructor sets no view model.
        /// </summary>
        public MainView()
        {
            InitializeComponent();
        }

        public MainView(CytaVik.CustomCommands.GearReportExporter command)
        {
            this.ownerCommand = command;
            InitializeComponent();

            viewModel = new MainViewModel(command, Dispatcher);
            DataContext = viewModel;
            viewModel.WindowClose += (s, e) =>
            {
                // Closing through the view model marks the form accepted. Closing the window
                // directly (Form_Closing) marks it rejected. Both paths only hide the window.
                FormAccepted = true;
                this.Hide();
            };
        }

        private void Form_Closing(object sender, CancelEventArgs e)
        {
            // Cancelling the close keeps the window object alive for the next Show.
            e.Cancel = true;
            FormAccepted = false;
            this.Hide();
        }

        private void Form_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = (MainViewModel)DataContext;
            // Initialization runs on every change to visible, not only the first one.
            if (vm != null && this.Visibility == Visibility.Visible)
            {
                if (ownerCommand != null)
                {
                    vm.Initialize(ownerCommand.IsNewCommand);
                }
                else
                {
                    // Without an owner command, the window is always initialized as an existing
                    // command.
                    vm.Initialize(false);
                }
            }
        }
    }
}
