/*
 * Holds an empty class whose parameterless constructor does nothing.
 */
namespace MisaRen.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
            
        }
    }
}
