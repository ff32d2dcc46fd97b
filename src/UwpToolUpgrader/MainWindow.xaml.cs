/*
 * Main window of the upgrader: it binds to the embedded upgrade view's view model and asks the
 * user to confirm before closing.
 */
using System.ComponentModel;
using System.Windows;
using UwpToolUpgrader.Localization;
using UwpToolUpgrader.Model.Management.Logger;

namespace UwpToolUpgrader
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private static LoggerManager _logger => LoggerManager.Instance;

        public MainWindow()
        {
            InitializeComponent();
            // Using the embedded view's view model lets the window's own bindings see the same
            // state.
            DataContext = UcUpgradeManagerView.ViewModel;
        }

        private void MainWindow_OnClosing(object sender, CancelEventArgs e)
        {
            if (MessageBox.Show(Keys.Application.UserMessages.Questions.AbortUpgrade,
                    Keys.Application.UserMessages.Warnings.Warning,
                    MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                Application.Current.Shutdown();
            }
            else
            {
                // On No, the close is logged and cancelled, so the window stays open.
                _logger.AddLogInfo("Avoiding by user");
                e.Cancel = true;
            }
        }

    }
}
