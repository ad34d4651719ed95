/*
 * Edits the save directory, temp directory and cookie held in MainForm's shared Settings. Each
 * Settings setter rewrites the file at once, so OK writes three times and Cancel writes nothing.
 */
using System;
using System.Windows.Forms;

namespace Solnozo_gui.forms
{
    public partial class OptionsForm : Form
    {
        public OptionsForm()
        {
            InitializeComponent();
            Settings settings = MainForm.Instance.Settings;
            // Null settings show as empty boxes.
            textBoxSaveDir.Text = settings.SaveDir ?? "";
            textBoxTempDir.Text = settings.TempDir ?? "";
            textBoxCookie.Text = settings.Cookie ?? "";
        }

        /// <summary>
        /// 空白项保存为null，使用默认值
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings settings = MainForm.Instance.Settings;
            settings.SaveDir = ValueOf(textBoxSaveDir);
            settings.TempDir = ValueOf(textBoxTempDir);
            settings.Cookie = ValueOf(textBoxCookie);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Trims the box's text, and an empty result becomes null, which Settings treats as
        /// removing the key; for example, "  " clears the cookie.
        /// </summary>
        private static string ValueOf(TextBox textBox)
        {
            string text = textBox.Text.Trim();
            return text.Length == 0 ? null : text;
        }
    }
}
