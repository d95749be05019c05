/*
 * Holds the logged-in user's identity in static fields and one form's permission flags in instance
 * fields. The DataRow constructor fills the static identity from a user row and loads that user's
 * permission rows, through DbSecurity, into a static DataView that every instance shares.
 * GetFormSecurity then filters that view to one form and copies the row's flags into the instance,
 * so a DataRow construction has to happen first for any flag to become true. The Show*DenyMessage
 * methods show warning dialogs whose texts come from the Messages settings.
 */
using System;
using System.Data;
using System.Windows.Forms;

using EvnoVex.Business;
using EvnoVex.Settings;

namespace EvnoVex.Classes
{
	/// <summary>
	/// Summary description for Security.
	/// </summary>
	public class Security
	{

		#region members

        /// <summary>
        /// Static, so every instance and every static property sees the user from the most recent
        /// DataRow construction; a column that was DBNull leaves its field at the earlier value.
        /// </summary>
        private static int m_intUserId;
        private static int m_intPersonnelId;
        private static string m_srtUserName;
        private static string m_srtUserPwd = "";
        private static string m_srtUserLevel;
        private static string m_strFullName;

        private static bool m_bDefaultUser = false;
		
		/// <summary>
		/// Per-instance flags; they stay false until GetFormSecurity finds a permission row for a
		/// form.
		/// </summary>
		private bool m_bReading;
		private bool m_bDeleting;
		private bool m_bPrinting;
		private bool m_bInserting;
        private bool m_bFullControl;
        private bool m_bEditing;
        private bool m_bImport;
        private bool m_bExport;

		Logger logger = new Logger();

        /// <summary>
        /// Starts as an empty view, so GetFormSecurity before any login sees Count 0 and leaves
        /// every flag false.
        /// </summary>
        private static DataView m_dvSecurity = new DataView();
        /// <summary>
        /// Only stored and returned through ActiveFormID; GetFormSecurity takes its form id as an
        /// argument instead.
        /// </summary>
        private static int m_FormID;

		#endregion
		#region constructors

		/// <summary>
		/// The row must contain all six columns, even when their values are DBNull. A missing
		/// column throws, and the catch logs it and empties the permission view, which leaves any
		/// remaining fields unset.
		/// </summary>
		public Security(DataRow dr)
		{
			try
			{
                if (dr["UserName"] != System.DBNull.Value) m_srtUserName = System.Convert.ToString(dr["UserName"]);
                if (dr["UserId"] != System.DBNull.Value) m_intUserId = Convert.ToInt32(dr["UserId"]);
                if (dr["UserLevel"] != System.DBNull.Value) m_srtUserLevel = System.Convert.ToString(dr["UserLevel"]);
                if (dr["FullName"] != System.DBNull.Value) m_strFullName = System.Convert.ToString(dr["FullName"]);
                if (dr["PersonnelId"] != System.DBNull.Value) m_intPersonnelId = System.Convert.ToInt32(dr["PersonnelId"]);  
                // Leg is the only column whose DBNull case resets its field, here to false, rather
                // than keeping the earlier value.
                if (dr["Leg"] != System.DBNull.Value) m_bDefaultUser = System.Convert.ToBoolean(dr["Leg"]);
				else m_bDefaultUser = false;
                
                // The permission query uses whatever m_intUserId holds at this point, so a DBNull
                // UserId queries with the previous user's id, or 0.
                DbSecurity oSec = new DbSecurity(false);

                // The view is replaced as a whole, so no RowFilter from an earlier form carries
                // over to the new user.
                m_dvSecurity = oSec.ListSecurityByUserId(m_intUserId).DefaultView;	
			}
			catch(Exception xcp)
			{
				this.logger.ADD("Security.cs", "Security(DataRow dr)",xcp.Source,xcp.Message);
				m_dvSecurity = new DataView();
			}
		}

		/// <summary>
		/// Leaves static state untouched, so an instance made this way reads the identity and
		/// permission view of the last DataRow construction.
		/// </summary>
		public Security(){}
		#endregion
		#region properties
        public static int ActiveFormID         {
            get { return m_FormID; }
            set { m_FormID = value; }
        }
        public static int PersonnelId
        {
            get {return m_intPersonnelId; }
            set { m_intPersonnelId = value; }
        }

		public static string UserName
		{
			get
			{
				return m_srtUserName;
			}
		}
		public static string UserPwd
		{
			get
			{
				return m_srtUserPwd;
			}
		}
		public static string UserLevel
		{
			get
			{
				return m_srtUserLevel;
			}
		}
		public static string UserFullName
		{
			get
			{
				return m_strFullName;
			}
		}
		public static bool DefaultUser
		{
			get
			{
				return m_bDefaultUser;
			}
		}
		public bool Reading
		{ get { return m_bReading; } }
        public bool Editing
        { get { return m_bEditing; } }
        public bool Inserting
		{ get { return m_bInserting; } }

