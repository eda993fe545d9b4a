// Stand-in for the SunnyUI control library (namespace Sunny.UI), written from the project's callers:
// the designers of Electricity, Form_SaomaSet, Form_PLCconnect and Form1, and the code of Form1 and its
// dialogs. Each control derives from the matching Windows Forms control; the look-only properties the
// designers set are plain stored properties.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom
    }

    public enum UIMenuStyle
    {
        Custom
    }

    public class UIGroupBox : GroupBox
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UITextBox : TextBox
    {
        public UIStyle Style { get; set; }
        public Color FillColor2 { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public int ButtonSymbol { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UISymbolButton : Button
    {
        public UIStyle Style { get; set; }
        public int Symbol { get; set; }
        public Font TipsFont { get; set; }
    }

    public class UIHeaderButton : Button
    {
    }

    public class UIProcessBar : ProgressBar
    {
    }

    public class UITabControlMenu : TabControl
    {
        public UIStyle Style { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public Color TabBackColor { get; set; } = SystemColors.Control;
        public Color TabSelectedColor { get; set; } = SystemColors.Window;
        public Color TabSelectedForeColor { get; set; } = SystemColors.ControlText;
        public Color TabUnSelectedForeColor { get; set; } = SystemColors.ControlText;

        // The designers set DrawMode to OwnerDrawFixed, so the tab headers are drawn here.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count)
                return;
            bool selected = e.Index == SelectedIndex;
            using (SolidBrush back = new SolidBrush(selected ? TabSelectedColor : TabBackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds,
                selected ? TabSelectedForeColor : TabUnSelectedForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    // A menu bar of top-level ToolStripMenuItems with their drop-down items. A click on an item
    // that has no drop-down items raises MenuItemClick with the item's text, the index of its
    // top-level menu in Items and its index in that menu's DropDownItems (0 for a top-level item).
    public class UINavBar : MenuStrip
    {
        public delegate void OnMenuItemClick(string itemText, int menuIndex, int pageIndex);

        public event OnMenuItemClick MenuItemClick;

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            if (e.Item is ToolStripMenuItem menu)
            {
                menu.Click += Menu_Click;
                menu.DropDownItemClicked += Menu_DropDownItemClicked;
            }
        }

        // A top-level item with drop-down items only opens its drop-down.
        private void Menu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            if (menu.HasDropDownItems)
                return;
            MenuItemClick?.Invoke(menu.Text, Items.IndexOf(menu), 0);
        }

        private void Menu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            MenuItemClick?.Invoke(e.ClickedItem.Text, Items.IndexOf(menu), menu.DropDownItems.IndexOf(e.ClickedItem));
        }
    }

    public static class StringEx
    {
        // Text that is not a number (or null) gives 0.
        public static double ToDouble(this string s)
        {
            double value;
            return double.TryParse(s, out value) ? value : 0;
        }

        public static bool IsNullOrEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }
    }
}
