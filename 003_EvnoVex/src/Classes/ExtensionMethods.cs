/*
 * Adds each distinct value of one DataTable column to a RenbevikComboBox as a string item, in
 * sorted order. Existing items are kept, and any exception is swallowed, leaving the items added
 * before it.
 */
using System;
using System.Data;
using EvnoVex.Components;

namespace EvnoVex.Classes
{
    public static class ExtensionMethods
    {
        public static void Distinct(this DataTable dtable1, ref RenbevikComboBox cmbFiltre1, string ColumnName)
        {
            try
            {
                // The sort is set on the caller's own DefaultView, so other views or bindings of
                // that table also see the new order.
                dtable1.DefaultView.Sort = ColumnName;
                DataTable tempTable = dtable1.DefaultView.ToTable(true, new string[] { ColumnName });
                for (int i = 0; i < tempTable.Rows.Count; i++)
                {
                    // A DBNull value becomes an empty-string item.
                    cmbFiltre1.Items.Add(tempTable.Rows[i][ColumnName].ToString());
                }
            }
            catch (Exception)
            {
                  
            }

        }
    }
}
