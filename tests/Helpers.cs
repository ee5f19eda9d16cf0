using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace loto6.Tests
{
    static class Helpers
    {
        // ClassTable's columns are static, so it is constructed once for the whole run, as the
        // program does at its start.
        static Helpers()
        {
            new ClassTable();
        }

        public static DataTable Table => ClassTable.dataSet1.Tables[0];

        public static string PageUrl => new Uri(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/loto6.html"))).AbsoluteUri;

        public static readonly int[][] PageDraws = File.ReadAllLines(new Uri(PageUrl).LocalPath)
            .Where(l => l.Contains("<strong>"))
            .Select(l => l.Split(new[] { "<strong>" }, StringSplitOptions.None).Skip(1).Select(s => int.Parse(s.Substring(0, s.IndexOf('<')).Trim('(', ')'))).ToArray())
            .ToArray();

        /// <summary>
        /// Closes each message box, such as the one zalbenex.Message shows when a page has loaded,
        /// while the code under test waits in it. Stop the timer afterwards.
        /// </summary>
        public static Timer CloseMessageBoxes()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    form.Close();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
