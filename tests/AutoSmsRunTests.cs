using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class AutoSmsRunTests
    {
        internal static int RunAutoSms(string home, string arg)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "AutoSms.exe " + arg);
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["HOME"] = home;
            using (Process p = Process.Start(psi))
            {
                Assert.True(p.WaitForExit(120000), "AutoSms did not end");
                return p.ExitCode;
            }
        }

        [Fact]
        public void SmsRunWithoutStoredServerEndsWithoutWritingAnything()
        {
            string home = Path.Combine(Path.GetTempPath(), "autosms-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Assert.Equal(0, RunAutoSms(home, "Sms"));
            Assert.Empty(Directory.GetFiles(home, "*", SearchOption.AllDirectories));
        }
    }
}
