using System;
using System.Windows;

namespace MisaRen.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// A window whose modeless tool-tip help windows stay beside its right edge.
    /// </summary>
    public class HelpWindowBase : Window
    {
        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            PlaceOwnedWindows();
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            PlaceOwnedWindows();
        }

        private void PlaceOwnedWindows()
        {
            foreach (Window window in OwnedWindows)
            {
                window.Left = Left + ActualWidth;
                window.Top = Top;
            }
        }
    }
}