		public bool Printing
		{ get { return m_bPrinting; } }

		public bool Deleting
		{ get { return m_bDeleting; } }
		public bool FullControl
		{ get { return m_bFullControl; } }
        public bool Import
        { get { return m_bImport; } }
        public bool Export
        { get { return m_bExport; } }
        public static int UserId { get { return m_intUserId; } }

		#endregion
		#region methods
        public static void EncodeProgramUserInfo(string usrName, string usrPassword)
        {

            Crypto Enc = new Crypto();
            byte[] bUsrName = System.Text.Encoding.Default.GetBytes(usrName);
            byte[] bUsrPass = System.Text.Encoding.Default.GetBytes(usrPassword);

        }
        public static void EncodeDBUserInfo(string usrName, string usrPassword)
        {

            Crypto Enc = new Crypto();
            byte[] bUsrName = System.Text.Encoding.Default.GetBytes(usrName);
            byte[] bUsrPass = System.Text.Encoding.Default.GetBytes(usrPassword);

        }
        public static void EncodeConnectionString(string conString)
        {
            Crypto Enc = new Crypto();
            byte[] bConnection = System.Text.Encoding.Default.GetBytes(conString);

        }
        /// <summary>
        /// Crypto.Decode turns the encoded text into bytes; ASCII decoding then turns any byte
        /// above 127 into '?'.
        /// </summary>
        public static string DecodeString(string strEncoded)
        {
            Crypto Enc = new Crypto();
            byte[] arrByte = (Enc.Decode(strEncoded));
            return (System.Text.Encoding.ASCII.GetString(arrByte));
        }
        /// <summary>
        /// Reads the permission row for one form into this instance's flags. Example: intFormId 12
        /// gives the filter FormId = '12', and columns of that view's first row fill the eight
        /// flags. When the filter leaves no row, indexing row 0 throws, the catch logs it, and the
        /// flags keep their earlier values.
        /// </summary>
        public void GetFormSecurity(int intFormId)
        {
            try
            {
                // The filter has to be cleared first; otherwise Count would reflect the previous
                // form's filter and could skip a user who has rows.
                m_dvSecurity.RowFilter = "";
                if (m_dvSecurity.Count > 0)
                {
                    m_dvSecurity.RowFilter = "FormId = '" + intFormId + "'";
                    m_bReading = Convert.ToBoolean(m_dvSecurity[0]["Reading"]);
                    m_bDeleting = Convert.ToBoolean(m_dvSecurity[0]["Deleting"]);
                    // The Adding column feeds the Inserting flag.
                    m_bInserting = Convert.ToBoolean(m_dvSecurity[0]["Adding"]);
                    m_bEditing = Convert.ToBoolean(m_dvSecurity[0]["Editing"]);
                    m_bPrinting = Convert.ToBoolean(m_dvSecurity[0]["Printing"]);
                    m_bImport = Convert.ToBoolean(m_dvSecurity[0]["Import"]);
                    m_bExport = Convert.ToBoolean(m_dvSecurity[0]["Export"]);
                    m_bFullControl = Convert.ToBoolean(m_dvSecurity[0]["FullControl"]);
                }
            }
            catch (Exception xcp)
            {
                this.logger.ADD("Security.cs", "GetFormSecurity(int intFormId)", xcp.Source, xcp.Message);
            }
        }
        /// <summary>
        /// Each Show*DenyMessage shows a modal warning box with one OK button, the text and caption
        /// taken from Messages.Default.
        /// </summary>
        public void ShowInsertDenyMessage()
        {
            System.Windows.Forms.MessageBox.Show(Messages.Default.Msg_EklemeYasak,
                                      Messages.Default.Msg_EklemeYasakT,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
        }
        public void ShowUpdateDenyMessage()
        {
            System.Windows.Forms.MessageBox.Show(Messages.Default.Msg_DegisiklikYasak,
                                      Messages.Default.Msg_DegisiklikYasak_T,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
        }
        public void ShowDeleteDenyMessage()
        {
            System.Windows.Forms.MessageBox.Show(Messages.Default.Msg_SilmeYasak,
                                      Messages.Default.Msg_SilmeYasakT,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
        }

        public void ShowPrintDenyMessage()
        {
            System.Windows.Forms.MessageBox.Show(Messages.Default.Msg_PrintYasak,
                                      Messages.Default.Msg_PrintYasakT,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
        }
        public void ShowImportDenyMessage()
        {
            System.Windows.Forms.MessageBox.Show(Messages.Default.Msg_ImportYasak,
                                      Messages.Default.Msg_ImportYasakT,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
        }
        public void ShowExportDenyMessage()
        {
            System.Windows.Forms.MessageBox.Show(Messages.Default.Msg_ExportYasak,
                                      Messages.Default.Msg_ExportYasakT,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
        }
		#endregion
	} //class
}
