/*
 * Keeps the signed-in user's option rows in one static DataView over the "Options" table of a
 * shared static DbOption. UserOptionControl seeds APPLICATION and USER default rows when the
 * database lacks them, then calls RefreshOption. RefreshOption reloads the data and filters the
 * view to the current Security.UserId plus rows with UserId -1. The Get helpers look a name up in
 * that view and convert OptionValue, falling back to an empty, zero, false or given value;
 * UpdateOption edits a row in place and writes the table back. RefreshOption must run, directly or
 * through UserOptionControl, before the indexers or UpdateOption, which use the view without a
 * null check.
 */
using System;
using System.Data;
using System.Drawing;
using EvnoVex.Business;

namespace EvnoVex.Classes
{
    public class OptionControl
    {
        public OptionControl() { }

        /// <summary>
        /// Being static, the view is shared by every instance and every helper here; assigning it
        /// replaces what all lookups read until the next RefreshOption.
        /// </summary>
        public static DataView UserOptionList
        {
            get
            {
                return m_dvOption;
            }
            set
            {
                m_dvOption = value;
            }
        }

        /// <summary>
        /// Null until RefreshOption or the setter runs; the Get helpers then return their fallback
        /// value.
        /// </summary>
        private static DataView m_dvOption;

        
        #region Inner Business
        /// <summary>
        /// Public and static, so other code can call DbOption directly; rows written that way reach
        /// the view only after RefreshOption.
        /// </summary>
        public static DbOption _dbOption = new DbOption();

        #endregion

        /// <summary>
        /// Find searches on the sort key, and other helpers change Sort, so it is set to OptionName
        /// on every call. Returns null for an unknown name. If a user row and a -1 row share the
        /// name, this code does not choose which one Find returns.
        /// </summary>
        public string this[string OptionName]
        {
            get
            {
                m_dvOption.Sort = "OptionName";
                int iPosition = m_dvOption.Find(OptionName);
                if (iPosition > -1)
                    return m_dvOption[iPosition]["OptionValue"].ToString();
                else
                    return null;
            }
        }

        /// <summary>
        /// Overload for a non-string key that returns the whole row, so callers can read
        /// OptionValue2 and OptionValue3; a string argument binds to the string indexer above.
        /// </summary>
        public DataRowView this[object OptionName]
        {
            get
            {
                m_dvOption.Sort = "OptionName";
                int iPosition = m_dvOption.Find(OptionName);
                if (iPosition > -1)
                    return m_dvOption[iPosition];
                else
                    return null;
            }
        }

