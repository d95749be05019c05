/*
 * Adds a "filter by this field" entry with an embedded text box to a context menu, and turns text
 * typed into it into a filter on one BindingSource. When the menu opens, the entry is enabled or
 * disabled from the FilteringSupport flag of the control it was opened over, and the field of that
 * control's first data binding is stored. Typing then filters the binding source by that stored
 * field, so the menu must be opened over a bound control before the typed text has a field to
 * match.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using EvnoVex.Components;


namespace EvnoVex.Classes
{
    public class FilteringManager
    {
        /// <summary>
        /// Target of every Filter and RemoveFilter call; it is set once, in the constructor.
        /// </summary>
        private BindingSource m_BindingSource;
        /// <summary>
        /// Updated only when the control under the menu has at least one binding. Opening the menu
        /// over an unbound control keeps the field from the previous opening, so text typed then
        /// filters that earlier field.
        /// </summary>
        private string m_ActiveField;

        /// <summary>
        /// Stores the binding source, hooks the menu's Opened event and appends the filter entry.
        /// Constructing a second manager on the same menu adds a second entry and a second handler.
        /// </summary>
        public FilteringManager(ref RenbevikContextMenuStrip ctxMenu, BindingSource bindSource)
        {
            m_BindingSource = bindSource;
            ctxMenu.Opened += new EventHandler(ctxMenu_Opened);
            AddMenuItems(ref ctxMenu);
        }

        /// <summary>
        /// Focus aktif oldugunda sağ click menunun o control üzerindeki durumun filtereleme destegi açık olup olmadigina göre ona göre filterleme yaptiriyor.
        /// </summary>
        /// <param name="ControlSource"></param>
        /// <param name="sender"></param>
        private void FilteringSupport(string ControlSource, object sender)
        {
            // ControlSource is the control's ToString text, checked against these type names in
            // this order. For a matched type, the entry's Enabled mirrors the control's
            // FilteringSupport flag; any other control leaves the entry enabled.
            if (ControlSource.Contains("RenbevikTextBox"))
            {
                if (((RenbevikTextBox)((ContextMenuStrip)sender).SourceControl).FilteringSupport == false)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikComboBox"))
            {
                if (((RenbevikComboBox)((ContextMenuStrip)sender).SourceControl).FilteringSupport == false)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikMaskedTextBox"))
            {
                if (((RenbevikMaskedTextBox)((ContextMenuStrip)sender).SourceControl).FilteringSupport == false)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikDateTimePicker"))
            {
                if (((RenbevikDateTimePicker)((ContextMenuStrip)sender).SourceControl).FilteringSupport == false)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = true;
                }
            }
            else if (ControlSource.Contains("RenbevikRichTextBox"))
            {
                if (((RenbevikRichTextBox)((ContextMenuStrip)sender).SourceControl).FilteringSupport == false)
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = false;
                }
                else
                {
                    ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = true;
                }
            }
            else
            {
                ((ContextMenuStrip)sender).Items["ctxItemFiltering"].Enabled = true;
            }
        }

        /// <summary>
        /// Builds the entry named ctxItemFiltering, which is the name FilteringSupport looks up,
        /// with a ToolStripTextBox in its drop-down. The TextChanged handler is attached last, so
        /// assigning the initial empty text does not run the filter.
        /// </summary>
        private void AddMenuItems(ref RenbevikContextMenuStrip ctxMenu)
        {
            ToolStripMenuItem filteringMenuItem = new ToolStripMenuItem();
            filteringMenuItem.Name = "ctxItemFiltering";
            filteringMenuItem.Text = "Bu alana göre filterele";



            ToolStripTextBox menuitemFilterTextBox = new ToolStripTextBox();
            menuitemFilterTextBox.Name = "ctxItemFilterText";
            menuitemFilterTextBox.Text = "";

            menuitemFilterTextBox.Tag = "FilterText";

            filteringMenuItem.DropDownItems.Add(menuitemFilterTextBox);

            ctxMenu.Items.Add(filteringMenuItem);

            menuitemFilterTextBox.TextChanged += new EventHandler(menuitemFilterTextBox_TextChanged);
        }

        /// <summary>
        /// Runs on every opening of the menu. It first sets the entry's Enabled state, then records
        /// the field of the control's first binding only. BindingField is the last part of the
        /// bound member; for example, "Student.Name" gives "Name".
        /// </summary>
        private void ctxMenu_Opened(object sender, EventArgs e)
        {
            //Focus'ta olan sağ click menünün üzerinde bulunduğu (sağ clickin yapıldığı) control
            string ItemType = ((ContextMenuStrip)sender).SourceControl.ToString();
            FilteringSupport(ItemType, sender);

            //Eğer control binding yapılmışsa, control üzerindeki display bilgileri
            if (((ContextMenuStrip)sender).SourceControl.DataBindings.Count > 0)
                m_ActiveField = ((ContextMenuStrip)sender).SourceControl.DataBindings[0].BindingMemberInfo.BindingField;
        }
        /// <summary>
        /// Each text change rebuilds the whole filter as a prefix match on m_ActiveField. With
        /// field Name and text O'Ne, the filter is Name LIKE 'O''Ne%'; doubling the quote keeps the
        /// apostrophe literal. Clearing the text removes the filter.
        /// </summary>
        private void menuitemFilterTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string filterchars = ((ToolStripTextBox)sender).Text;
                if (filterchars == "" || filterchars == null)
                    m_BindingSource.RemoveFilter();
                else
                    m_BindingSource.Filter = m_ActiveField + " LIKE '" + filterchars.Replace("'", "''") + "%'";
                Console.WriteLine("Filtreleme test ediliyor...");
            }
            catch (Exception ex)
            {
                // Failures, such as an expression the binding source rejects, go to the database
                // log rather than to the user.
                ExceptionLogger.WriteLog(ex, "FilteringManager", "menuitemFilterTextBox_TextChanged");

            }
        }

    }
}
