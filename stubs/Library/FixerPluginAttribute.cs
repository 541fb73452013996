// Stand-in for the host program's plug-in library, which can't be had here: the attribute by
// which the host finds a fixer class and the game name it lists the plug-in under.
using System;

namespace Library.Plugin.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class FixerPluginAttribute : Attribute
    {
        public FixerPluginAttribute(string gameName)
        {
            GameName = gameName;
        }

        public string GameName { get; }
    }
}
