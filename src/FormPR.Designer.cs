namespace loto6
{
    partial class FormPR
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kyotoYahoo = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // kyotoYahoo
            // 
            this.kyotoYahoo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kyotoYahoo.Location = new System.Drawing.Point(0, 0);
            this.kyotoYahoo.MinimumSize = new System.Drawing.Size(20, 20);
            this.kyotoYahoo.Name = "kyotoYahoo";
            this.kyotoYahoo.Size = new System.Drawing.Size(585, 77);
            this.kyotoYahoo.TabIndex = 0;
            this.kyotoYahoo.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.kyotoYahoo_DocumentCompleted);
            // 
            // FormPR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 77);
            this.Controls.Add(this.kyotoYahoo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPR";
            this.Text = "このフォームは登録後には出現しません。";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPR_FormClosing);
            this.Load += new System.EventHandler(this.FormPR_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser kyotoYahoo;
    }
}
