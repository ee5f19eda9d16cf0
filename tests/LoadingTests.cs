/*
 * Runs the loading path step by step. kyotoSave fetches the stub page while message boxes are
 * being closed, and Bunkatu cuts out each table fragment. GetPriDate turns each fragment into one
 * line, and ClassTable.AddData appends a row for each line. The first new row is then checked
 * against the page.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace loto6.Tests
{
    public class LoadingTests
    {
        [Fact]
        public void PageDrawsGoIntoTheTableWithTheirMarks()
        {
            string url = Helpers.PageUrl;
            DataTable table = Helpers.Table;
            int before = table.Rows.Count;

            var closer = Helpers.CloseMessageBoxes();
            var web = new ClassNewGetWeb(url);
            string document = web.kyotoSave();
            closer.Stop();
            List<string> lines = web.Bunkatu(document, "<table", "</table>").Select(web.GetPriDate).ToList();
            ClassTable.AddData(lines);

            Assert.Equal(Helpers.PageDraws.Length, table.Rows.Count - before);
            DataRow first = table.Rows[before];
            Assert.Equal("第1901回", first["回別"]);
            Assert.Equal("2026年9月7日", first["抽選日"]);
            int[] draw = Helpers.PageDraws[0];
            // Numbers are stored as two-digit text, so 5 becomes "05".
            Assert.Equal(new[] { "数1", "数2", "数3", "数4", "数5", "数6", "ボーナス" }.Select(c => first[c]), draw.Select(n => n.ToString("00")));
            for (int n = 1; n <= 43; n++)
            {
                object mark = first[n.ToString()];
                // Columns "1" to "43" mark the six main numbers with ■ and the seventh, bonus,
                // number with ◎; every other column holds DBNull.
                Assert.Equal(draw.Take(6).Contains(n) ? "■" : n == draw[6] ? "◎" : (object) System.DBNull.Value, mark);
            }
        }
    }
}
