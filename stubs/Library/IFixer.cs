// Stand-in for the host program's plug-in library, which can't be had here: what the host
// calls on a fixer plug-in.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Library.Plugin.Interfaces
{
    public interface IFixer
    {
        string GameName { get; }
        Image GameIcon { get; }
        string ExeName { get; }
        bool EnableOnLaunch { get; }
        string[] ValuesTitles { get; }
        string Value1 { get; }
        Form ConfigurationForm { get; }
        IntPtr ProcessHandle { get; }

        void OpenProcess();
        void UpdateValues();
        void Enable();
        void Disable();
    }
}
