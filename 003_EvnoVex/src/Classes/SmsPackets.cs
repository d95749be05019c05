/*
 * Holds one SMS packet as plain settable values: ids, firm and customer codes, the action and
 * delay dates, a delay flag, a GUID key and bulk id, a process code and message, completed, error
 * and report flags, and an XML document kept as text. Each field has a fixed default, and no
 * setter validates a value or links it to another.
 */
using System;
using System.Data.SqlClient;
using EvnoVex.Business;
using System.Windows.Forms;

namespace EvnoVex.Classes
{
    public class SmsPackets : DataConnection
    {
        #region properties
        private int _smspacketid = 0;
        public int SmsPacketId
        {
            get { return _smspacketid; }
            set { _smspacketid = value; }
        }

        /// <summary>
        /// new DateTime() equals DateTime.MinValue, so an ActionDate that was never set reads as
        /// that value rather than as null.
        /// </summary>
        private DateTime _actiondate = new DateTime();
        public DateTime ActionDate
        {
            get { return _actiondate; }
            set { _actiondate = value; }
        }

        private int _firmcode = 0;
        public int FirmCode
        {
            get { return _firmcode; }
            set { _firmcode = value; }
        }

        private bool _forwarded = false;
        public bool Forwarded
        {
            get { return _forwarded; }
            set { _forwarded = value; }
        }

        private int _forwardedfirmcode = 0;
        public int ForwardedFirmCode
        {
            get { return _forwardedfirmcode; }
            set { _forwardedfirmcode = value; }
        }

        private int _custcode = 0;
        public int CustCode
        {
            get { return _custcode; }
            set { _custcode = value; }
        }

        /// <summary>
        /// Delay and DelayDate are set separately; turning Delay on does not give DelayDate a
        /// value, which stays DateTime.MinValue until it is assigned.
        /// </summary>
        private bool _delay = false;
        public bool Delay
        {
            get { return _delay; }
            set { _delay = value; }
        }

        private DateTime _delaydate = new DateTime();
        public DateTime DelayDate
        {
            get { return _delaydate; }
            set { _delaydate = value; }
        }

        /// <summary>
        /// The key is kept as a string, not a Guid, so any text, including an empty one, is
        /// accepted.
        /// </summary>
        private string _guidkey = string.Empty;
        public string GuidKey
        {
            get { return _guidkey; }
            set { _guidkey = value; }
        }

        private int _bulkid = 0;
        public int BulkID
        {
            get { return _bulkid; }
            set { _bulkid = value; }
        }

        private string _processcode = string.Empty;
        public string ProcessCode
        {
            get { return _processcode; }
            set { _processcode = value; }
        }

        private string _processmessage = string.Empty;
        public string ProcessMessage
        {
            get { return _processmessage; }
            set { _processmessage = value; }
        }

        /// <summary>
        /// Completed, Error and Report are separate flags; nothing here stops more than one of them
        /// being true at once.
        /// </summary>
        private bool _completed = false;
        public bool Completed
        {
            get { return _completed; }
            set { _completed = value; }
        }

        private bool _error = false;
        public bool Error
        {
            get { return _error; }
            set { _error = value; }
        }

        private bool _report = false;
        public bool Report
        {
            get { return _report; }
            set { _report = value; }
        }

        /// <summary>
        /// The XML is stored as raw text and is not parsed or checked here.
        /// </summary>
        private string _xmldoc = string.Empty;
        public string XmlDoc
        {
            get { return _xmldoc; }
            set { _xmldoc = value; }
        }
        #endregion
    }
}
