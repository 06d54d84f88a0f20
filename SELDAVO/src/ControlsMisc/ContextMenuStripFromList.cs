/*
 * Builds a WinForms context menu with one check-on-click entry per list item, each entry stored in
 * a dictionary keyed by its item. Clicking an entry first calls the supplied handler with the item
 * and its list position, then checks the clicked entry and unchecks the rest, so the menu works as
 * a single-choice selector. SelectMenuItem finds an item's entry and simulates a click, which runs
 * the same handler and check update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ControlsMisc
{
    public class ContextMenuStripFromList<T>
    {
        public readonly ContextMenuStrip menuStrip;
        public readonly Dictionary<T, ToolStripMenuItem> toolStripMenuDictionary;
        public readonly List<T> Items;

        public delegate void CMSClickedEventHandler(object sender, EventArgs e, T item, int index);

        public ContextMenuStripFromList(List<T> items, CMSClickedEventHandler handler, string name)
        {
            menuStrip = new ContextMenuStrip();
            toolStripMenuDictionary = new Dictionary<T, ToolStripMenuItem>();
            Items = items;

            menuStrip.Name = name;
            menuStrip.SuspendLayout();
            for (int i = 0; i < Items.Count; i++)
            {
                T item = Items[i];
                // Copied on each pass so every click lambda captures its own position instead of
                // the single shared loop variable.
                int index = i;
                var itemEvent = new ToolStripMenuItem
                {
                    Text = item.ToString(),
                    CheckOnClick = true,
                    Size = new Size(101, 22),
                    Name = "toolStripMenuItem" + name + item.ToString(),
                };
                itemEvent.Click += (object o, EventArgs e) =>
                {
                    handler?.Invoke(o, e, item, index);
                    foreach (var tsmi in menuStrip.Items)
                    {
                        if (tsmi is ToolStripMenuItem itemTool) itemTool.Checked = tsmi == o;
                    }
                };
                menuStrip.Items.Add(itemEvent);
                // Dictionary.Add throws on a duplicate key, so the list must hold items that are
                // distinct under their equality.
                toolStripMenuDictionary.Add(item, itemEvent);
            }
            menuStrip.ResumeLayout();
        }
        public bool SelectMenuItem(T item)
        {
            if (toolStripMenuDictionary.TryGetValue(item, out ToolStripMenuItem tsmI))
            {
                tsmI.PerformClick();
                return true;
            }
            return false;
        }
    }
}
