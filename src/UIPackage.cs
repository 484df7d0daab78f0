/*
 * Numbers UI areas from zero; Utils is the value the combo helpers pass to LResManager.GetString.
 */
namespace Calbelia.Pen.Utils
{
    public enum UIPackage
    {
        Synchro = 0,
        Viewer,
        MyPenDocuments,
        DocumentProperties,
        RuleConfiguration,
        DocumentRenderer ,
        Utils,
        ControlPanel,
        CPTabs,
        Search,
        TrayIcon,
        RuleManagerAction
    }
}
