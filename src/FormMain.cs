/*
 * Shows past draws and predictions in one window. The constructor fills imageList1 with 43 blank
 * 39×37 images for DrawKekka2. Load reads the draws from the results page into the grid, the chart
 * and the Vari lists. The button turns the count, the fixed and excluded numbers and the sum range
 * into predictions, draws them in pictureKekka and lists each with its sum.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace loto6
{
    public partial class FormMain : Form
    {
        string url;

        // 結果ページのURLを指定するためのコンストラクタ
        public FormMain(string _url)
        {
            url = _url;
            InitializeComponent();
            // 玉の画像はリポジトリに無いので、白い画像で代える
            for (int i = 0; i < 43; i++)
            {
                Bitmap bmp = new Bitmap(39, 37);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                }
                imageList1.Images.Add(bmp);
            }
        }

        // ロードされた時に過去の当選番号を読み込み、表とグラフにする
        private void FormMain_Load(object sender, EventArgs e)
        {
            if (Vari.showPR)
            {
                new FormPR(Top, Width, Left).Show();
            }

            ClassNewGetWeb web = new ClassNewGetWeb(url);
            List<string> loto6Data = new List<string>();
            // 過去の当選番号（6個とボーナス）。古い順
            List<int[]> itemNumber = new List<int[]>();
            foreach (string table in web.Bunkatu(web.kyotoSave(), "<table", "</table>"))
            {
                // 回別、抽選日と7個の数字がそろった行だけ使う
                string line = web.GetPriDate(table);
                string[] conv = line.Split(',');
                // Tables that do not give nine fields with both a round and a date are skipped.
                if (conv.Length == 9 && conv[0] != "" && conv[1] != "")
                {
                    loto6Data.Add(line);
                    // Skip(2) leaves the six numbers and the bonus; a field that is not a number
                    // throws FormatException out of Load.
                    itemNumber.Add(conv.Skip(2).Select(zalbenex.ToInt32).ToArray());
                }
            }
            ClassTable.AddData(loto6Data);
            gridData.DataSource = ClassTable.dataSet1.Tables[0];

            Vari.hikakuNumber = itemNumber.Select(t => t.Take(6).ToArray()).ToList();
            ClassNumOrder numOrder = new ClassNumOrder();
            List<int> zyunban = numOrder.GetZyunban(1, itemNumber.Count, itemNumber).Select(zalbenex.ToInt32).Where(i => i != 0).ToList();
            Vari.ScoreSyutugen = zyunban.Take(10).ToList();
            // With fewer than 20 values the two lists share entries; below ten, Skip gets a
            // negative count and returns the whole list.
            Vari.ScoreSyutugenNasi = zyunban.Skip(zyunban.Count - 10).ToList();

            ClassMakeGraph.ChartMake(chart1, numOrder.NumberOrder(1, itemNumber.Count, itemNumber).su, 1, 44);
        }

        //予想
        private void buttonYosou_Click(object sender, EventArgs e)
        {
            ClassMakeGraph makeGraph = new ClassMakeGraph();
            List<int[]> kekka = makeGraph.MakeResult((int) numKosuu.Value, 6, ToSuuzi(textKotei.Text), ToSuuzi(textNozoku.Text), (int) numMin.Value, (int) numMax.Value);
            // A null result leaves the last picture and list on show.
            if (kekka == null)
            {
                return;
            }
            pictureKekka.Image = makeGraph.DrawKekka2(kekka, 6, imageList1);
            listKekka.Items.Clear();
            foreach (int[] t in kekka)
            {
                listKekka.Items.Add(string.Join(",", t) + "  合計 " + ClassMakeNumber.Judgment(t, null)["合計"]);
            }
        }

        // カンマ区切りの数字。空なら無し
        private static int[] ToSuuzi(string text)
        {
            // Empty fields are dropped: "" gives no numbers and "3,,7" gives {3, 7}; text that is
            // not a number throws FormatException.
            return text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(zalbenex.ToInt32).ToArray();
        }
    }
}
