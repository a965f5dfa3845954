/*
 * Stand-in for the WPF data object interface that the takeoff host hands to a plug-in on paste and
 * drop (WPF does not load under Mono): only the members the plug-in calls.
 */
namespace System.Windows
{
    public interface IDataObject
    {
        object GetData(string format);
        string[] GetFormats();
    }
}
