// Stand-in for the host program's plug-in library, which can't be had here: the base class of
// fixer plug-ins, with the host's step that opens the game once it runs.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Library.Process;

namespace Library.Plugin
{
    public abstract class BasePlugin
    {
        public string GameName { get; protected set; }
        public Image GameIcon { get; protected set; }
        public string ExeName { get; protected set; }
        public bool EnableOnLaunch { get; protected set; }
        public string[] ValuesTitles { get; protected set; }
        public string Value1 { get; protected set; }
        public Form ConfigurationForm { get; protected set; }
        public IntPtr ProcessHandle { get; protected set; }
        public int BaseAddress { get; protected set; }
        public Thread Thread { get; protected set; }
        public bool StopThread { get; protected set; }

        /// <summary>
        /// The host's step when the game is found running: opens the process named ExeName and
        /// lets the plug-in find its offsets in it.
        /// </summary>
        public void OpenProcess()
        {
            ProcessHandle = ProcessFunctions.OpenProcess(ExeName, out int baseAddress);
            BaseAddress = baseAddress;
            UpdateOffsets();
        }

        public virtual void UpdateOffsets()
        {
        }

        public virtual void UpdateValues()
        {
        }

        /// <summary>
        /// Creates the worker thread on Continual; the plug-in starts it once its writes are done.
        /// </summary>
        public virtual void Enable()
        {
            StopThread = false;
            Thread = new Thread(Continual);
        }

        public virtual void Continual()
        {
        }

        /// <summary>
        /// Asks the worker thread to stop and waits for it to end.
        /// </summary>
        public virtual void Disable()
        {
            StopThread = true;
            Thread?.Join();
        }
    }
}
