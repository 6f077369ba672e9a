using System.Windows.Controls;
using System.Windows.Input;

namespace MisaRen.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// For a letter or digit key, selects and scrolls to the next row after the selected one,
        /// wrapping round, whose first column's text starts with that character.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid grid, Key key)
        {
            var text = key.ToString();
            if (text.StartsWith("NumPad"))
            {
                text = text.Substring("NumPad".Length);
            }
            else if (text.Length == 2 && text[0] == 'D')
            {
                text = text.Substring(1);
            }
            if (text.Length != 1 || !char.IsLetterOrDigit(text[0]) || grid.Columns.Count == 0)
            {
                return;
            }
            var count = grid.Items.Count;
            for (var i = 1; i <= count; i++)
            {
                var item = grid.Items[(grid.SelectedIndex + i + count) % count];
                var cellText = grid.Columns[0].OnCopyingCellClipboardContent(item)?.ToString();
                if (cellText != null && cellText.StartsWith(text, System.StringComparison.OrdinalIgnoreCase))
                {
                    grid.SelectedItem = item;
                    grid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
