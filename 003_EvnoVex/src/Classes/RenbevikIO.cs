/*
 * Helps pick and read import files. SelectImportedFile turns the requested extensions into an
 * OpenFileDialog filter, shows the dialog and returns the chosen path, or null after a warning
 * box. ImportDataFromExcel starts Excel through interop and reads the active sheet's used range
 * into a DataTable of string columns, using the first row as column names. It then closes Excel
 * and restores the thread culture. IsExistExtension is the list lookup SelectImportedFile uses to
 * keep an extension pair from being added twice.
 */
using System;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Collections;

namespace EvnoVex.Classes
{
    class RenbevikIO
    {

        public RenbevikIO()
        {
        }

        /// <summary>
        /// Compares each element's ToString with Extension exactly, case-sensitively, and stops at
        /// the first match; an empty list gives false without looping. The else branch only ends
        /// the loop on its last pass, which gives the same result as the loop running out.
        /// </summary>
        private bool IsExistExtension(ArrayList arrList, string Extension)
        {
            bool Exist = false;
            
            if(arrList.Count <= 0 || arrList == null)
            {
                return Exist;
            }

            for (int i = 0; i < arrList.Count; i++)
            {
                if (arrList[i].ToString() == Extension)
                {
                    Exist = true;
                    break;
                }
                else
                    if (i + 1 == arrList.Count)
                    {
                        Exist = false;
                        break;
                    }
            }
            return Exist;
        }

