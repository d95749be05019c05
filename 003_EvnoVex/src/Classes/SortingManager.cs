/*
 * Adds a sorting submenu with ascending, descending and cancel entries to a context menu, and
 * applies the chosen entry as the Sort string of one BindingSource. Each time the menu opens, the
 * submenu is enabled or disabled from the source control's SortingSupport flag, and the field of
 * that control's first data binding is stored in m_ActiveField. A later click on a submenu entry
 * builds the Sort string from that stored field, so the Opened handler must already have run over
 * a bound control.
 */
using System;
using System.Windows.Forms;
using EvnoVex.Components;

namespace EvnoVex.Classes
{
    public class SortingManager
    {
        private BindingSource m_BindingSource;
        /// <summary>
        /// Written only by ctxMenu_Opened and read by SortMenuItemClicked; it is null until the
        /// menu first opens over a bound control, and when the menu opens over an unbound control
        /// the previous field is kept.
        /// </summary>
        private string m_ActiveField;

        /// <summary>
        /// Subscribes to Opened before adding the submenu; the menu itself is not stored, so these
        /// handlers are the only link back to it.
        /// </summary>
        public SortingManager(ref RenbevikContextMenuStrip ctxMenu, BindingSource bindSource)
        {
            m_BindingSource = bindSource;

            ctxMenu.Opened += new EventHandler(ctxMenu_Opened);
            AddMenuItems(ref ctxMenu);
        }

        /// <summary>
        /// Picks a cast by substring of the control's ToString(), which for a control starts with
        /// its type's full name, then sets the item named ctxItemSorting to that control's
        /// SortingSupport value; for example, a RenbevikComboBox with SortingSupport false disables
        /// the submenu. A control of any other type gets the submenu enabled.
        /// </summary>
        void SortingSupport(String ControlSource, object sender)
        {
            if (ControlSource.Contains("RenbevikTextBox"))
            {
                if (!((RenbevikTextBox)(((ContextMenuStrip)sender).SourceControl)).SortingSupport)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikComboBox"))
            {
                if (!((RenbevikComboBox)(((ContextMenuStrip)sender).SourceControl)).SortingSupport)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikMaskedTextBox"))
            {
                if (!((RenbevikMaskedTextBox)(((ContextMenuStrip)sender).SourceControl)).SortingSupport)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikDateTimePicker"))
            {
                if (!((RenbevikDateTimePicker)(((ContextMenuStrip)sender).SourceControl)).SortingSupport)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikRichTextBox"))
            {
                if (!((RenbevikRichTextBox)(((ContextMenuStrip)sender).SourceControl)).SortingSupport)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = true;
                }
            }
            else
            {
                ((ContextMenuStrip)sender).Items["ctxItemSorting"].Enabled = true;
            }
        }

        void AddMenuItems(ref RenbevikContextMenuStrip ctxMenu)
        {
            ToolStripMenuItem ctxItemSort = new ToolStripMenuItem();
            // This name is the key that SortingSupport uses to find the submenu in the menu's
            // Items.
            ctxItemSort.Name = "ctxItemSorting";
            ctxItemSort.Text = "Sıralama";

            ToolStripMenuItem ctxItemAscending = new ToolStripMenuItem();
            ctxItemAscending.Name = "ctxItemAZSorting";
            ctxItemAscending.Text = "A'dan Z'ye Sırala";
            // The Tag values AZ, ZA and Cancel are the cases switched on in SortMenuItemClicked.
            ctxItemAscending.Tag = "AZ";

            ToolStripMenuItem ctxItemDescending = new ToolStripMenuItem();
            ctxItemDescending.Name = "ctxItemZASorting";
            ctxItemDescending.Text = "Z'dan A'ye Sırala";
            ctxItemDescending.Tag = "ZA";

            ToolStripMenuItem ctxItemCancelSorting = new ToolStripMenuItem();
            ctxItemCancelSorting.Name = "ctxItemCancelSorting";
            ctxItemCancelSorting.Text = "Sıralamayı iptal et";
            ctxItemCancelSorting.Tag = "Cancel";

            ctxItemSort.DropDownItems.Add(ctxItemAscending);
            ctxItemSort.DropDownItems.Add(ctxItemDescending);
            ctxItemSort.DropDownItems.Add(ctxItemCancelSorting);
            ctxMenu.Items.Add(ctxItemSort);

            // The cast holds because all three drop-down items added above are ToolStripMenuItem;
            // one shared handler serves them, and they are told apart by Tag.
            foreach (ToolStripMenuItem item in ctxItemSort.DropDownItems)
            {
                item.Click += new EventHandler(SortMenuItemClicked);
            }
        }

        void ctxMenu_Opened(object sender, EventArgs e)
        {
            String ControlSource = ((ContextMenuStrip)sender).SourceControl.ToString();

            SortingSupport(ControlSource, sender);

            // Only the first binding counts; BindingField is the part after the last dot, so a
            // binding member Orders.Total gives Total.
            if (((ContextMenuStrip)sender).SourceControl.DataBindings.Count > 0)
                m_ActiveField = ((ContextMenuStrip)sender).SourceControl.DataBindings[0].BindingMemberInfo.BindingField;
        }

        void SortMenuItemClicked(object sender, EventArgs e)
        {
            // With no stored field the click does nothing, and the current sort stays as it was.
            if (m_ActiveField != "" && m_ActiveField != null)
            {
                switch (((ToolStripMenuItem)sender).Tag.ToString())
                {
                    case "AZ":
                        // For an active field Name this sets Sort to "Name ASC".
                        m_BindingSource.Sort = m_ActiveField + " ASC";
                        break;

                    case "ZA":
                        m_BindingSource.Sort = m_ActiveField + " DESC";
                        break;

                    case "Cancel":
                        // An empty Sort string removes any ordering.
                        m_BindingSource.Sort = "";
                        break;
                }
            }
        }
    }
}
