/*
 * Two-level logging contract, info and error, taking plain message strings.
 */
namespace UwpToolUpgrader.Model.Management.Logger
{
    public interface ILoggerManager
    {
        void AddLogInfo(string message);
        void AddLogError(string message);
    }
}
