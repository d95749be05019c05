/*
 * Records an exception in the database by running InsertExceptionLog through BaseDbBusiness,
 * storing the method name, the message, the current Windows user name and the class name.
 * Parameters are set by name after DerivedParameters runs. Any failure while logging is written to
 * the console rather than thrown to the caller.
 */
using System;
using System.Windows.Forms;


using EvnoVex.Business;

namespace EvnoVex.Classes
{
    class ExceptionLogger : Exception
    {
        public static void WriteLog(Exception ex, string exClass, string exMethod)
        {
            try
            {
                BaseDbBusiness m_BaseDbBusiness = new BaseDbBusiness();
                m_BaseDbBusiness.PrepareConnection();

                System.Data.Common.DbCommand cmd = m_BaseDbBusiness.CreateCommand("InsertExceptionLog", m_BaseDbBusiness.ConnectionBase);

                m_BaseDbBusiness.DerivedParameters(ref cmd);

                cmd.Parameters["@ExceptionSource"].Value = exMethod;
                cmd.Parameters["@Exception"].Value = ex.Message;
                cmd.Parameters["@ProjectUser"].Value = Environment.UserName;
                cmd.Parameters["@ExceptionClass"].Value = exClass;
                m_BaseDbBusiness.ExecuteQuery(cmd);


            }
            catch (Exception ex1)
            {
                Console.WriteLine("Beklenilmeyen Hata : " + ex1.Message);    
            }
        }
    }
}
