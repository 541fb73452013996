using System;
using System.Linq;
using System.Windows.Forms;

using Library.Plugin;
using Library.Plugin.Interfaces;
using Library.Process;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The plug-in as the example host joins it: found in its built assembly, configured through
    /// its form, opened on a stand-in game. One class, as the tests share the plug-in's settings.
    /// </summary>
    public class PluginTests
    {
        private const int Module = 0x400000;

        // The eight poke sites in the order Enable writes them, for versions 1.2 and 1.3, with the
        // length of each cave and the indices of its width and CorrectedX immediates (-1: none).
        private static readonly int[] Sites12 = { 0x2F1107, 0x3BC9ED, 0x3E0910, 0x14BB9B, 0x298BD6, 0x3DAE44, 0x14BC36, 0x297A35 };
        private static readonly int[] Sites13 = { 0x2F13F7, 0x3BC7DD, 0x3E06F0, 0x14BE2B, 0x298EA6, 0x3DAC24, 0x14BEC6, 0x297D05 };
        private static readonly int[] CaveLengths = { 16, 31, 16, 21, 21, 16, 31, 31 };
        private static readonly int[] WidthIndices = { -1, 6, 7, -1, -1, -1, -1, -1 };
        private static readonly int[] CorrectedXIndices = { -1, 22, -1, -1, -1, 7, 22, 22 };

        private static IFixer Create()
        {
            return Example.Program.Load(Example.Program.PluginPath);
        }

        /// <summary>
        /// Shows the plug-in's form as the host does, types the values into it and closes it.
        /// </summary>
        private static void Configure(IFixer fixer, string width, int gameVersion, decimal correctedX)
        {
            Form form = fixer.ConfigurationForm;
            // ShowDialog blocks until the form closes, so the values are set from Shown, and Close
            // then raises FormClosed as a user's close would.
            form.Shown += (sender, e) =>
            {
                form.Controls["textBoxScreenOneResolutionWidth"].Text = width;
                ((ComboBox)form.Controls["comboBoxGameVersion"]).SelectedIndex = gameVersion;
                ((NumericUpDown)form.Controls["numericUpDownCorrectedX"]).Value = correctedX;
                form.Close();
            };
            form.ShowDialog();
        }

        private static IFixer Enabled(int gameVersion)
        {
            IFixer fixer = Create();
            Configure(fixer, "2560", gameVersion, 7680);
            // Configure runs first so that the chosen version is already set when OpenProcess
            // calls UpdateOffsets.
            fixer.OpenProcess();
            fixer.Enable();
            return fixer;
        }

        private static byte[] Read(IFixer fixer, int address, int size)
        {
            // Returns null when the range does not lie wholly in one allocated block.
            return ProcessFunctions.ReadMemory(fixer.ProcessHandle, (IntPtr)address, size);
        }

        [Fact]
        public void EnableJumpsFromEachSiteThroughItsCaveAndBack()
        {
            // Index 0 selects "1.2", with width 2560 and CorrectedX 7680.
            IFixer fixer = Enabled(0);

            for (int i = 0; i < Sites12.Length; i++)
            {
                int site = Module + Sites12[i];
                byte[] entry = Read(fixer, site, 6);
                Assert.Equal(0xE9, entry[0]);
                Assert.Equal(0x90, entry[5]);
                // 0xE9 is an x86 relative jump, whose 32-bit displacement counts from the end of
                // its five bytes, so the cave is at site + 5 + displacement.
                int cave = site + 5 + BitConverter.ToInt32(entry, 1);

                byte[] code = Read(fixer, cave, CaveLengths[i]);
                Assert.Equal(0xE9, code[code.Length - 5]);
                // The cave ends with a jump that must land at site + 6, just past the six patched
                // bytes.
                Assert.Equal(site + 6, cave + code.Length + BitConverter.ToInt32(code, code.Length - 4));
                if (WidthIndices[i] >= 0)
                    Assert.Equal(2560, BitConverter.ToInt32(code, WidthIndices[i]));
                if (CorrectedXIndices[i] >= 0)
                    Assert.Equal(7680, BitConverter.ToInt32(code, CorrectedXIndices[i]));
            }
            fixer.Disable();
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(-1, false)]
        public void UpdateOffsetsPicksTheSitesOfTheGameVersion(int gameVersion, bool version13)
        {
            IFixer fixer = Enabled(gameVersion);

            foreach (int site in version13 ? Sites13 : Sites12)
                Assert.Equal(0xE9, Read(fixer, Module + site, 1)[0]);
            foreach (int site in version13 ? Sites12 : Sites13)
                Assert.Equal(0, Read(fixer, Module + site, 1)[0]);
            fixer.Disable();
        }

        [Fact]
        public void DisableRestoresTheOriginalBytesFreesTheCavesAndEndsTheWorker()
        {
            IFixer fixer = Enabled(0);
            // The caves are found before Disable, because Disable puts back the entry bytes that
            // point to them.
            int[] caves = Sites12.Select(site => Module + site + 5 + BitConverter.ToInt32(Read(fixer, Module + site, 6), 1)).ToArray();
            fixer.Disable();

            byte[][] originals =
            {
                new byte[] { 0x8B, 0x82, 0xA0, 0x10, 0x00, 0x00 },
                new byte[] { 0xDB, 0x80, 0xA0, 0x10, 0x00, 0x00 },
                new byte[] { 0x8B, 0x96, 0xA0, 0x10, 0x00, 0x00 },
                new byte[] { 0xDB, 0x81, 0xA0, 0x10, 0x00, 0x00 },
                new byte[] { 0xDB, 0x80, 0xA0, 0x10, 0x00, 0x00 },
                new byte[] { 0x8B, 0x91, 0xA0, 0x10, 0x00, 0x00 },
                new byte[] { 0xDB, 0x81, 0xA0, 0x10, 0x00, 0x00 },
                new byte[] { 0xDB, 0x80, 0xA0, 0x10, 0x00, 0x00 },
            };
            for (int i = 0; i < Sites12.Length; i++)
            {
                Assert.Equal(originals[i], Read(fixer, Module + Sites12[i], 6));
                // A null read means the cave's block has been freed.
                Assert.Null(Read(fixer, caves[i], 1));
            }
            // Disable joins the worker thread, so it has ended by the time Disable returns.
            Assert.False(((BasePlugin)fixer).Thread.IsAlive);
        }

        [Theory]
        [InlineData("2560", "2560")]
        [InlineData("", "N/A")]
        public void UpdateValuesShowsTheWidthTypedIntoTheForm(string width, string shown)
        {
            IFixer fixer = Create();
            Configure(fixer, width, 0, 7680);

            fixer.UpdateValues();

            Assert.Equal(shown, fixer.Value1);
        }

        [Fact]
        public void ClosingTheFormSavesItsValuesForTheNextForm()
        {
            IFixer fixer = Create();
            Configure(fixer, "3440", 1, 10320);

            // Reads the settings back from where Save put them, as the next start does.
            object settings = fixer.GetType().Assembly.GetType("Plugin.Rayman_Origins.Properties.Settings")
                                   .GetProperty("Default").GetValue(null);
            // Reload discards the values held in memory and reads the saved ones again, so the new
            // form below can only show what FormClosed saved.
            settings.GetType().GetMethod("Reload").Invoke(settings, null);

            Form form = Create().ConfigurationForm;
            Assert.Equal("3440", form.Controls["textBoxScreenOneResolutionWidth"].Text);
            Assert.Equal(1, ((ComboBox)form.Controls["comboBoxGameVersion"]).SelectedIndex);
            Assert.Equal(10320, ((NumericUpDown)form.Controls["numericUpDownCorrectedX"]).Value);
        }
    }
}
