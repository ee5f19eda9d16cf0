using System;
using System.Windows.Forms;

namespace loto6
{
    static class Program
    {
        /// <summary>
        /// The first argument is the results page URL; without one the page ClassNewGetWeb names
        /// is read.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // ClassTableの列はstaticなので一度だけ作る
            new ClassTable();
            Application.Run(new FormMain(args.Length > 0 ? args[0] : ClassNewGetWeb.indexUrl));
        }
    }
}
