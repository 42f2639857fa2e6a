/*
 * Lists the kinds of scan result. ControlAppID is fixed at 1 and each later member counts up by
 * one, so ControlProcServer is 2 and Mru, the last, is 27.
 */
namespace VTRegScan
{
    public enum RESULT_TYPE
    {
        ControlAppID = 1,
        ControlProcServer,
        ControlTypeLib,
        ControlInterfaceType,
        ControlInterfaceProxy,
        ControlTypeHelp,
        ControlTypeWin32,
        ControlClassSubExt,
        ControlClassSubOpen,
        ControlClassSubEdit,
        User,
        FullClassName,
        FullClsid,
        FullIcon,
        Font,
        Help,
        Shared,
        Startup,
        Uninstall,
        Vdf,
        HistoryExplorer,
        HistoryStart,
        HistoryLink,
        HistoryMenu,
        DeepMs,
        DeepSft,
        Mru

    }
}
