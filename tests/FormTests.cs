/*
 * Drives both forms end to end. The first test shows FormPR and checks where it lands, that it
 * registers itself in Vari.prForm, and that closing it clears Vari.showPR. The second loads the
 * stub page into FormMain and checks the shared table, the grid and the chart. It then fills
 * textKotei and textNozoku, clicks buttonYosou, and checks that each listed set obeys them.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace loto6.Tests
{
    public class FormTests
    {
        [Fact]
        public void FormPRTakesItsPlaceAndClosingItStopsThePR()
        {
            Vari.showPR = true;
            FormPR form = new FormPR(120, 400, 60);

            form.Show();

            // The constructor arguments map to Top, Width and Left in that order, so (120, 400,
            // 60) gives Top 120, Left 60 and Width 400.
            Assert.Equal(new[] { 120, 60, 400 }, new[] { form.Top, form.Left, form.Width });
            Assert.Same(form, Vari.prForm);
            form.Close();
            Assert.False(Vari.showPR);
        }

        [Fact]
        public void FormMainShowsThePageAndMakesSets()
        {
            DataTable table = Helpers.Table;
            int before = table.Rows.Count;
            FormMain form = new FormMain(Helpers.PageUrl);

            // Show waits in the message box raised when the page has loaded, so the closer must
            // already be running; it is stopped straight after so later boxes stay open.
            var closer = Helpers.CloseMessageBoxes();
            form.Show();
            closer.Stop();

            DataGridView grid = (DataGridView) form.Controls["gridData"];
            Assert.Same(table, grid.DataSource);
            // The table is static and shared across tests, so new rows are counted from the
            // earlier total.
            Assert.Equal(Helpers.PageDraws.Length, table.Rows.Count - before);
            // The page's draws arrive in order as 第1901回, 第1902回 and so on.
            Assert.Equal(Enumerable.Range(1901, Helpers.PageDraws.Length).Select(r => "第" + r + "回"), table.Rows.Cast<DataRow>().Skip(before).Select(r => r["回別"]));
            // One point per number, 1 to 43.
            Assert.Equal(43, ((Chart) form.Controls["chart1"]).Series["Series1"].Points.Count);

            form.Controls["textKotei"].Text = "7";
            form.Controls["textNozoku"].Text = "1, 2";
            ((Button) form.Controls["buttonYosou"]).PerformClick();

            Assert.NotNull(((PictureBox) form.Controls["pictureKekka"]).Image);
            ListBox list = (ListBox) form.Controls["listKekka"];
            Assert.Equal(5, list.Items.Count);
            foreach (string item in list.Items)
            {
                // Each item starts with comma-separated numbers up to the first space, so
                // "4,7,18,25,33,40 ..." yields those six numbers.
                int[] t = item.Substring(0, item.IndexOf(' ')).Split(',').Select(int.Parse).ToArray();
                Assert.Contains(7, t);
                Assert.DoesNotContain(1, t);
                Assert.DoesNotContain(2, t);
                Assert.Contains("合計", item);
            }
            form.Close();
        }
    }
}