        /// <summary>
        /// Returns null for a null path without starting Excel, so a cancelled SelectImportedFile
        /// result can be passed straight in. Errors from opening the workbook or reading the used
        /// range are not caught here; they reach the caller after the finally block has run.
        /// Example: a used range of three rows by two columns with headers Ad and Ad gives columns
        /// Ad and Column1 and two data rows.
        /// </summary>
        public DataTable ImportDataFromExcel(string path)
        {
            if (path != null)
            {
                DataTable dtResult = new DataTable();

                CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
                // IndexOf > 0 only matches "tr" past the first character, as in "tr-TR", where
                // "TR" is found at index 3. The culture is switched to en-US and is restored
                // afterwards.
                if (Culture.Name.ToString().IndexOf("tr") > 0 || Culture.Name.ToString().IndexOf("TR") > 0)
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                Excel.ApplicationClass excel = null;
                Excel.Workbook workbook = null;
                Excel.Worksheet worksheet;
                Excel.Range range;

                int rw, cl;

                String name = String.Empty;
                int totalRows;
                int totalColumns;
                string[] RowValues;

                try
                {
                excel = new Excel.ApplicationClass();
                // The workbook is opened read-only (third argument true). The workbook is closed
                // and Excel is quit afterwards, also on errors.
                workbook = excel.Workbooks.Open(path, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                worksheet = (Excel.Worksheet)workbook.ActiveSheet;

                // The loops below address cells 1..totalRows by 1..totalColumns, counted from the
                // sheet's first row and column.
                totalRows = worksheet.UsedRange.Rows.Count;
                totalColumns = worksheet.UsedRange.Columns.Count;

                // One array is reused for every data row. Rows.Add copies its values into a new
                // row, so reading the next row does not change rows already added.
                RowValues = new string[totalColumns];

                if (worksheet != null)
                {
                    range = worksheet.UsedRange;
                    if (range != null)
                    {
                        for (cl = 1; cl <= totalColumns; cl++)
                        {
                            try
                            {
                                // A header read that fails becomes null. Contains(null) and
                                // Add(null) then give an auto-named column. A repeated header name
                                // also gets an auto-named column, so columns match RowValues.
                                name = System.Convert.ToString(((Excel.Range)worksheet.Cells[1, cl]).Value2);
                            }
                            catch
                            {
                                name = null;
                            }
                            if (!dtResult.Columns.Contains(name))
                                dtResult.Columns.Add(name);
                            else
                                dtResult.Columns.Add();
                        }
                        // Data starts at row 2 because row 1 supplied the column names; a used
                        // range of one row yields a table with columns and no rows.
                        for (rw = 2; rw <= totalRows; rw++)
                        {
                            for (cl = 1; cl <= totalColumns; cl++)
                            {
                                try
                                {
                                    // Value2 of an empty cell is null, so ToString throws and the
                                    // catch stores null, which becomes DBNull in the row. Numbers
                                    // are turned into text under the possibly switched culture;
                                    // for example, 1.5 becomes "1.5" rather than "1,5" when a
                                    // Turkish culture was replaced by en-US.
                                    RowValues[cl - 1] = System.Convert.ToString(((Excel.Range)worksheet.Cells[rw, cl]).Value2.ToString());
                                }
                                catch
                                {
                                    RowValues[cl - 1] = null;
                                }
                            }
                            dtResult.Rows.Add(RowValues);
                        }
                    }
                }

                }
                finally
                {
                    // Passing false as the first argument closes the workbook without saving.
                    if (workbook != null)
                        workbook.Close(false, false, null);
                    if (excel != null)
                        excel.Quit();
                    Thread.CurrentThread.CurrentCulture = Culture;
                }

                return dtResult;
            }
            else
                return null;
        }

        /// <summary>
        /// Builds the dialog filter from the given extensions, compared in lower case. Example:
        /// ("XLSX", "txt") gives "Excel Dosyaları (*.xls,*.xlsx)|*.xls;*.xlsx|Metin Dosyası
        /// (*.txt)|*.txt" once the trailing pipe is trimmed.
        /// </summary>
        public string SelectImportedFile(params String[] Extension)
        {
            string Filtre = string.Empty;

            ArrayList list = new ArrayList();

            if (Extension.Length == 0 || Extension == null)
            {//Veri disaridan filtre alinmadiysa tum dosyalar filtrelenir.
                Filtre += "Tüm Dosyalar (*.*)|*.*";
            }
            else
            {
                for (int i = 0; i < Extension.Length; i++)
                {
                    switch (Extension[i].ToLower())
                    {
                        // xls and xlsx are recorded together with one shared entry, so a later
                        // request for either finds it in the list and adds nothing. For example,
                        // ("xls", "xlsx") yields a single Excel entry; doc and docx below work the
                        // same way.
                        case "xls":
                            if (!IsExistExtension(list, "xls"))
                            {
                                list.Add("xls");
                                if(!IsExistExtension(list, "xlsx"))
                                {
                                    list.Add("xlsx");
                                    Filtre += "Excel Dosyaları (*.xls,*.xlsx)|*.xls;*.xlsx|";
                                }
                            }

                            break;
                        case "xlsx":
                            if (!IsExistExtension(list, "xlsx"))
                            {
                                list.Add("xlsx");
                                if (!IsExistExtension(list, "xls"))
                                {
                                    list.Add("xls");
                                    Filtre += "Excel Dosyaları (*.xls,*.xlsx)|*.xls;*.xlsx|";
                                }
                            }

                            break;
                        case "xml":
                            if (!IsExistExtension(list, "xml"))
                            {
                                list.Add("xml");
                                Filtre += "XML Dosyası (*.xml)|*.xml|";
                            }
                            break;

                        case "txt":
                            if (!IsExistExtension(list, "txt"))
                            {
                                list.Add("txt");
                                Filtre += "Metin Dosyası (*.txt)|*.txt|";
                            }
                            break;

                        case "doc":
                            if (!IsExistExtension(list, "doc"))
                            {
                                list.Add("doc");
                                if (!IsExistExtension(list, "docx"))
                                {
                                    list.Add("docx");
                                    Filtre += "Word Dosyaları (*.doc,*.docx)|*.doc;*.docx|";
                                }
                            }

                            break;
                        case "docx":
                            if (!IsExistExtension(list, "docx"))
                            {
                                list.Add("docx");
                                if (!IsExistExtension(list, "doc"))
                                {
                                    list.Add("doc");
                                    Filtre += "Word Dosyaları (*.doc,*.docx)|*.doc;*.docx|";
                                }
                            }

                            break;
                        // rtf and unrecognised extensions are not recorded in the list, so each
                        // repeat appends another entry.
                        case "rtf":
                            Filtre += "Zengin Metin Dosyası (*.rtf)|*.rtf|";
                            break;

                        // An unrecognised extension such as "csv" adds an all-files entry.
                        default:
                            Filtre += "Tüm Dosyalar (*.*)|*.*|";
                            break;
                    }
                }
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Every entry built in the loop ends with a separator. Dropping the last one keeps the
            // text as description|pattern pairs, which OpenFileDialog.Filter requires; the
            // all-files filter used for no arguments has no trailing pipe and is left as it is.
            if (Filtre.Substring(Filtre.Length - 1, 1) == "|")
            {
                Filtre = Filtre.Remove(Filtre.Length - 1, 1);
            }
            openFileDialog.Filter = Filtre;

            DialogResult Result = openFileDialog.ShowDialog();

            if (openFileDialog.FileName != null && Result == DialogResult.OK)
            {
                // InitialDirectory of this new dialog is empty and FileName already holds the full
                // path, so the concatenation returns that path.
                return ((openFileDialog.InitialDirectory) + (openFileDialog.FileName));
            }
            else
            {
                // Cancelling or closing the dialog shows this warning and returns null.
                System.Windows.Forms.MessageBox.Show("Lütfen Dosya Seçiniz.", "OKUMA HATASI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return null;
            }
        }
    }
}
