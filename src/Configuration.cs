/*
 * Fills the form's controls from the saved settings when it is built, and writes the controls back
 * to those settings and saves them when it closes. The width is read as text, so the settings
 * receive whatever ScreenOneResolutionWidth parses at closing.
 */
using System.Windows.Forms;

namespace Plugin.Rayman_Origins
{
    public partial class Configuration : Form, IConfiguration
    {
        #region Constructor

        public Configuration()
        {
            InitializeComponent();

            textBoxScreenOneResolutionWidth.Text = Properties.Settings.Default.ScreenOneResolutionWidth.ToString();
            // Index 0 is version 1.2 and index 1 is version 1.3, as in UpdateOffsets.
            comboBoxGameVersion.SelectedIndex = Properties.Settings.Default.GameVersion;
            numericUpDownCorrectedX.Value = Properties.Settings.Default.CorrectedX;
        }

        #endregion // Constructor

        #region IConfiguration

        /// <summary>
        /// The width typed into the form, or 0 when the field is empty or not a number.
        /// </summary>
        public int ScreenOneResolutionWidth
        {
            get
            {
                int.TryParse(textBoxScreenOneResolutionWidth.Text, out int width);
                return width;
            }
        }

        #endregion // IConfiguration

        #region Events

        /// <summary>
        /// Closing with a blank or non-numeric width stores 0, which the constructor then shows as
        /// "0" the next time the form opens.
        /// </summary>
        private void Configuration_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.ScreenOneResolutionWidth = ScreenOneResolutionWidth;
            Properties.Settings.Default.GameVersion = comboBoxGameVersion.SelectedIndex;
            // The explicit cast from decimal drops any fraction toward zero, so 12.7 is stored as
            // 12.
            Properties.Settings.Default.CorrectedX = (int)numericUpDownCorrectedX.Value;
            Properties.Settings.Default.Save();
        }

        #endregion // Events
    }
}
