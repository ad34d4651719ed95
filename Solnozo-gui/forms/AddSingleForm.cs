/*
 * Dialog that reads one document link through Document.Read, using the cookie from MainForm's
 * shared Settings. A document that reads successfully goes to the caller's callback, and the
 * dialog then closes; on failure the dialog stays open with a warning.
 */
using System;
using System.Windows.Forms;

using Solnozo.BD;

namespace Solnozo_gui.forms
{
    public partial class AddSingleForm : Form
    {
        /// <summary>
        /// 文档读取成功后的回调
        /// </summary>
        private readonly Action<Document> OnAdd;

        public AddSingleForm(Action<Document> onAdd)
        {
            InitializeComponent();
            OnAdd = onAdd;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is rejected before any network call. The untrimmed
            // text is passed on because Read trims it itself.
            if (textBoxURL.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入文档链接", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Result result = Document.Read(textBoxURL.Text, MainForm.Instance.Settings.Cookie);
            if (!result.Success)
            {
                MessageBox.Show($"{result.Message}：{result.Detail}", "添加失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OnAdd(result.Body);
            Close();
        }
    }
}
