// Stand-in for the old Task Scheduler wrapper (namespace TaskScheduler): a task is kept as one XML
// file in the Tasks folder (TASKSCHEDULER_DIR, else <LocalApplicationData>/Tasks); nothing runs it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TaskScheduler
{
    [Flags]
    public enum TaskFlags { None = 0, DeleteWhenDone = 0x2 }

    public abstract class Trigger
    {
        internal abstract XElement ToXml();
    }

    public class RunOnceTrigger : Trigger
    {
        public DateTime StartDate { get; set; }
        public RunOnceTrigger(DateTime runDateTime) { StartDate = runDateTime; }
        internal override XElement ToXml() { return new XElement("RunOnce", StartDate.ToString("s")); }
    }

    public class Scheduler
    {
        public TaskList Tasks { get; } = new TaskList(Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tasks"));
    }

    public class TaskList
    {
        private readonly string m_Folder;
        internal TaskList(string folder) { m_Folder = folder; }

        /// <summary>A new, unsaved task; a name already in the folder is refused as Windows does.</summary>
        public Task NewTask(string name)
        {
            string file = Path.Combine(m_Folder, name + ".job.xml");
            if (File.Exists(file)) throw new ArgumentException("Task already exists: " + name);
            return new Task(name, file);
        }
    }

    public class Task
    {
        private readonly string m_File;
        private string m_Account;
        public string Name { get; private set; }
        public string Comment { get; set; }
        public string Creator { get; set; }
        public TaskFlags Flags { get; set; }
        public string ApplicationName { get; set; }
        public string Parameters { get; set; }
        public List<Trigger> Triggers { get; } = new List<Trigger>();

        internal Task(string name, string file) { Name = name; m_File = file; }

        /// <summary>Only the account name is kept; a password is never written.</summary>
        public void SetAccountInformation(string accountName, string password) { m_Account = accountName; }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(m_File));
            new XElement("Task", new XAttribute("Name", Name),
                new XElement("Comment", Comment ?? ""), new XElement("Creator", Creator ?? ""),
                new XElement("Account", m_Account ?? ""), new XElement("Flags", Flags),
                new XElement("ApplicationName", ApplicationName ?? ""), new XElement("Parameters", Parameters ?? ""),
                new XElement("Triggers", Triggers.Select(t => t.ToXml()))).Save(m_File);
        }
    }
}
