// Stand-in for the GUI container's COM type library STDGUITYPELIBLib: the interfaces that this project uses, called and implemented members only.
namespace STDGUITYPELIBLib
{
    // implemented by a page that the GUI container can navigate from
    public interface ISTDGUIModuleNavigate
    {
        void SetNavigateCallback(ISTDGUIModuleNavigateCB pModuleNavigateCB);
        void ReleaseNavigate();
    }

    // the GUI container's callback a page navigates through
    public interface ISTDGUIModuleNavigateCB
    {
        void TreeNavigate(string bstrPath);
        void ReleaseNavigate();
    }
}
