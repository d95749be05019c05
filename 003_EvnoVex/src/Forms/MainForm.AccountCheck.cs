/*
 * Checks SMS account credentials when the check button is pressed, then loads the account's sender
 * names and remaining credit into the form. The operator combo decides whether smsesahsu or smses
 * is queried. For smses, service URLs are first loaded into the static Services fields. The
 * FirmSms table then receives the sender list from the reply or supplies the flags used to rebuild
 * the operator combo, depending on how the program was started. Next the balance is queried, the
 * grids and filters are switched for the current message view, the remember-me choice is stored
 * for embedded launches, and a low balance may open the top-up panel; four Excel filter controls
 * simply rerun FilterStatusExcel.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using EvnoVex.Business;
using EvnoVex.Classes;
using System.Xml;
using EvnoVex.Properties;

namespace EvnoVex.Forms
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Runs the account check in a fixed order: validate input, fetch sender names, sync
        /// FirmSms, fetch the balance, adjust the view, store remember-me, then warn on a low
        /// balance. A failed step shows a message and returns, so later steps, including setting
        /// m_bKontrol, run only after every earlier step passed.
        /// </summary>
        private void btnKontrol_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only user name stops here and moves focus to the box without a
            // message; trimmed values are used for every later call.
            if (txtCustUser.Text.Trim().Length == 0)
            {
                txtCustUser.Focus();
                return;
            }
            if (txtCustPassword.Text.Trim().Length == 0)
            {
                txtCustPassword.Focus();
                return;
            }

            try
            {
                string[] strArray = null;
                string MyResponse;
                // Any combo text other than "Operator2(A)" takes the second branch, which uses a
                // different client and a different reply format.
                if (cmbSmsOperatoru.Text == "Operator2(A)")
                {
                    // The send URL for this operator comes from application settings, not the
                    // Services table, and is set before the sender query.
                    EvnoVex.Classes.Services.SMSSEND = Properties.Settings.Default.SmsAhsuUrl;
                    MyResponse = smsesahsu.SorguOrj(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim());

                    // A reply containing "HATA (" is shown together with the connection message;
                    // this check runs before the empty and numeric code checks.
                    if (MyResponse.Contains("HATA ("))
                    {
                        MessageBox.Show(MyResponse + "\n" + "SMS servisine bağlantı sağlanamadı.\nLütfen internet bağlantınızı kontrol ederek tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // For this operator an empty reply is treated as wrong credentials.
                    if (String.IsNullOrEmpty(MyResponse))
                    {
                        MessageBox.Show("Kullanıcı adı ya da parolanız hatalı.");
                        return;
                    }
                    if (MyResponse == "05")
                    {
                        MessageBox.Show("Hata(05) : Xml Düğümü Eksik ya da Hatalı");
                        return;
                    }
                    if (MyResponse == "01")
                    {
                        MessageBox.Show("Hata(01) : Kullanıcı adı ya da parolanız hatalı");
                        return;
                    }
                    if (MyResponse == "03")
                    {
                        MessageBox.Show("Hata(03) : Tanımsız Action Parametresi");
                        return;
                    }
                    // The reply is a comma-separated sender list: "A,B,,C" splits into four parts
                    // and adds A, B and C, skipping the empty part. Only the first five positions
                    // are read. m_strOperator is set to this operator's label, which the grid
                    // filters use later.
                    strArray = MyResponse.Split(new char[] { ',' });
                    m_strOperator = "AHSU SMS";
                    // Both combos are cleared first, so a repeated check replaces the list instead
                    // of appending to it.
                    cmbOrjinator.Items.Clear();
                    cmbAlfaNumeric.Items.Clear();
                    if ((strArray.Length > 0) && !string.IsNullOrEmpty(strArray[0]))
                    {
                        cmbOrjinator.Items.Add(strArray[0]);
                        cmbAlfaNumeric.Items.Add(strArray[0]);
                    }
                    if ((strArray.Length > 1) && !string.IsNullOrEmpty(strArray[1]))
                    {
                        cmbOrjinator.Items.Add(strArray[1]);
                        cmbAlfaNumeric.Items.Add(strArray[1]);
                    }
                    if ((strArray.Length > 2) && !string.IsNullOrEmpty(strArray[2]))
                    {
                        cmbOrjinator.Items.Add(strArray[2]);
                        cmbAlfaNumeric.Items.Add(strArray[2]);
                    }
                    if ((strArray.Length > 3) && !string.IsNullOrEmpty(strArray[3]))
                    {
                        cmbOrjinator.Items.Add(strArray[3]);
                        cmbAlfaNumeric.Items.Add(strArray[3]);
                    }
                    if ((strArray.Length > 4) && !string.IsNullOrEmpty(strArray[4]))
                    {
                        cmbOrjinator.Items.Add(strArray[4]);
                        cmbAlfaNumeric.Items.Add(strArray[4]);
                    }

                    // When any sender was added, the first one becomes the selection in both
                    // combos.
                    if (cmbOrjinator.Items.Count > 0) cmbOrjinator.SelectedIndex = 0;
                    if (cmbAlfaNumeric.Items.Count > 0) cmbAlfaNumeric.SelectedIndex = 0;

                    // Only the sender and balance controls are revealed here; the alphanumeric
                    // combo keeps its current visibility.
                    lblOrjinator.Visible = true;
                    cmbOrjinator.Visible = true;
                    lblKontorSayisi.Visible = true;
                    txtKalanKontor.Visible = true;
                }
                else
                {
                    // For the other operator, every run reloads the service URLs from the Services
                    // table over the SCM connection before querying.
                    using (SqlConnection conServer = _DbSms.GetServerConnection((int)eObjectMode.SCM))
                    {
                        conServer.Open();
                        DataTable insertedTable = new DataTable();
                        string sql = "SELECT Servicename, Url FROM Services";
                        SqlCommand cmd = new SqlCommand(sql, conServer);
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = cmd;
                        insertedTable.Clear();
                        da.Fill(insertedTable);
                        // A row whose Servicename matches a known key writes its Url into the
                        // matching static Services field. Unmatched rows are ignored, and a key
                        // that appears twice keeps the last row's Url.
                        for (int i = 0; i < insertedTable.Rows.Count; i++)
                        {
                            if (insertedTable.Rows[i]["Servicename"].ToString() == "MUTLUSMSSORGUORJ")
                                EvnoVex.Classes.Services.SMSSORGU = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MUTLUSMSSORGUKONTOR")
                                EvnoVex.Classes.Services.SMSSORGUKONTOR = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MUTLUSMSRAPOR")
                                EvnoVex.Classes.Services.SMSRAPOR = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MUTLUSMSSEND")
                                EvnoVex.Classes.Services.SMSSEND = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MUTLUKARALISTE")
                                EvnoVex.Classes.Services.SMSKARALISTE = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MUTLUKARALISTEEKLE")
                                EvnoVex.Classes.Services.SMSKARALISTEEKLE = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MUTLUKARALISTECIKAR")
                                EvnoVex.Classes.Services.SMSKARALISTECIKAR = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MARKALISTELEME")
                                EvnoVex.Classes.Services.SMSMARKALISTE = insertedTable.Rows[i]["Url"].ToString();
                            else if (insertedTable.Rows[i]["Servicename"].ToString() == "MARKASORGULAMA")
                                EvnoVex.Classes.Services.SMSMARKASORGU = insertedTable.Rows[i]["Url"].ToString();
                        }
                        conServer.Close();
                    }

                    {
                        // This query runs after the Services fields above have been filled from
                        // the table.
                        MyResponse = smses.SorguOrj(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim());

                        // For this operator an empty reply means no sender is defined for the
                        // account.
                        if (String.IsNullOrEmpty(MyResponse))
                        {
                            MessageBox.Show("Orjinatör bilgisi tanımlanmamış,\nRENBEVIK u arayınız.");
                            return;
                        }
                        else
                        {
                            // Each known numeric code shows its own message and stops; any other
                            // reply is taken as the sender list.
                            if (MyResponse == "20")
                            {
                                MessageBox.Show("Hata(20) : Post edilen xml eksik veya hatalı");
                                return;
                            }
                            else if (MyResponse == "23")
                            {
                                MessageBox.Show("Hata(23) : Kullanıcı adı ya da parolanız hatalı veya hesabınız henüz aktifleşmemiş");
                                return;
                            }
                            else if (MyResponse == "24")
                            {
                                MessageBox.Show("Hata(24) : Şu anda size ait başka bir işlem aktif");
                                return;
                            }
                            else if (MyResponse == "25")
                            {
                                MessageBox.Show("Hata(25) : SMSC Stopped (Bu hatayı alırsanız, işlemi 1-2 dk sonra tekrar deneyin)");
                                return;
                            }
                            else if (MyResponse == "30")
                            {
                                MessageBox.Show("Hata(30) : Hesap Aktivasyonu sağlanmamış");
                                return;
                            }
                            else if (MyResponse == "34")
                            {
                                MessageBox.Show("Hata(34) : Hesabınız API erişimine kapalı");
                                return;
                            }

                            // This operator's sender list is tab-separated. As in the other
                            // branch, up to five non-empty entries go into both combos.
                            strArray = MyResponse.Split(new char[] { '\t' });
                            m_strOperator = "MUTLUCELL";
                            cmbOrjinator.Items.Clear();
                            cmbAlfaNumeric.Items.Clear();
                            if ((strArray.Length > 0) && !string.IsNullOrEmpty(strArray[0]))
                            {
                                cmbOrjinator.Items.Add(strArray[0]);
                                cmbAlfaNumeric.Items.Add(strArray[0]);
                            }
                            if ((strArray.Length > 1) && !string.IsNullOrEmpty(strArray[1]))
                            {
                                cmbOrjinator.Items.Add(strArray[1]);
                                cmbAlfaNumeric.Items.Add(strArray[1]);
                            }
                            if ((strArray.Length > 2) && !string.IsNullOrEmpty(strArray[2]))
                            {
                                cmbOrjinator.Items.Add(strArray[2]);
                                cmbAlfaNumeric.Items.Add(strArray[2]);
                            }
                            if ((strArray.Length > 3) && !string.IsNullOrEmpty(strArray[3]))
                            {
                                cmbOrjinator.Items.Add(strArray[3]);
                                cmbAlfaNumeric.Items.Add(strArray[3]);
                            }
                            if ((strArray.Length > 4) && !string.IsNullOrEmpty(strArray[4]))
                            {
                                cmbOrjinator.Items.Add(strArray[4]);
                                cmbAlfaNumeric.Items.Add(strArray[4]);
                            }

                            if (cmbOrjinator.Items.Count > 0) cmbOrjinator.SelectedIndex = 0;
                            if (cmbAlfaNumeric.Items.Count > 0) cmbAlfaNumeric.SelectedIndex = 0;

                            // Unlike the other branch, both sender combos and their labels are
                            // shown, while the balance controls wait for the balance query.
                            lblOrjinator.Visible = true;
                            lbl2.Visible = true;
                            cmbOrjinator.Visible = true;
                            cmbAlfaNumeric.Visible = true;
                        }
                    }
                }

                // Embedded launches with a positive firm code find the FirmSms row by firm code
                // and then update or insert it with this account's data. Other launches look up
                // rows by user name and password and only read them.
                if (Program._ExecutedFromOtherApplication && Program.m_intFirmCode > 0)
                {//Kontrol et tablo sms
                    using (SqlConnection conServer = _DbSms.GetServerConnection((int)eObjectMode.RENBEVIK))
                    {
                        conServer.Open();
                        DataTable dtFirmSms = new DataTable();
                        // The firm code is an int, so concatenating it produces a numeric literal.
                        string sqlFirmSms = "SELECT * FROM FirmSms WHERE FirmCode=" + Program.m_intFirmCode;
                        SqlCommand cmd = new SqlCommand(sqlFirmSms, conServer);
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = cmd;
                        dtFirmSms.Clear();
                        da.Fill(dtFirmSms);
                        // When the firm has no row, the operator combo is left unchanged and the
                        // insert path is taken.
                        if (dtFirmSms != null && dtFirmSms.Rows.Count > 0)
                        {
                            // A row with Pasif true blocks use of the program before anything is
                            // written.
                            if (dtFirmSms.Rows[0]["Pasif"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[0]["Pasif"]))
                            {
                                MessageBox.Show("EVNOVEX programını kullanamazsınız");
                                return;
                            }
                            // The earlier combo text is saved because the items are about to be
                            // rebuilt, and clearing them can change the text.
                            string strPreviousOperator = cmbSmsOperatoru.Text;
                            cmbSmsOperatoru.Items.Clear();
                            // The two operator columns act as disable flags. True in both leaves
                            // no usable operator, so the check stops; null or false re-adds the
                            // matching combo entry below.
                            if (dtFirmSms.Rows[0]["Mutlucell"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[0]["Mutlucell"]) &&
                                dtFirmSms.Rows[0]["Ahsusms"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[0]["Ahsusms"]))
                            {
                                MessageBox.Show("Tanımlı Sms Operatoru bulunamadı, EVNOVEX programını kullanamazsınız");
                                return;
                            }
                            if (dtFirmSms.Rows[0]["Mutlucell"] == DBNull.Value || !Convert.ToBoolean(dtFirmSms.Rows[0]["Mutlucell"]))
                                cmbSmsOperatoru.Items.Add("Operator1(M)");
                            if (dtFirmSms.Rows[0]["Ahsusms"] == DBNull.Value || !Convert.ToBoolean(dtFirmSms.Rows[0]["Ahsusms"]))
                                cmbSmsOperatoru.Items.Add("Operator2(A)");
                            // The previous choice is written back after the rebuild; any exception
                            // from that assignment is ignored.
                            try { cmbSmsOperatoru.Text = strPreviousOperator; }
                            catch { }
                            //Kayıt günceller sms tablosuna
                            sqlFirmSms = "UPDATE FirmSms SET Bos2=@SmsOperatoru, SmsUser=@SmsUser, SmsPass=@SmsPass, " 
                                + "Orjinator1=@Orjinator1, Orjinator2=@Orjinator2, Orjinator3=@Orjinator3, Bos1=@Orjinator4 "
                                + "WHERE FirmCode=@FirmCode";
                        }
                        else //Kayıt sms tablosu insert edilecek
                        {
                            // When the firm has no row yet, a new one is inserted with the same
                            // parameter set the update uses.
                            sqlFirmSms = "INSERT INTO FirmSms (FirmCode, Bos2, SmsUser, SmsPass, Orjinator1, Orjinator2, Orjinator3, Bos1) VALUES " 
                                + "(@FirmCode, @SmsOperatoru, @SmsUser, @SmsPass, @Orjinator1, @Orjinator2, @Orjinator3, @Orjinator4)";
                        }
                        // One parameter list serves both statements: Bos2 receives the operator
                        // label and Bos1 the fourth sender slot.
                        cmd = new SqlCommand(sqlFirmSms, conServer);
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@FirmCode", Program.m_intFirmCode);
                        // The stored label follows the combo text as restored above, not the
                        // branch that produced strArray.
                        if (cmbSmsOperatoru.Text == "Operator2(A)")
                            cmd.Parameters.AddWithValue("@SmsOperatoru", "AHSU SMS");
                        else
                            cmd.Parameters.AddWithValue("@SmsOperatoru", "MUTLUCELL");
                        cmd.Parameters.AddWithValue("@SmsUser", txtCustUser.Text.Trim());
                        cmd.Parameters.AddWithValue("@SmsPass", txtCustPassword.Text.Trim());
                        // Sender slots are filled from strArray by position, using "" for missing
                        // or empty entries. A first sender longer than 11 characters is not stored
                        // in slot 1. It moves to slot 4 when the fourth entry is absent or empty.
                        // When the fourth and fifth entries are both filled, slot 1 gets the last
                        // 11 characters instead: "ABCDEFGHIJKLMN" (14 long) gives Substring(3, 11)
                        // = "DEFGHIJKLMN".
                        if ((strArray.Length > 0) && !string.IsNullOrEmpty(strArray[0]))
                        {
                            if (strArray[0].Length > 11)
                            {
                                cmd.Parameters.AddWithValue("@Orjinator1", "");
                                if (strArray.Length <= 3 || (strArray.Length > 3 && string.IsNullOrEmpty(strArray[3])))
                                    cmd.Parameters.AddWithValue("@Orjinator4", strArray[0]);
                                else if (strArray.Length <= 4 || (strArray.Length > 4 && string.IsNullOrEmpty(strArray[4])))
                                    cmd.Parameters.AddWithValue("@Orjinator5", strArray[0]);
                                else
                                    cmd.Parameters["@Orjinator1"].Value = strArray[0].Substring(strArray[0].Length - 11, 11);
                            }
                            else
                                cmd.Parameters.AddWithValue("@Orjinator1", strArray[0] );
                        }
                        else
                            cmd.Parameters.AddWithValue("@Orjinator1", "");
                        if ((strArray.Length > 1) && !string.IsNullOrEmpty(strArray[1]))
                            cmd.Parameters.AddWithValue("@Orjinator2", strArray[1]);
                        else
                            cmd.Parameters.AddWithValue("@Orjinator2", "");
                        if ((strArray.Length > 2) && !string.IsNullOrEmpty(strArray[2]))
                            cmd.Parameters.AddWithValue("@Orjinator3", strArray[2]);
                        else
                            cmd.Parameters.AddWithValue("@Orjinator3", "");
                        // Slot 4 comes from the fourth entry only when the long first sender has
                        // not already claimed it, so the parameter is never added twice.
                        if (!cmd.Parameters.Contains("@Orjinator4"))
                        {
                            if ((strArray.Length > 3) && !string.IsNullOrEmpty(strArray[3]))
                                cmd.Parameters.AddWithValue("@Orjinator4", strArray[3]);
                            else
                                cmd.Parameters.AddWithValue("@Orjinator4", "");
                        }
                        // The connection serves only the select and this write; the using block
                        // disposes it even if either one throws.
                        cmd.ExecuteNonQuery();
                        conServer.Close();
                    }
                }
                else
                {//Kontrol et tablo sms
                    // Without a firm code, every FirmSms row with this user name and password is
                    // read, with both values bound as parameters.
                    using (SqlConnection conServer = _DbSms.GetServerConnection((int)eObjectMode.RENBEVIK))
                    {
                        conServer.Open();
                        DataTable dtFirmSms = new DataTable();
                        string sqlFirmSms = "SELECT * FROM FirmSms WHERE SmsUser=@SmsUser AND SmsPass=@SmsPass";
                        SqlCommand cmd = new SqlCommand(sqlFirmSms, conServer);
                        cmd.Parameters.AddWithValue("@SmsUser", txtCustUser.Text.Trim());
                        cmd.Parameters.AddWithValue("@SmsPass", txtCustPassword.Text.Trim());
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = cmd;
                        dtFirmSms.Clear();
                        da.Fill(dtFirmSms);

                        // The three flags are ORed over all matching rows, so a single row marked
                        // passive or disabled is enough to set each one.
                        bool bFirmPassive = false;
                        bool bOperator1Disabled = false;
                        bool bOperator2Disabled = false;
                        if (dtFirmSms != null && dtFirmSms.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtFirmSms.Rows.Count; i++)
                            {
                                if (dtFirmSms.Rows[i]["Pasif"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[i]["Pasif"]))
                                    bFirmPassive = true;
                                if (dtFirmSms.Rows[i]["Mutlucell"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[i]["Mutlucell"]))
                                    bOperator1Disabled = true;
                                if (dtFirmSms.Rows[i]["Ahsusms"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[i]["Ahsusms"]))
                                    bOperator2Disabled = true;
                            }
                            string strPreviousOperator = cmbSmsOperatoru.Text;
                            cmbSmsOperatoru.Items.Clear();
                            // The both-disabled check reads only the first row, while the combo
                            // entries below follow the flags gathered from all rows.
                            if ((dtFirmSms.Rows[0]["Mutlucell"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[0]["Mutlucell"]) &&
                                dtFirmSms.Rows[0]["Ahsusms"] != DBNull.Value && Convert.ToBoolean(dtFirmSms.Rows[0]["Ahsusms"])))
                            {
                                MessageBox.Show("Tanımlı Sms Operatoru bulunamadı, RENBEVIK Excel SMS programını kullanamazsınız");
                                return;
                            }
                            if (!bOperator1Disabled) cmbSmsOperatoru.Items.Add("Operator1(M)");
                            if (!bOperator2Disabled) cmbSmsOperatoru.Items.Add("Operator2(A)");
                            try { cmbSmsOperatoru.Text = strPreviousOperator; }
                            catch { }
                        }

                        // The passive check runs after the combo rebuild. When no row matched, the
                        // flag stays false and the combo is left untouched.
                        if (bFirmPassive)
                        {
                            MessageBox.Show("RENBEVIK Excel SMS programını kullanamazsınız");
                            return;
                        }
                    }
                }

                // The balance query follows the operator combo as it stands now, which the FirmSms
                // step may have rebuilt.
                if (cmbSmsOperatoru.Text == "Operator2(A)")
                {
                    MyResponse = smsesahsu.SorguKontor(txtCustUser.Text.Trim(), txtCustPassword.Text.Trim());
                    // Each known two-character code shows a message and stops; any other reply
                    // must parse as an integer.
                    if (MyResponse == "01")
                    {
                        MessageBox.Show("Hatalı Kullanıcı Adı, Şifre ya da Bayi Kodu");
                        return;
                    }
                    if (MyResponse == "02")
                    {
                        MessageBox.Show("Yetersiz Kredi / Ödenmemiş Fatura Borcu");
                        return;
                    }
                    if (MyResponse == "03")
                    {
                        MessageBox.Show("Tanımsız Action Parametresi");
                        return;
                    }
                    if (MyResponse == "05")
                    {
                        MessageBox.Show("Xml Düğümü Eksik ya da Hatalı");
                        return;
                    }
                    if (MyResponse == "06")
                    {
                        MessageBox.Show("Tanımsız Orginator");
                        return;
                    }
                    if (MyResponse == "07")
                    {
                        MessageBox.Show("Mesaj Kodu (ID) yok");
                        return;
                    }
                    if (MyResponse == "09")
                    {
                        MessageBox.Show("Tarih alanları hatalı");
                        return;
                    }
                    if (MyResponse == "10")
                    {
                        MessageBox.Show("Sms Gönderilemedi");
                        return;
                    }

                    // A non-numeric reply makes Convert.ToInt32 throw, and the outer catch reports
                    // it with the connection message. m_bKontrol is set only after a balance has
                    // been read.
                    m_intKontorSayisi = Convert.ToInt32(MyResponse);
                    lblKontorSayisi.Visible = true;
                    txtKalanKontor.Visible = true;
                    m_bKontrol = true;
                    txtKalanKontor.Text = m_intKontorSayisi.ToString();
                }
                else 
                {
                    // For the other operator the balance arrives with a leading "$" and possibly a
                    // trailing ".0".
                    MyResponse = smses.SorguKontor(txtCustUser.Text.Trim(),txtCustPassword.Text.Trim());
                    if (string.IsNullOrEmpty(MyResponse))
                    {
                        MessageBox.Show("Kontör bilgisi bulunamadı.");
                        return;
                    }
                    else
                    {
                        if (MyResponse == "20")
                        {
                            MessageBox.Show("Post edilen xml eksik veya hatalı");
                            return;
                        }
                        if (MyResponse == "23")
                        {
                            MessageBox.Show("Kullanıcı adı ya da parolanız hatalı veya hesabınız henüz aktifleşmemiş");
                            return;
                        }
                        // "$1250.0" ends in ".0", so Substring(1, 7 - 3) yields "1250"; "$1250"
                        // yields "1250" through Substring(1). A reply without "$" leaves
                        // m_intKontorSayisi at its previous value, yet the controls are still
                        // shown and m_bKontrol is set.
                        if (MyResponse.Substring(0, 1) == "$")
                        {
                            if (MyResponse.Substring(MyResponse.Length - 2, 2) == ".0")
                                m_intKontorSayisi = Convert.ToInt32(MyResponse.Substring(1, MyResponse.Length - 3));
                            else
                                m_intKontorSayisi = Convert.ToInt32(MyResponse.Substring(1));
                        }
                        lblKontorSayisi.Visible = true;
                        txtKalanKontor.Visible = true;
                        m_bKontrol = true;
                        txtKalanKontor.Text = m_intKontorSayisi.ToString();
                    }
                }

                // The grid switch runs only when m_intTopClick is 3 and m_intMsgType is positive
                // and not 22.
                if (m_intTopClick == 3 && m_intMsgType > 0 && m_intMsgType != 22)
                {
                    // For message type 9 the pending grid is shown, and bindsSms is filtered to
                    // rows without an SmsId for the current operator label, keeping any
                    // m_strMsgTypeFilter prefix.
                    if (m_intMsgType == 9)
                    {
                        pnlMesaj2.Visible = true;
                        grdGidenler.Visible = false;
                        grdStatus.Visible = false;
                        grdGidecekler.Visible = true;
                        pnlBottom2.Visible = false;
                        pnlBottom3.Visible = false;
                        pnlBottom1.Visible = true;
                        if (!String.IsNullOrEmpty(m_strMsgTypeFilter))
                            _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NULL AND MsgType = '" + m_strOperator + "'";
                        else
                            _DbSms.bindsSms.Filter = "SmsId IS NULL AND MsgType = '" + m_strOperator + "'";
                    }
                    else
                    {
                        pnlMesaj2.Visible = true;
                        grdGidecekler.Visible = false;
                        pnlBottom1.Visible = false;
                        commandBar1.VisibleSendButton  = false;
                        commandBar1.VisibleSaveButton  = false;
                        // The header text chooses between the sent grid and the status grid; the
                        // match must be exact, including the leading spaces.
                        if (header2.HeaderText == "   <Mesaj Durumu> Gönderilen Mesajlar")
                        {
                            grdStatus.Visible = false;
                            grdGidenler.Visible = true;
                            pnlBottom3.Visible = false;
                            pnlBottom2.Visible = true;
                        }
                        else
                        {
                            grdGidenler.Visible = false;
                            grdStatus.Visible = true;
                            pnlBottom2.Visible = false;
                            pnlBottom3.Visible = true;
                            if (Program._ExecutedFromOtherApplication)
                                FilterStatus();
                        }
                        // Only for embedded launches, bindsSms is narrowed to rows that have an
                        // SmsId for the current operator label.
                        if (Program._ExecutedFromOtherApplication)
                        {
                            if (!String.IsNullOrEmpty(m_strMsgTypeFilter))
                                _DbSms.bindsSms.Filter = m_strMsgTypeFilter + " AND SmsId IS NOT NULL AND MsgType = '" + m_strOperator + "'";
                            else
                                _DbSms.bindsSms.Filter = "SmsId IS NOT NULL AND MsgType = '" + m_strOperator + "'";
                        }
                    }
                }

                // For embedded launches with a firm code, the remember-me choice is written to
                // Users, and the row is matched by the encoded UserPassword setting.
                if (Program._ExecutedFromOtherApplication && Program.m_intFirmCode > 0)
                { //Beni Hatırla modülü
                    // Any failure while storing this choice is swallowed, so it never stops the
                    // rest of the check.
                    try
                    {
                        string sql = "";
                        // A new Crypto is created before each GetEncoded call: one for the SMS
                        // password and one for the matching key.
                        cryp = new Crypto();
                        string strEncCustPassword = cryp.GetEncoded(txtCustPassword.Text.Trim());
                        cryp = new Crypto();
                        string strEncKey = cryp.GetEncoded(Properties.Settings.Default.UserPassword);

                        // When checked, the operator text, user name and encoded password are
                        // stored with BeniHatirla = 1. When cleared, only the flag is reset and
                        // empty strings are passed for the other arguments.
                        if (chkBenihatirla.Checked)
                        {
                            sql = "UPDATE Users SET SmsOperatoru = @SmsOperatoru, SmsUserName = @SmsUserName, SmsUserPass = @SmsUserPass, BeniHatirla = 1 WHERE UserPassword = @UserPassword";
                            secur.UpdateBeniHatirla(sql, cmbSmsOperatoru.Text, txtCustUser.Text.Trim(), strEncCustPassword, strEncKey);
                        }
                        else
                        {
                            sql = "UPDATE Users SET BeniHatirla = 0 WHERE UserPassword = @UserPassword";
                            secur.UpdateBeniHatirla(sql, "", "", "", strEncKey);
                        }
                    }
                    catch (Exception) { }
                }

                // With m_bIkaz set and a balance under 500, the user is asked whether to load
                // credit, and Yes opens pnlEbosgiris; a balance of 320 prompts, 500 does not.
                if (m_bIkaz && m_intKontorSayisi < 500)
                {
                    if (MessageBox.Show("Kontör sayısınız 500 değerinin altındadır. Bakiyeniz: " + m_intKontorSayisi.ToString() + ". Kontör yüklemek ister misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        pnlEbosgiris.Visible = true;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the steps above, including database errors and a balance that
                // fails to parse, ends here with the same connection message.
                MessageBox.Show("EvnoVex servisine bağlantı sağlanamadı.\nLütfen internet bağlantınızı kontrol ederek tekrar deneyiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each of the four Excel status filter controls reruns FilterStatusExcel on every change,
        /// so the view follows the phone text and the three check boxes as they are edited.
        /// </summary>
        private void txtTlfNoExcel_TextChanged(object sender, EventArgs e)
        {
            FilterStatusExcel();
        }

        private void chkSendExcel_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatusExcel();
        }

        private void chkNotSendExcel_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatusExcel();
        }

        private void chkWaitingExcel_CheckedChanged(object sender, EventArgs e)
        {
            FilterStatusExcel();
        }
    }
}
