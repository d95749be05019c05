/*
 * Static checks for text typed into form controls: e-mail, currency, mobile phone and digit-only
 * input, plus a formatter that turns a number into a YTL money string. The phone check shows its
 * own warning box. It and MoneyFormat report exceptions through the shared static logger, whose
 * writes run on a background thread.
 */
using System;
using System.Windows.Forms;
using EvnoVex.Properties;

namespace EvnoVex.Classes
{
    class InputValidation
    {
        public static Logger logger = new Logger();

        #region E-mail Address Check
        /// <summary>
        /// Accepts a local part made of dot-separated atoms or a quoted string, and a domain that
        /// is either a bracketed four-number literal or labels ending in two or more letters; a
        /// null argument is not caught and throws from IsMatch.
        /// </summary>
        public static bool IsValidEmail(string strInput)
        {
            string emailRegExpPattern =
                @"^(([^<>()[\]\\.,;:\s@\""]+"
                + @"(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@"
                + @"((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}"
                + @"\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)"
                + @"+[a-zA-Z]{2,}))$";
             //Create our Regular Expression object
            System.Text.RegularExpressions.Regex emailRegExp = new System.Text.RegularExpressions.Regex(emailRegExpPattern);

            return emailRegExp.IsMatch(strInput); //return the results
        } 
        #endregion

        #region Money Format Check
        /// <summary>
        /// Any parse failure, including a null value whose ToString throws, yields false; a string
        /// argument binds to the string overload below instead.
        /// </summary>
        public static bool IsCurrency(object value)
        {
            bool bValue = false;
            try
            {
                double number = double.Parse(value.ToString(),
                   System.Globalization.NumberStyles.Currency,
                  System.Globalization.NumberFormatInfo.CurrentInfo);
                bValue = true;
            }
            catch
            {

            }
            return bValue;

        }
        #endregion

        #region Money Format Check
        public static bool IsCurrency(string strValue)
        {
            try
            {
                // Examples: "1,234.50" and "1234" match because the comma is optional, and "12."
                // matches since up to two decimals are allowed; "0.50", "-5" and "$5" do not
                // match.
                System.Text.RegularExpressions.Regex rex =
                         new System.Text.RegularExpressions.Regex(@"^[1-9][0-9]{0,2}(,{0,1}[0-9]{3})*(\.[0-9]{0,2})?$");

                return rex.IsMatch(strValue);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Cep Telefonu
        public static bool IsValidCepPhone(string strInput)
        {
            try
            {
                // Example: "(532) 123-4567" strips to "5321234567", prefix 532 lies in 501 to 599
                // and the length is 10, so it passes. An empty result passes, treating the field
                // as optional. Fewer than three characters or a non-digit prefix throws, which
                // reaches the catch.
                string strText = strInput.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "").Trim();
                if (string.IsNullOrEmpty(strText)) return true;
                
                string s1 = strText.Substring(0, 3);
                if (Convert.ToInt32(s1) > 500 && Convert.ToInt32(s1) < 600 && strText.Length == 10) return true;
                MessageBox.Show("Lütfen cep telefonu yazım kurallarına uygun numara giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lütfen cep telefonu yazım kurallarına uygun numara giriniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                logger.ADD("InputValidation.cs", "IsValidCepPhone()", ex.Source, ex.Message);
                return false;
            }
        }
        #endregion

        #region Para Birimi

        public static string MoneyFormat(string strText)
        {
            try
            {
                double dummy = -1;
                // TryParse leaves 0 on failure, so unparsable text and a real zero both return an
                // empty string; e.g. 1234.5 gives "1,234.50YTL" under en-US formatting.
                double.TryParse(strText, out dummy);
                if (dummy == 0) return "";
                string strMask = ""; //set input mask
                strMask = string.Format("{0:N}YTL", dummy);
                return strMask;
            }
            catch (Exception ex)
            {
                logger.ADD("InputValidation.cs", "MoneyFormat()", ex.Source, ex.Message);
                return "";
            }
        } 
        #endregion

        #region Specific Input Control
        // These functions control that entered data to a control

        public static bool IsNumber(string strNumber)
        {
            try
            {
                // The pattern looks for any non-digit, so "" counts as a number while "-5" and
                // "1.5" do not; null throws and returns false.
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("[^0-9]");
                return !rx.IsMatch(strNumber);
            }
            catch (Exception)
            {
                return false;
            }
        } 

        #endregion
    }
}
