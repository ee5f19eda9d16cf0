/*
 * Shows a small always-on-top tool window that loads a fixed web page at the position and width
 * given to the constructor. While loaded it is reachable through Vari.prForm, and closing it sets
 * Vari.showPR to false.
 */
using System;
using System.Windows.Forms;

namespace loto6
{
    public partial class FormPR : Form
    {
        /// <summary>
        /// These hold the constructor's values until Load applies them to the form.
        /// </summary>
        int top;
        int width;
        int left;

        // Formのサイズと位置を指定するためのコンストラクタ
        public FormPR(int _top, int _width, int _left)
        {
            top = _top;
            width = _width;
            left = _left;
            InitializeComponent();
        }

        // ロードされた時に表示するデータなど
        private void FormPR_Load(object sender, EventArgs e)
        {
            Vari.prForm = this;
            this.Top = top;
            this.Left = left;
            this.Width = width;

            kyotoYahoo.Navigate("https://www.yahoo.co.jp/");
        }
        // フォームを消したときにブール値を操作
        private void FormPR_FormClosing(object sender, FormClosingEventArgs e)
        {
            Vari.showPR = false;
        }

        private void kyotoYahoo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
    }
}
