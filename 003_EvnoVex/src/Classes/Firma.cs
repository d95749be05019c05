/*
 * Holds one firm record as plain get/set properties, each reading and writing its own private
 * field, on top of Business.DataConnection; no property checks, converts or links its value to
 * another. Values start at 0, an empty string or false, so the string properties only return null
 * after a caller assigns null.
 */
namespace EvnoVex.Classes
{
    public class Firma : Business.DataConnection
    {
        #region "Private Variables"
        /// <summary>
        /// These defaults are what an unassigned Firma reports, so a FirmCode of 0 cannot be told
        /// apart from a firm whose code really is 0.
        /// </summary>
        private int _firmid = 0;
        private int _firmcode = 0;
        private string _firmname = string.Empty;
        private string _firmuser = string.Empty;
        private string _firmpass = string.Empty;
        private string _typeorjin = string.Empty;
        private int _contcountadd = 0;
        private int _contcountsub = 0;
        private string _firmlink = string.Empty;
        private int _usercode1 = 0;
        /// <summary>
        /// Forwaded and ForwardedFirmCode are set independently; nothing here keeps the code at 0
        /// when the flag is false or requires a code when it is true.
        /// </summary>
        private bool _forwaded = false;
        private int _forwardedfirmcode = 0; 
        #endregion

        #region "Public Properties"
        public int FirmId
        {
            get { return _firmid; }
            set { _firmid = value; }
        }

        public int FirmCode
        {
            get { return _firmcode; }
            set { _firmcode = value; }
        }

        public string FirmName
        {
            get { return _firmname; }
            set { _firmname = value; }
        }

        public string FirmUser
        {
            get { return _firmuser; }
            set { _firmuser = value; }
        }

        public string FirmPass
        {
            get { return _firmpass; }
            set { _firmpass = value; }
        }

        public string TypeOrjin
        {
            get { return _typeorjin; }
            set { _typeorjin = value; }
        }

        public int ContCountAdd
        {
            get { return _contcountadd; }
            set { _contcountadd = value; }
        }

        public int ContCountSub
        {
            get { return _contcountsub; }
            set { _contcountsub = value; }
        }

        public string FirmLink
        {
            get { return _firmlink; }
            set { _firmlink = value; }
        }

        public int UserCode1
        {
            get { return _usercode1; }
            set { _usercode1 = value; }
        }
        
        public bool Forwaded
        {
            get { return _forwaded; }
            set { _forwaded = value; }
        }

        public int ForwardedFirmCode
        {
            get { return _forwardedfirmcode; }
            set { _forwardedfirmcode = value; }
        } 
        #endregion
    }
}
