namespace MisaRen.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An item of the tool-tip help.
    /// </summary>
    public class HelpItem
    {
    }
}
