using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace loto6
{
    /// <summary>
    /// Small helpers for messages, regular expressions, waiting and conversion.
    /// </summary>
    static class zalbenex
    {
        //メッセージ表示
        public static void Message(string text)
        {
            MessageBox.Show(text);
        }

        /// <summary>
        /// Returns the text of the first match, or "" when there is none.
        /// </summary>
        public static string SeikiNuku(string text, string pattern)
        {
            return Regex.Match(text, pattern).Value;
        }

        /// <summary>
        /// Returns the text of the given group for every match, in order.
        /// </summary>
        public static List<string> SeikiNukuMultiList(string text, string pattern, int group)
        {
            List<string> list = new List<string>();
            foreach (Match match in Regex.Matches(text, pattern))
            {
                list.Add(match.Groups[group].Value);
            }
            return list;
        }

        /// <summary>
        /// Waits the given time; with doEvents the messages are pumped meanwhile, so a page can
        /// load while the caller waits.
        /// </summary>
        public static void Sleep(long milliseconds, bool doEvents)
        {
            if (!doEvents)
            {
                Thread.Sleep((int) milliseconds);
                return;
            }
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static int ToInt32(string s)
        {
            return Convert.ToInt32(s);
        }
    }
}