        #region Ops
        /// <summary>
        /// Init runs first, then each default group is written only when its existence check fails.
        /// Any exception is swallowed, and one thrown before RefreshOption leaves the view as it
        /// was, possibly still null.
        /// </summary>
        public void UserOptionControl()
        {
            try
            {
                _dbOption.Init();
                
                #region Application Parameters

                // When ApplicationOptionExist reports true the whole APPLICATION block is skipped,
                // leaving the stored values as they are.
                if (!_dbOption.ApplicationOptionExist()) //Application ayarları yoksa
                {
                    // Every default keeps OptionValue2 and OptionValue3 empty; only the first
                    // value carries the setting.
                    _dbOption.SetOption("APPLICATION", "ServerName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "DBName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "DBUserName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "DBUserPwd", "", "", "");

                    _dbOption.SetOption("APPLICATION", "FirmName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmFormalName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmAdress", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmTel1", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmTel2", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmTel3", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmTel4", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmFax", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmWeb", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmMail", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmOwnerName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmOwnerGsm", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmOwnerMail", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmManagerName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmManagerGsm", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmManagerMail", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmBIMName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmBIMGsm", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmBIMMail", "", "", "");
                    _dbOption.SetOption("APPLICATION", "FirmLogo", "", "", "");
                    // Both term dates start as today in the current culture's short date format,
                    // so code that parses them back needs the same culture.
                    _dbOption.SetOption("APPLICATION", "TermStartDate", DateTime.Now.ToShortDateString(), "", "");
                    _dbOption.SetOption("APPLICATION", "TermEndDate", DateTime.Now.ToShortDateString(), "", "");
                    _dbOption.SetOption("APPLICATION", "BranchCode", "", "", "");
                    _dbOption.SetOption("APPLICATION", "BranchName", "", "", "");
                    _dbOption.SetOption("APPLICATION", "CenterMail", "", "", "");
                    _dbOption.SetOption("APPLICATION", "CenterIP", "", "", "");
                    _dbOption.SetOption("APPLICATION", "CenterUser", "", "", "");
                    _dbOption.SetOption("APPLICATION", "CenterUserPwd", "", "", "");

                    _dbOption.SetOption("APPLICATION", "ApplyInterest", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "PromissoryNumberStartOne", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "PromissoryLastNumber", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "PromissoryDescription1", "MALEN", "", "");
                    _dbOption.SetOption("APPLICATION", "PromissoryDescription2", "ADANA", "", "");
                    _dbOption.SetOption("APPLICATION", "PromissoryInterestPercent", "10", "", "");
                    _dbOption.SetOption("APPLICATION", "PromissoryRolling", "10", "", "");

                    _dbOption.SetOption("APPLICATION", "DoServiceFollowing", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "ReceiptNumberAuto", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "PrintTwoReceipt", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "ReceiptLastNumber", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "BillLastNumber", "0", "", "");

                    _dbOption.SetOption("APPLICATION", "OssKarne2UstBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "OssKarne2AraBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "OssKarne2SolBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "OssKarne1UstBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "OssKarne1SolBosluk", "0", "", "");

                    _dbOption.SetOption("APPLICATION", "SbsKarne2UstBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "SbsKarne2AraBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "SbsKarne2SolBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "SbsKarne1UstBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "SbsKarne1SolBosluk", "0", "", "");

                    _dbOption.SetOption("APPLICATION", "DksKarne2UstBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "DksKarne2AraBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "DksKarne2SolBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "DksKarne1UstBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "DksKarne1SolBosluk", "0", "", "");

                    _dbOption.SetOption("APPLICATION", "KayıtKartUstBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "KayıtKartAltBosluk", "0", "", "");
                    _dbOption.SetOption("APPLICATION", "KayıtKartınaOgrenciResmiBas", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "KayıtKartınaAmblemBas", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "GecerliKayıtTuru", "R", "", "");
                    _dbOption.SetOption("APPLICATION", "DevamsizlikLimiti", "5", "", "");
                    _dbOption.SetOption("APPLICATION", "TelefonOnceligi", "01234567", "", "");

                    _dbOption.SetOption("APPLICATION", "DoTurkishOpticFile", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "GiveAutoNumberToStrangers", "True", "", "");

                    _dbOption.SetOption("APPLICATION", "DontComputePoint1", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "DontComputePoint2", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "SelectExamFormula", "True", "", "");
                    _dbOption.SetOption("APPLICATION", "SinavaGrimeyenlerIcinKatilimYuzdesi", "33", "", "");
                    _dbOption.SetOption("APPLICATION", "MaddeAnalisListesiIcinUstGrup", "27", "", "");
                    _dbOption.SetOption("APPLICATION", "MaddeAnalisListesiIcinAltGrup", "27", "", "");

                    _dbOption.SetOption("APPLICATION", "GenelGrupAdi", "DRSH", "", "");

                    _dbOption.SetOption("APPLICATION", "SozlesmeBaslik", "ÖĞRENCİ KAYIT SÖZLEŞMESİ", "", "");
                    // The escaped newlines become real line breaks in the stored value, so the
                    // text keeps its layout when it is read back.
                    _dbOption.SetOption("APPLICATION", "SozlesmeSartlari", "-  Kayıt yaptıran öğrenci kurs\n  süresince devam etmek\n  zorundadır.\n-  Kayıtta yapılan anlaşmaya göre\n   ücret ödeme tarihlerine uymak\n   zorundadır.\n-  Ödeme tarihlerinde oluşacak\n   aksamalarda gecikme zammı\n   uygulanır.\n\n   ÖĞRENCİNİN DERSHANEDEN\n       AYRILMA DURUMUNDA\n   AŞAĞIDAKİ İŞLEMLER YAPILIR\n1- Ayrıldığı güne kadar ki toplam\n   ders hesaplanır.\n2- Bir ders saati ile çarpılır.\n3- Bir ders saati ücreti ............\n4- Ayrılma durumunda sene başında\n   yapılan hiçbir indirim dikkate\n   alınmaz.\n5- Ödediği ücret fazla ise öğrenciye\n   iade edilir.\n6- Ödediği ücret eksik ise \n   öğrenciden tahsil edilir.\n7- Öğrencinin hesabı kesildiğinde\n   kalan senetler iade edilir.", "", "");
                    _dbOption.SetOption("APPLICATION", "SozlesmeAlt", "YUKARIDAKİ YAZILI OLAN MADDELERİ OKUDUM \nVE  BU SÖZLEŞMEYİ İMZALADIM", "", "");

                    _dbOption.SetOption("APPLICATION", "Ozel1", "Özel-1", "", "");
                    _dbOption.SetOption("APPLICATION", "Ozel2", "Özel-2", "", "");
                }

                #endregion

                #region User Paramaters

                // The USER block has its own check, so it can be seeded even when APPLICATION rows
                // already exist.
                if (!_dbOption.OptionExist()) //Kullanıcı ayarları yoksa
                {
                    // Colors are stored as the decimal text of their ARGB integer, which
                    // GetOptionColor turns back with Convert.ToInt32 and Color.FromArgb; e.g.
                    // Color.White gives "-1" and reads back as white.
                    _dbOption.SetOption("USER", "BackColor", Color.LightSteelBlue.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "GridBackColor", Color.White.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "GridAlternateColor", Color.LavenderBlush.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "GridSelectedRowColor", Color.HotPink.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "ButtonColor", Color.Transparent.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "PageColor", Color.AliceBlue.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "InputNonActiveColor", Color.White.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "InputActiveColor", Color.HotPink.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "CommandBackColor", Color.AliceBlue.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "NavigationPanelColor", Color.AliceBlue.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "MainPanelColor", Color.AliceBlue.ToArgb().ToString(), "", "");

                    _dbOption.SetOption("USER", "ButtonForeColor", Color.Black.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "GridForeColor", Color.Black.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "LabelForeColor", Color.Black.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "InputForeColor", Color.Black.ToArgb().ToString(), "", "");
                    _dbOption.SetOption("USER", "TitleForeColor", Color.White.ToArgb().ToString(), "", "");

                    // Font names and sizes are stored as text; a size has to be read through a
                    // numeric getter such as GetOptionInt or GetOptionFloat to come back as a
                    // number.
                    _dbOption.SetOption("USER", "TitleFont", "Verdana", "", "");
                    _dbOption.SetOption("USER", "TitleFontSize", "12", "", "");
                    _dbOption.SetOption("USER", "ButtonFont", "Verdana", "", "");
                    _dbOption.SetOption("USER", "ButtonFontSize", "9", "", "");
                    _dbOption.SetOption("USER", "GridFont", "Verdana", "", "");
                    _dbOption.SetOption("USER", "GridFontSize", "9", "", "");
                    _dbOption.SetOption("USER", "InputFont", "Verdana", "", "");
                    _dbOption.SetOption("USER", "InputFontSize", "8", "", "");
                    _dbOption.SetOption("USER", "LabelFont", "Verdana", "", "");
                    _dbOption.SetOption("USER", "LabelFontSize", "8", "", "");

                    _dbOption.SetOption("USER", "SilmeOnay", "True", "", "");
                    _dbOption.SetOption("USER", "KayitOnay", "True", "", "");
                    _dbOption.SetOption("USER", "KayitBasarili", "True", "", "");
                    _dbOption.SetOption("USER", "CikistaOnay", "True", "", "");
                }

                #endregion

                // Reloads after seeding so the rows just written appear in the view.
                RefreshOption();
            }
            catch (Exception ex)
            {
            }
        }

        public void ReturnToDefaultSettings()
        {
            // Passes the current user's id to the delete, then reruns UserOptionControl so its
            // existence checks can re-seed missing defaults and the view is reloaded.
            _dbOption.DeleteOptionByUserId(Security.UserId);

            UserOptionControl();
        }
        #endregion

        #region Database Refleshing
        /// <summary>
        /// InsertOption and DeleteOption write straight through DbOption and leave the view
        /// unchanged; call RefreshOption to see the change.
        /// </summary>
        public static void InsertOption(string strOptionType, string strOptionName, string strOptionValue1, string strOptionValue2, string strOptionValue3)
        {
            _dbOption.SetOption(strOptionType, strOptionName, strOptionValue1, strOptionValue2, strOptionValue3);
        }

        public static void DeleteOption(string strOptionName)
        {
            _dbOption.DeleteOptionByName(strOptionName);
        }

        public static void RefreshOption()
        {
            _dbOption.LoadData();
            // DefaultView is the table's single shared view, so each call reuses it rather than
            // creating a new one.
            m_dvOption = _dbOption.dsOption.Tables["Options"].DefaultView;
            // Example: with UserId 7 the filter is "UserId = '7' OR UserId = '-1'", so -1 rows are
            // visible to every user. The filter sits on the table's DefaultView, so any other code
            // using that view sees it too.
            m_dvOption.RowFilter = "UserId = '" + Security.UserId + "' OR UserId = '-1'";
        }

        /// <summary>
        /// Returns "" for a missing name, a null view and any error alike, so a stored empty value
        /// cannot be told apart from a missing one.
        /// </summary>
        public static string GetOptionString(string strOptionName)
        {
            try
            {
                if (UserOptionList != null)
                {
                    OptionControl.UserOptionList.Sort = "OptionName";
                    int iPos = OptionControl.UserOptionList.Find(strOptionName);
                    if (iPos > -1)
                    {
                        string ss = OptionControl.UserOptionList[iPos]["OptionValue"].ToString();
                        return ss;
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// The given color is returned when the name is missing or the view is null, but a value
        /// that fails to convert returns Color.Transparent instead.
        /// </summary>
        public static Color GetOptionColor(string strOptionName, Color _color)
        {
            try
            {
                if (UserOptionList != null)
                {
                    OptionControl.UserOptionList.Sort = "OptionName";
                    int iPos = OptionControl.UserOptionList.Find(strOptionName);

                    if (iPos > -1)
                    {
                        // Example: "16777215", the ARGB value of Color.Transparent, converts back
                        // to a fully transparent color.
                        return Color.FromArgb(Convert.ToInt32(UserOptionList[iPos]["OptionValue"].ToString()));
                    }
                }
                return _color;
            }
            catch (Exception ex)
            {
                return Color.Transparent;
            }
        }

        /// <summary>
        /// Seeded values such as "True" convert to true; a missing name, or text Convert.ToBoolean
        /// rejects such as the string "1", gives false.
        /// </summary>
        public static bool GetOptionBool(string strOptionName)
        {
            try
            {
                if (UserOptionList != null)
                {
                    OptionControl.UserOptionList.Sort = "OptionName";
                    int iPos = OptionControl.UserOptionList.Find(strOptionName);

                    if (iPos > -1)
                    {
                         return Convert.ToBoolean(UserOptionList[iPos]["OptionValue"]);
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Missing and unparsable values both return 0; e.g. the seeded DevamsizlikLimiti of "5"
        /// returns 5.
        /// </summary>
        public static Int32 GetOptionInt(string strOptionName)
        {
            try
            {
                if (UserOptionList != null)
                {
                    OptionControl.UserOptionList.Sort = "OptionName";
                    int iPos = OptionControl.UserOptionList.Find(strOptionName);

                    if (iPos > -1)
                    {
                        return Convert.ToInt32(UserOptionList[iPos]["OptionValue"]);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static Double GetOptionDouble(string strOptionName)
        {
            try
            {
                if (UserOptionList != null)
                {
                    OptionControl.UserOptionList.Sort = "OptionName";
                    int iPos = OptionControl.UserOptionList.Find(strOptionName);

                    if (iPos > -1)
                    {
                        return Convert.ToDouble(UserOptionList[iPos]["OptionValue"]);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static float GetOptionFloat(string strOptionName)
        {
            try
            {
                if (UserOptionList != null)
                {
                    OptionControl.UserOptionList.Sort = "OptionName";
                    int iPos = OptionControl.UserOptionList.Find(strOptionName);

                    if (iPos > -1)
                    {
                        // The value is read as a double and then narrowed to float.
                        return (float)Convert.ToDouble(UserOptionList[iPos]["OptionValue"]);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns every row named strOptionName within the user filter, whatever its OptionType,
        /// or null when the view is missing or an error occurs.
        /// </summary>
        public static DataView GetOptionDataView(string strOptionName)
        {
            try
            {
                if (UserOptionList != null)
                {
                    // This changes the shared view's sort as a side effect; the next lookup helper
                    // sets it back to OptionName.
                    UserOptionList.Sort = "OptionValue2";
                    // The copy is detached from the DbOption data set, so edits made through the
                    // returned view are not written back by UpdateOption or ReflectChanges.
                    DataView dv = UserOptionList.Table.Copy().DefaultView;
                    string strFilter = "OptionName = '" + (strOptionName ?? "").Replace("'", "''") + "'";
                    // Quotes in the name are doubled for the filter syntax; e.g. with UserId 7 and
                    // the name O'X the filter becomes "(UserId = '7' OR UserId = '-1') AND
                    // OptionName = 'O''X'".
                    dv.RowFilter = string.IsNullOrEmpty(UserOptionList.RowFilter) ? strFilter : "(" + UserOptionList.RowFilter + ") AND " + strFilter;

                    return dv;
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// There is no try block here: a null view throws, and an unknown name changes nothing and
        /// adds no row.
        /// </summary>
        public static void UpdateOption(string strOptionName, string strOptionValue, string strOptionValue2, string strOptionValue3)
        {
            UserOptionList.Sort = "OptionName";
            int iPos = UserOptionList.Find(strOptionName);
            if (iPos > -1)
            {
                if (UserOptionList.Count > 0)
                {
                    // All three values are overwritten, so callers must pass the current values of
                    // any they do not mean to change.
                    UserOptionList[iPos]["OptionValue"] = strOptionValue;
                    UserOptionList[iPos]["OptionValue2"] = strOptionValue2;
                    UserOptionList[iPos]["OptionValue3"] = strOptionValue3;
                    UserOptionList[iPos].EndEdit();
                }

                // The whole data set and the table name are passed, not just the edited row.
                _dbOption.ReflectChanges(_dbOption.dsOption, "Options");
            }
        }

        #endregion
    }
}
