/*
 * WPF user control that creates its own view model once at construction.
 */
using System.Windows.Controls;

namespace UwpToolUpgrader.UI.UpgradeManager.Pages
{
    public class UcUpgradeManager : UserControl
    {
        public UpgradeManagerViewModel ViewModel { get; } = new UpgradeManagerViewModel();
    }
}
