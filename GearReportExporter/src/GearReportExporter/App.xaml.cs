/*
 * Starts the application by showing a MainView with no owner command, so its view model
 * initializes as not new.
 */
using System.Windows;
using GearReportExporter.Views.MainView;

namespace GearReportExporter
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            var mainView = new MainView(null);
            mainView.Show();
        }
    }
}
