// Stand-in for the host program's module API (RenbevikMsg): just enough for a module such as
// EvnoVex.EvnoVexModule to be built, registered and asked for its name, image and definitions.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RenbevikMsg
{
    public enum Definitions { SmsMessage }

    /// <summary>One screen/definition a module offers to the host.</summary>
    public class definition
    {
        public int DefCode { get; set; }
        public string DefName { get; set; }
        public Definitions DefTypeCode { get; set; }
    }

    /// <summary>A host the modules hang under; HostId is given in order of first request.</summary>
    public class Host
    {
        public int HostId { get; internal set; }
        public string Name { get; internal set; }
    }

    public class HostGroup
    {
        public static readonly HostGroup Instance = new HostGroup();
        private readonly Dictionary<string, Host> m_Hosts = new Dictionary<string, Host>();

        public Host GetInstance(string name)
        {
            lock (m_Hosts)
            {
                Host h;
                if (!m_Hosts.TryGetValue(name, out h))
                    m_Hosts.Add(name, h = new Host { HostId = m_Hosts.Count + 1, Name = name });
                return h;
            }
        }
    }

    /// <summary>Base of a host module.</summary>
    public abstract class Module
    {
        protected int _HostID;
        public string Name { get; set; }
        public int Code { get; set; }
        public string RenbevikConfigKey { get; set; }
        public Image ModuleImage { get; set; }
        public virtual string AnaliticName { get { return Name; } set { } }
        public virtual List<definition> GetModuleDefinitions() { return new List<definition>(); }
    }

    public static class ResourceHelper
    {
        /// <summary>
        /// Loads an image embedded under the exact manifest name in the calling assembly, else in the
        /// entry assembly; null when neither has it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetImage(string resourceName)
        {
            foreach (Assembly asm in new[] { Assembly.GetCallingAssembly(), Assembly.GetEntryAssembly() })
            {
                Stream s = asm == null ? null : asm.GetManifestResourceStream(resourceName);
                if (s != null) return Image.FromStream(s);
            }
            return null;
        }
    }
}
