// The host's part, and no more: finds the plug-in in its built assembly, opens the stand-in
// game, enables, shows the value, disables, and prints each write that reached the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using Library.Plugin.Attributes;
using Library.Plugin.Interfaces;
using Library.Process;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// The built plug-in, copied beside this program.
        /// </summary>
        public static readonly string PluginPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugin.Rayman_Origins.dll");

        /// <summary>
        /// Creates the class that carries [FixerPlugin] and implements IFixer in the assembly at path.
        /// </summary>
        public static IFixer Load(string path)
        {
            Type type = Assembly.LoadFrom(path).GetTypes().Single(t =>
                t.GetCustomAttribute<FixerPluginAttribute>() != null && typeof(IFixer).IsAssignableFrom(t));
            return (IFixer)Activator.CreateInstance(type);
        }

        [STAThread]
        public static void Main(string[] args)
        {
            IFixer fixer = Load(PluginPath);
            Console.WriteLine($"Game: {fixer.GameName}, exe: {fixer.ExeName}, icon: {fixer.GameIcon.Width}x{fixer.GameIcon.Height}");

            if (args.Contains("--configure"))
                fixer.ConfigurationForm.ShowDialog();

            fixer.OpenProcess();
            if (fixer.EnableOnLaunch)
                fixer.Enable();
            IList<KeyValuePair<IntPtr, byte[]>> writes = ProcessFunctions.Writes(fixer.ProcessHandle);
            int enableWrites = writes.Count;

            fixer.UpdateValues();
            Console.WriteLine($"{fixer.ValuesTitles[0]}: {fixer.Value1}");
            fixer.Disable();

            Console.WriteLine("Writes after Enable:");
            Print(writes.Take(enableWrites));
            Console.WriteLine("Writes after Disable:");
            Print(writes.Skip(enableWrites));
        }

        private static void Print(IEnumerable<KeyValuePair<IntPtr, byte[]>> writes)
        {
            foreach (KeyValuePair<IntPtr, byte[]> write in writes)
                Console.WriteLine($"  0x{(int)write.Key:X8}: {BitConverter.ToString(write.Value).Replace('-', ' ')}");
        }
    }
}
