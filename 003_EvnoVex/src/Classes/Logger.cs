/*
 * Records an error in two places, the ErrorLogs call and the Windows Application event log,
 * without making the caller wait. ADD copies its four arguments into instance fields and starts a
 * new thread running WriteLogger. WriteLogger reads those fields under a lock on the Logger and
 * swallows the failures raised inside its try blocks.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using EvnoVex.ErrorLogs;
using EvnoVex.Properties;
using System.Diagnostics;

namespace EvnoVex.Classes
{
    class Logger
    {
        ErrorLogs.ErrorLogs errorlogs = new EvnoVex.ErrorLogs.ErrorLogs();

        private string strForm;
        private string strFunctionName;
        private string strErrorCode;
        private string strErrorMessage;

        public void ADD(string Form, string FunctionName, string ErrorCode, string ErrorMessage)
        {
            strForm = Form;
            strFunctionName = FunctionName;
            strErrorCode = ErrorCode;
            strErrorMessage = ErrorMessage;

            new Thread(new ThreadStart(WriteLogger)).Start();
        }

        public void WriteLogger()
        {
            lock (this)
            {
                errorlogs.Timeout = 2000;

                try
                {
                    //Logu veritabanına ekle.
                    int intFirmCode = Convert.ToInt32(Properties.Settings.Default.FirmCode);
                    DateTime CreatedDate = DateTime.Now;
                    
                    try
                    {
                        // A failure here is ignored so that the event-log write below still runs.
                        errorlogs.Add(intFirmCode, Application.ProductName, strForm, strFunctionName, strErrorCode, strErrorMessage);
                    }
                    catch
                    {
                    }

                    //Logu uygulamanın Windows Error Log'una ekle.
                    try
                    {
                        // Creating the event source can fail, for example without the rights to
                        // register it; the write below is still attempted.
                        if (!EventLog.Exists(Application.ProductName, System.Environment.MachineName))
                        {
                            // cause the log and source to be created
                            EventLog.CreateEventSource(Application.ProductName, "Application", System.Environment.MachineName);
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        EventLog _Log = new EventLog("Application");
                        _Log.Source = Application.ProductName;
                        _Log.MachineName = System.Environment.MachineName;
                        // The error code goes only to the ErrorLogs call; the event entry holds
                        // the form, the function and the message.
                        _Log.WriteEntry(strForm + " - " + strFunctionName + " - " + strErrorMessage, EventLogEntryType.Error);
                        _Log.Close();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
