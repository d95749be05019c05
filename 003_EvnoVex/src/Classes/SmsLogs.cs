/*
 * Holds one SMS log entry as plain settable values: its own id, the id of the packet it belongs
 * to, the message body and number, sent and error flags, and a code. Every field starts at 0, an
 * empty string or false, and no setter checks or changes what it is given.
 */
using System.Data.SqlClient;
using EvnoVex.Business;
using System.Windows.Forms;

namespace EvnoVex.Classes
{
    public class SmsLogs : DataConnection
    {
        #region properties
        private int _smslogid = 0;
        public int SmsLogId
        {
            get { return _smslogid; }
            set { _smslogid = value; }
        }

        private int _smspacketid = 0;
        public int SmsPacketId
        {
            get { return _smspacketid; }
            set { _smspacketid = value; }
        }

        private string _body = string.Empty;
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        private string _number = string.Empty;
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Sent and Error are independent flags; setting one leaves the other as it was.
        /// </summary>
        private bool _sent = false;
        public bool Sent
        {
            get { return _sent; }
            set { _sent = value; }
        }

        private bool _error = false;
        public bool Error
        {
            get { return _error; }
            set { _error = value; }
        }

        private string _code = string.Empty;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        #endregion
    }
}
