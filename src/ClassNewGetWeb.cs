/*
 * Loads one page in an embedded WebBrowser control and captures the inner HTML of its body for
 * text extraction. The constructor makes sure per-user browser feature-control values exist for
 * this executable, then starts navigation. When the top-level document completes, a two-second
 * timer is enabled, and its one tick copies the body HTML into _document. kyotoSave waits until
 * that text appears or its wait limit runs out, and Bunkatu and GetPriDate cut pieces out of the
 * text it returns.
 */
namespace loto6
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.Win32;

    internal class ClassNewGetWeb : Form
    {
        public const string indexUrl = "https://www.mizuhobank.co.jp/retail/takarakuji/loto/index.html";
        private string _url;
        public string _document;
        private WebBrowser webBrowser;
        private Timer timer1;
        /// <summary>
        /// Counts the half-second waits done by kyotoSave.
        /// </summary>
        private int waitCount;

        public ClassNewGetWeb(string url)
        {
            this.webBrowser = new WebBrowser();
            this._document = "";
            try
            {
                // Reading the value only tests whether it exists. CreateSubKey opens or creates
                // the key, and a missing value comes back null, which cannot be unboxed to int.
                // That throws and sends control to the catch, which writes both values.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                {
                    int num = (int) key.GetValue(Path.GetFileName(Application.ExecutablePath));
                }
            }
            catch
            {
                RegistryKey emulation = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                RegistryKey documentMode = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_DOCUMENT_COMPATIBLE_MODE");
                emulation.SetValue(Path.GetFileName(Application.ExecutablePath), 11000);
                documentMode.SetValue(Path.GetFileName(Application.ExecutablePath), 110000);
                emulation.Close();
                documentMode.Close();
            }
            this.timer1 = new Timer();
            // The tick fires 2000 ms after DocumentCompleted enables the timer, so the body is
            // read two seconds after the page reports completion.
            this.timer1.Interval = 2000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this._url = url;
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Navigate(url);
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes the tick run once each time it is enabled.
            this.timer1.Enabled = false;
            this._document = this.webBrowser.Document.GetElementsByTagName("body")[0].InnerHtml;
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted is also raised for frames. Only the event whose URL equals the
            // browser's own URL, the top-level document, starts the timer.
            if (e.Url.ToString() == ((WebBrowser) sender).Url.ToString())
            {
                this.timer1.Enabled = true;
                zalbenex.Message(this.webBrowser.Url.ToString());
            }
        }

        /// <summary>
        /// Splitting on BunkatuEnd drops the end markers. Each piece is kept from its first
        /// BunkatuBegin onward, and pieces without one are dropped.
        /// "x&lt;a&gt;1&lt;/b&gt;y&lt;a&gt;2&lt;/b&gt;" with "&lt;a&gt;" and "&lt;/b&gt;" gives
        /// "&lt;a&gt;1" and "&lt;a&gt;2".
        /// </summary>
        public List<string> Bunkatu(string target, string BunkatuBegin, string BunkatuEnd)
        {
            List<string> list = new List<string>();
            string[] strArray = target.Split(new string[] { BunkatuEnd }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strArray.Length; i++)
            {
                int index = strArray[i].IndexOf(BunkatuBegin);
                if (index >= 0)
                {
                    list.Add(strArray[i].Remove(0, index));
                }
            }
            return list;
        }

        public string document
        {
            get
            {
                return this._document;
            }
        }

        /// <summary>
        /// Builds a comma-separated line from the SeikiNuku results for the 回 pattern and the 年月日
        /// pattern, then each item of the multi-match list with ")" removed. The tags in the last
        /// pattern are lower case, which fits the lowercased text from kyotoSave.
        /// </summary>
        public string GetPriDate(string baseData)
        {
            string str = zalbenex.SeikiNuku(baseData, "第[0-9]+回");
            str = str + "," + zalbenex.SeikiNuku(baseData, "[0-9]+年[0-9]+月[0-9]+日");
            List<string> list = zalbenex.SeikiNukuMultiList(baseData, @"(([0-9]+)|([0-9]+\)))(</strong></td>)", 1);
            foreach (string str2 in list)
            {
                str = str + "," + str2.Replace(")", "");
            }
            return str;
        }

        /// <summary>
        /// Pumps messages while waiting, up to 100 × 500 ms, or about 50 seconds. On timeout it
        /// returns an empty string. waitCount is never reset, so a second call does not wait again.
        /// </summary>
        public string kyotoSave()
        {
            while ((this._document == "") && (this.waitCount < 100))
            {
                this.waitCount++;
                zalbenex.Sleep(500L, true);
            }
            return this._document.ToLower();
        }
    }
}
