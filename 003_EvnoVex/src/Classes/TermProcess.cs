/*
 * Moves term data between SQL Server databases and seeds tables: it empties tables, bulk-copies a
 * table from an older term's database into a new one, counts rows, builds connection strings from
 * the application settings, writes connection settings to the registry, and loads tables from
 * '|'-separated text resources. ClearTable and WriteToServer2 open their own connections through
 * DbService, while GetRecordCount and WriteToTable use the command and connection inherited from
 * DataConnection and close that connection when done. Each of the five working instance methods
 * catches its own exceptions and passes them to the Logger instead of throwing, so a caller learns
 * of a failure only from the log, or from GetRecordCount returning 0.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using EvnoVex.Business;
using System.Data;
using System.IO;
using System.Resources;

namespace EvnoVex.Classes
{
    public class TermProcess : DataConnection
    {
        #region Sýnýf Deðiþkenleri
        //            All Functions and Variables    
        public string servername = "";
        public string usr = "";
        public string pwd = "";

        /// <summary>
        /// Term-copy switches, each starting as true and read or changed through the property of
        /// the same name without the leading underscores.
        /// </summary>
        private bool __OptionFromOldTerm = true;
        private bool __DefinitionFromOldTerm = true;
        private bool __PersonnelFromOldTerm = true;
        private bool __TeacherLessonFromOldTerm = true;
        private bool __PersonnelWorkClockOldTerm = true;
        private bool __PersonnelPhotoOldTerm = true;
        private bool __UserFromOldTerm = true;
        private bool __SecurityFromOldTerm = true;
        private bool __UseOldTerm = true;
        public bool __DoSilently = false;
        public bool m_bCreate = false;

        private DbCommon _dbCommon = new DbCommon();
        private AppSet appset = new AppSet();
        private Logger logger = new Logger();

        #endregion
        #region Genel Fonksiyonlar

        // Genel Fonksiyonlar
        public TermProcess()
        {
        }
        #endregion

        #region Genel Özellikler

        public bool OptionFromOldTerm
        {
            get { return __OptionFromOldTerm; }
            set { __OptionFromOldTerm = value; }
        }
        public bool DefinitionFromOldTerm
        {
            get { return __DefinitionFromOldTerm; }
            set { __DefinitionFromOldTerm = value; }
        }
        public bool PersonnelFromOldTerm
        {
            get { return __PersonnelFromOldTerm; }
            set { __PersonnelFromOldTerm = value; }
        }
        public bool TeacherLessonFromOldTerm
        {
            get { return __TeacherLessonFromOldTerm; }
            set { __TeacherLessonFromOldTerm = value; }
        }
        public bool PersonnelWorkClockOldTerm
        {
            get { return __PersonnelWorkClockOldTerm; }
            set { __PersonnelWorkClockOldTerm = value; }
        }
        public bool PersonnelPhotoOldTerm
        {
            get { return __PersonnelPhotoOldTerm; }
            set { __PersonnelPhotoOldTerm = value; }
        }
        public bool UserFromOldTerm
        {
            get { return __UserFromOldTerm; }
            set { __UserFromOldTerm = value; }
        }
        public bool SecurityFromOldTerm
        {
            get { return __SecurityFromOldTerm; }
            set { __SecurityFromOldTerm = value; }
        }
        public bool UseOldTerm
        {
            get { return __UseOldTerm; }
            set { __UseOldTerm = value; }
        }

        #endregion

        #region Genel Metotlar
        public void ClearTable(string strTableName, string strDbName) //General   
        {
            try
            {
                DbService ds = new DbService();
                using (SqlConnection conn = ds.GetSysConnection(strDbName))
                {
                    conn.Open();
                    SqlCommand cm = new SqlCommand("Delete from " + strTableName, conn);
                    int intCount = cm.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception err)
            {
                logger.ADD("EvnoVex.Classes.TermProcess.cs", "ClearTable()", err.Message, err.Source);
            }
        }
        /// <summary>
        /// Copies all rows of strTableName from the strOldTerm database into the table of the same
        /// name in strDbName. The reader is fully loaded into a DataTable before the bulk copy
        /// runs, so the whole source table is held in memory at once. Rows are appended: rows
        /// already in the destination stay, so a second run duplicates data unless the table was
        /// emptied first, as ClearTable does.
        /// </summary>
        public void WriteToServer2(string strTableName, string strDbName, string strOldTerm)   //General
        {
            try
            {
                DbService ds = new DbService();
                using (SqlConnection sconnection = ds.GetSysConnection(strOldTerm))
                {
                    SqlCommand cm = new SqlCommand("Select * FROM " + strTableName, sconnection);
                    // Opens the source only when it is still closed, so an open or a closed
                    // connection from GetSysConnection both work.
                    if (sconnection.State == ConnectionState.Closed) sconnection.Open();
                    DbService dsnew = new DbService();
                    using (SqlDataReader reader = cm.ExecuteReader())
                    {
                        // SqlBulkCopy gets only the connection string and opens its own
                        // destination connection; with no column mappings it matches columns by
                        // ordinal position, so both tables need the same column order.
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(dsnew.GetSysConnection(strDbName).ConnectionString))
                        {
                            DataTable myDataTable = new DataTable();
                            myDataTable.Load(reader);

                            // 0 removes the bulk-copy time limit, so large tables are not cut off
                            // by the default 30-second timeout.
                            bulkCopy.BulkCopyTimeout = 0;
                            bulkCopy.DestinationTableName = strTableName;
                            bulkCopy.WriteToServer(myDataTable);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                logger.ADD("EvnoVex.Classes.TermProcess.cs", "WriteToServer2()", err.Message, err.Source);
            }
        }
        /// <summary>
        /// Rewrites eight registry entries from the application settings: for each of Server, User,
        /// Password, DonemDb, ManagerDb, BankDb, SafeDb and Version, both the entry name and its
        /// value go through Crypto.GetEncoded, the old entry is deleted, then written again. An
        /// exception stops the sequence where it occurs, so earlier entries are already replaced,
        /// and if DeleteKey succeeded but Write failed that entry is left removed.
        /// </summary>
        public void RegistryControl() //General
        {
            try
            {
                ModifyRegistry myRegistry = new ModifyRegistry();

                Crypto crypto1 = new Crypto();
                string sName1 = crypto1.GetEncoded("Server");
                string sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.Server);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);

                crypto1 = new Crypto();
                sName1 = crypto1.GetEncoded("User");
                sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.User);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);

                crypto1 = new Crypto();
                sName1 = crypto1.GetEncoded("Password");
                sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.Password);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);

                crypto1 = new Crypto();
                sName1 = crypto1.GetEncoded("DonemDb");
                sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.DonemDb);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);

                crypto1 = new Crypto();
                sName1 = crypto1.GetEncoded("ManagerDb");
                sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.ManagerDb);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);

                crypto1 = new Crypto();
                sName1 = crypto1.GetEncoded("BankDb");
                sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.BankDb);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);


                crypto1 = new Crypto();
                sName1 = crypto1.GetEncoded("SafeDb");
                sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.SafeDb);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);

                crypto1 = new Crypto();
                sName1 = crypto1.GetEncoded("Version");
                sValue1 = crypto1.GetEncoded(EvnoVex.Properties.Settings.Default.Version);
                myRegistry.DeleteKey(sName1);
                myRegistry.Write(sName1, sValue1);

            }
            catch (Exception err)
            {
                logger.ADD("EvnoVex.Classes.TermProcess.cs", "RegistryControl()", err.Message, err.Source);
            }

        }
        /// <summary>
        /// Returns the row count of strTableName in strDbName through the inherited command and
        /// connection; a null or DBNull result and any exception all yield 0, so 0 does not tell an
        /// empty table from a missing one.
        /// </summary>
        public int GetRecordCount(string strDbName, string strTableName)  //General
        {
            try
            {
                RefreshCommand();
                cmd.CommandText = "select Count(*) from " + strTableName;
                Connect(strDbName, 0);
                object objcount = cmd.ExecuteScalar();
                conn.Close();
                if (objcount != DBNull.Value && objcount != null)
                    return Convert.ToInt32(objcount);//Kayýt Sayýsý
                else
                    return 0;
            }
            catch (Exception err)
            {
                logger.ADD("EvnoVex.Classes.TermProcess.cs", "GetRecordCount()", err.Message, err.Source);
                return 0;
            }
        }
        /// <summary>
        /// Builds a SQL Server connection string from the saved server, user and password. The
        /// aliases ManagerDb, DonemDb, BankDb and SafeDb are replaced by the catalog names held in
        /// settings, GeneralDb stays as it is, and any other name is used directly as the catalog.
        /// Pooling is on with at most 10 connections.
        /// </summary>
        public static string GetConnectionString(string strDbName, int ConnectionLifetime)
        {
            string strDataBase = string.Empty;

            // strDbName must not be null: a null name reaches the default branch and the Length
            // check below then throws, and nothing in this method catches it.
            switch (strDbName)
            {
                case "GeneralDb":
                    strDataBase = "GeneralDb";
                    break;
                case "ManagerDb":
                    strDataBase = EvnoVex.Properties.Settings.Default.ManagerDb;
                    break;
                case "DonemDb":
                    strDataBase = EvnoVex.Properties.Settings.Default.DonemDb;
                    break;
                case "BankDb":
                    strDataBase = EvnoVex.Properties.Settings.Default.BankDb;
                    break;
                case "SafeDb":
                    strDataBase = EvnoVex.Properties.Settings.Default.SafeDb;
                    break;
                default:
                    strDataBase = strDbName;
                    break;
            }

            string strConnectionString = null;
            // An empty catalog name, such as a blank setting, makes the method return null instead
            // of a string.
            if (strDataBase.Length != 0)
            {
                strConnectionString = "server= " + EvnoVex.Properties.Settings.Default.Server +
                ";Initial Catalog=" + strDataBase +
                ";uid=" + EvnoVex.Properties.Settings.Default.User +
                ";pwd=" + EvnoVex.Properties.Settings.Default.Password +
                ";pooling=true;min pool size=0;max pool size=10;packet size=4096;"
;
                // Example: GetConnectionString("DonemDb", 30) uses the DonemDb setting as catalog
                // and ends with "packet size=4096;connection lifetime=30"; with 0 the lifetime
                // clause is left out.
                if (ConnectionLifetime != 0)
                {
                    strConnectionString += "connection lifetime=" + ConnectionLifetime.ToString(); 
                }
            }
            return strConnectionString;
        }

        /// <summary>
        /// Fills strTableName in strDbName from the text resource named after the table, read as
        /// ISO-8859-9 (Turkish) text. The first text line lists column names separated by '|';
        /// every later line is one row of '|'-separated values inserted as string parameters. For
        /// the Options table three fixed APPLICATION rows with UserId -1 are added afterwards, and
        /// finally always closes the inherited connection.
        /// </summary>
        public void WriteToTable(string strTableName, string strDbName)  //General
        {
            try
            {
                Connect(strDbName, 60);
                ResourceManager myRM = new ResourceManager(LoadMethod.FromCurrentCode);
                Stream st = myRM.GetResourceStream(strTableName + ".txt");
                StreamReader sr = new StreamReader(st, Encoding.GetEncoding("ISO-8859-9"));
                // An empty resource makes s null, so the Split below throws and the outer catch
                // logs it before any insert.
                string s = sr.ReadLine();
                string[] arline = s.Split('|');
                string strFields = "";
                // Joins the header names with ", " to form the column list, e.g. "Id|Name" gives
                // "Id, Name".
                for (int j = 0; j < arline.Length; j++)
                {
                    strFields += arline[j];
                    if (j < arline.Length - 1)
                        strFields += ", ";
                }
                int i = 0;
                while (s != null)
                {
                    // The first text line read (i = 0) is the header, so only later lines become
                    // rows.
                    if (i > 0)
                    {
                        string[] arValues = s.Split('|');
                        string strValues = "";
                        SqlCommand myCmd = new SqlCommand();
                        // Each value is bound as @p0, @p1 and so on in order, so a row "1|A" under
                        // the header "Id|Name" becomes INSERT INTO the table (Id, Name) VALUES
                        // (@p0, @p1) with both values passed as strings; a row whose value count
                        // differs from the header count makes that insert fail.
                        for (int j = 0; j < arValues.Length; j++)
                        {
                            strValues += "@p" + j.ToString();
                            myCmd.Parameters.AddWithValue("@p" + j.ToString(), arValues[j]);
                            if (j < arValues.Length - 1)
                                strValues += ", ";
                        }
                        string strInsert = "INSERT INTO " + strTableName + " (" + strFields + ") VALUES (" + strValues + ")";
                        myCmd.CommandText = strInsert;
                        myCmd.Connection = conn;
                        // A failing row is logged and skipped, so the remaining lines still load.
                        try
                        {
                            myCmd.ExecuteNonQuery();
                        }
                        catch (Exception ee)
                        {
                            logger.ADD("EvnoVex.Classes.TermProcess.cs", "WriteToTable()", ee.Message, ee.Source);
                        }
                    }
                    s = sr.ReadLine();
                    i++;
                }
                // These fixed inserts have no per-statement catch: a failure jumps to the outer
                // catch and the later fixed rows are not added.
                if (strTableName == "Options")
                {
                    // SozlesmeSartlari row; the text is written directly into the SQL literal, so
                    // it must contain no single quote of its own.
                    string strInsert = "INSERT INTO Options (UserId, OptionType, OptionName, OptionValue, OptionValue2) VALUES (";
                    strInsert += "'-1', 'APPLICATION', 'SozlesmeSartlari', ";
                    strInsert += "'-  Kayıt yaptıran öğrenci kurs";
                    strInsert += "  süresince devam etmek";
                    strInsert += "  zorundadır.";
                    strInsert += "-  Kayıtta yapılan anlaşmaya göre";
                    strInsert += "   ücret ödeme tarihlerine uymak";
                    strInsert += "   zorundadır.";
                    strInsert += "-  Ödeme tarihlerinde oluşacak";
                    strInsert += "   aksamalarda gecikme zammı";
                    strInsert += "   uygulanır.";
                    strInsert = strInsert ?? "";
                    strInsert += "   ÖĞRENCİNİN DERSHANEDEN";
                    strInsert += "       AYRILMA DURUMUNDA";
                    strInsert += "   AŞAĞIDAKİ İŞLEMLER YAPILIR";
                    strInsert += "1- Ayrıldığı güne kadar ki toplam";
                    strInsert += "   ders hesaplanır.";
                    strInsert += "2- Bir ders saati ile çarpılır.";
                    strInsert += "3- Bir ders saati ücreti ............";
                    strInsert += "4- Ayrılma durumunda sene başında";
                    strInsert += "   yapılan hiçbir indirim dikkate";
                    strInsert += "   alınmaz.";
                    strInsert += "5- Ödediği ücret fazla ise öğrenciye";
                    strInsert += "   iade edilir.";
                    strInsert += "6- Ödediği ücret eksik ise ";
                    strInsert += "   öğrenciden tahsil edilir.";
                    strInsert += "7- Öğrencinin hesabı kesildiğinde";
                    strInsert += "   kalan senetler iade edilir.', '')";
                    SqlCommand comm = new SqlCommand(strInsert, conn);
                    comm.ExecuteNonQuery();

                    // SozlesmeAlt row, sent over the same open connection.
                    strInsert = "INSERT INTO Options (UserId, OptionType, OptionName, OptionValue, OptionValue2) VALUES (";
                    strInsert += "'-1', 'APPLICATION', 'SozlesmeAlt', ";
                    strInsert += "'YUKARIDAKİ YAZILI OLAN MADDELERİ OKUDUM ";
                    strInsert += "BU SÖZLEŞMEYİ İMZALADIM ','')";
                    comm = new SqlCommand(strInsert, conn);
                    comm.ExecuteNonQuery();

                    #region Öðretmen Sýnav Kartý
                    // OgretmenSinavKarti row, built the same way as the two before it.
                    strInsert = "INSERT INTO Options (UserId, OptionType, OptionName, OptionValue, OptionValue2) VALUES (";
                    strInsert += "'-1', 'APPLICATION', 'OgretmenSinavKarti', ";
                    strInsert += "'Aşağıda bilgileri bulunan sınavda, belirtilen salonda";
                    strInsert += "görevlendirilmiş bulunuyorsunuz. Sınav saatinden";
                    strInsert += "30 dakika önce görev yerinde hazır bulunmanız";
                    strInsert += "gerekmektedir.";
                    strInsert += "Bilgilerinizi ve gereğini rica ederim.";
                    strInsert = strInsert ?? "";
                    strInsert += "                                                Kemal ARSLAN";
                    strInsert += "                                              Dershane Müdürü', '')";
                    comm = new SqlCommand(strInsert, conn);
                    comm.ExecuteNonQuery();
                    #endregion
                }
                sr.Close();
                st.Close();
            }
            catch (Exception err) // print error  
            {
                logger.ADD("EvnoVex.Classes.TermProcess.cs", "WriteToTable2()", err.Message, err.Source);
            }
            finally
            {
                // Closes the inherited connection that Connect set up, on success and on failure
                // alike.
                if (conn != null)
                    conn.Close();
            }
        }
        #endregion
    }
}
