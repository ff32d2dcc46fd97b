/*
 * View model class with no members, created by the upgrade manager control.
 */
namespace UwpToolUpgrader.UI.UpgradeManager
{
    public class UpgradeManagerViewModel
    {
    }
}
