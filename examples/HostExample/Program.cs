// Example: plays the host program through the RenbevikMsg stand-in. It registers the SMS module and prints
// what the host reads from it: name, code, config key, image size and the six definitions.
using System;
using EvnoVex;
using RenbevikMsg;

namespace HostExample
{
    static class Program
    {
        static void Main()
        {
            Module module = new EvnoVexModule();
            Console.WriteLine("Host      : " + HostGroup.Instance.GetInstance("RenbevikServices").Name);
            Console.WriteLine("Module    : " + module.Name + " (" + module.AnaliticName + ")");
            Console.WriteLine("Code      : " + module.Code);
            Console.WriteLine("Config key: " + module.RenbevikConfigKey);
            Console.WriteLine("Image     : " + (module.ModuleImage == null ? "none" : module.ModuleImage.Width + "x" + module.ModuleImage.Height));
            foreach (definition d in module.GetModuleDefinitions())
                Console.WriteLine("  " + d.DefCode + "  " + d.DefName + " [" + d.DefTypeCode + "]");
        }
    }
}
