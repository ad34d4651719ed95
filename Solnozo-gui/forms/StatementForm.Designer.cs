namespace Solnozo_gui.forms
{
    partial class StatementForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxStatement = new System.Windows.Forms.TextBox();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.buttonRefuse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxStatement
            // 
            this.textBoxStatement.Location = new System.Drawing.Point(12, 12);
            this.textBoxStatement.Multiline = true;
            this.textBoxStatement.Name = "textBoxStatement";
            this.textBoxStatement.ReadOnly = true;
            this.textBoxStatement.Size = new System.Drawing.Size(501, 160);
            this.textBoxStatement.TabIndex = 2;
            this.textBoxStatement.Text = "使用本程序前，请阅读以下声明：\r\n\r\n1. 本程序仅供个人学习与研究使用，不得用于任何商业用途。\r\n2. 文档的著作权归其作者及权利人所有，请尊重文档版权，\r\n    不得传播或出售生成的文件。\r\n3. 因使用本程序产生的一切后果由使用者自行承担。\r\n\r\n点击“同意”表示您已阅读并接受以上声明。";
            // 
            // buttonAccept
            // 
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAccept.Location = new System.Drawing.Point(317, 184);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(95, 30);
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "同意";
            this.buttonAccept.UseVisualStyleBackColor = true;
            // 
            // buttonRefuse
            // 
            this.buttonRefuse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRefuse.Location = new System.Drawing.Point(418, 184);
            this.buttonRefuse.Name = "buttonRefuse";
            this.buttonRefuse.Size = new System.Drawing.Size(95, 30);
            this.buttonRefuse.TabIndex = 1;
            this.buttonRefuse.Text = "不同意";
            this.buttonRefuse.UseVisualStyleBackColor = true;
            // 
            // StatementForm
            // 
            this.AcceptButton = this.buttonAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRefuse;
            this.ClientSize = new System.Drawing.Size(525, 226);
            this.Controls.Add(this.buttonRefuse);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.textBoxStatement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "使用声明";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxStatement;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Button buttonRefuse;
    }
}
