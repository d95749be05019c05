/*
 * Lets the user pick a date and time and type a note, then on OK registers a one-time scheduled
 * task that runs Alerter.exe from the executable's folder with the note as its command-line
 * parameter. The form closes either after the task is saved or when Close is clicked; if
 * scheduling throws, the error is logged and the form stays open.
 */
using System;
using System.Windows.Forms;
using EvnoVex.Components;
using System.IO;
using EvnoVex.Classes;

namespace EvnoVex.Forms
{
    public partial class Reminder : Form
    {
        public Reminder()
        {
            InitializeComponent();
        }

        private void AddSchedule()
        {
            try
            {
                TaskScheduler.Scheduler Schedule = new TaskScheduler.Scheduler();
                // A fresh GUID in the name keeps each reminder's task distinct, so earlier
                // reminders are not overwritten.
                TaskScheduler.Task Task = Schedule.Tasks.NewTask("EvnoVex." + Guid.NewGuid().ToString());

                Task.Comment = "EvnoVex. Hatırlatma Notu";
                Task.Creator = Security.UserName;
                Task.Flags = TaskScheduler.TaskFlags.DeleteWhenDone;
                Task.ApplicationName = Directory.GetParent(Application.ExecutablePath).FullName + @"\Alerter.exe";
                Task.SetAccountInformation(Environment.UserName, null);
                Task.Parameters = txtReminderNot.Text;

                // The round trip through the short-date string drops the date picker's own time of
                // day; the time picker's fields are then added, e.g. 14:30:05 adds 14 h, 30 min
                // and 5 s to midnight of the picked day.
                DateTime dt = Convert.ToDateTime(dtpicDate.Value.ToShortDateString()) + TimeSpan.FromHours(dtpicTime.Value.Hour) + TimeSpan.FromMinutes(dtpicTime.Value.Minute) + TimeSpan.FromSeconds(dtpicTime.Value.Second);
                Task.Triggers.Add(new TaskScheduler.RunOnceTrigger(dt));
                Task.Save();

                ExitForm();
            }
            catch (Exception e)
            {
                Logger L = new Logger();
                L.ADD("EvnoVex.Forms.Reminder.cs", "AddSchedule()", e.Message, e.Source);
            }
        }

        private void ExitForm()
        {
            Close();
        }

        private void Reminder_Shown(object sender, EventArgs e)
        {
            txtReminderNot.Focus();
        }

        private void commandBar1_ClickOkButton(object sender, EventArgs e)
        {
            AddSchedule();
        }

        private void commandBar1_ClickCloseButton(object sender, EventArgs e)
        {
            ExitForm();
        }

    }
}
