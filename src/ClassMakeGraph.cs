/*
 * Renders number sets as rows of icon images on a 530×280 bitmap, plots an int array as a WinForms
 * column chart, and generates sorted six-number sets. DrawKekka takes comma-separated strings and
 * DrawKekka2 takes int arrays. Both copy their input into a matrix first, then draw each value n
 * as image n-1 from the supplied ImageList. MakeResult drives generation: MakeSuuzi fills the
 * empty slots with random values, SumResult totals the set, and the set is redrawn until its total
 * lies within min and max. Drawing errors are shown in a message box and yield null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace loto6
{
    class ClassMakeGraph
    {

        //グラフイメージ作成
        public Bitmap DrawKekka(List<string> st, int hitotunokosuu, ImageList imageList)
        {

            // top is the y coordinate of the current line of icons. It starts at 20 and grows by
            // 55 for each even index after 0, so lines sit at 20, 75, 130, 185 and 240; the last
            // one ends at 240 + 37 = 277, inside the 280-pixel height.
            int top = 20;
            Graphics g = null;
            SolidBrush sb = null;

            try
            {
                string[] conv;
                int limit = st.Count;

                // One row per input string and hitotunokosuu columns; cells default to 0, and a 0
                // is never drawn.
                int[,] matrix = new int[limit, hitotunokosuu];

                for (int i = 0; i < limit; i++)
                {
                    conv = st[i].Split(',');
                    for (int j = 0; j < hitotunokosuu; j++)
                    {
                        // A string with fewer than hitotunokosuu comma fields leaves its row at
                        // zero. A field that is not an integer makes Convert.ToInt32 throw, which
                        // ends in the catch below.
                        if (conv.Length > hitotunokosuu - 1)
                        {
                            matrix[i, j] = Convert.ToInt32(conv[j]);
                        }
                    }
                }

                Bitmap bmp = new Bitmap(530, 280);
                int width = 35;

                g = Graphics.FromImage(bmp);
                sb = new SolidBrush(Color.Blue);
                g.FillRectangle(sb, g.VisibleClipBounds);

                for (int i = 0; i < st.Count; i++)
                {

                    // Sets are laid out in pairs. Even indices 0 to 8 open a new line on the left
                    // at x 40. The index after each fills the right half at x 310 on that same
                    // line, because top is not moved there. Index 9 and above also take the
                    // default branch, so they reuse the last line's y.
                    switch (i)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 6:
                        case 8:
                            int left;
                            if (i <= 0)
                            {
                                left = 40;

                            }
                            else
                            {
                                top = top + 55; left = 40;
                            }
                            // Value n is drawn as image n-1, so 1 maps to the first image, and
                            // each further column shifts right by one width of 35 (column 3 starts
                            // at 40 + 105 = 145). Columns 0 to 4 are read without a guard, so
                            // hitotunokosuu must be at least 5. A value beyond the image count
                            // throws into the catch.
                            if (matrix[i, 0] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 0] - 1], left, top, width, 37);
                            if (matrix[i, 1] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 1] - 1], left + width, top, width, 37);
                            if (matrix[i, 2] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 2] - 1], left + width * 2, top, width, 37);
                            if (matrix[i, 3] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 3] - 1], left + width * 3, top, width, 37);
                            if (matrix[i, 4] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 4] - 1], left + width * 4, top, width, 37);
                            if (hitotunokosuu > 5 && matrix[i, 5] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 5] - 1], left + width * 5, top, width, 37);

                            if (hitotunokosuu > 6 && matrix[i, 6] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 6] - 1], left + width * 6, top, width, 37);
                            break;
                        default:
                            left = 310;

                            if (matrix[i, 0] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 0] - 1], left, top, width, 37);
                            if (matrix[i, 1] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 1] - 1], left + width, top, width, 37);
                            if (matrix[i, 2] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 2] - 1], left + width * 2, top, width, 37);
                            if (matrix[i, 3] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 3] - 1], left + width * 3, top, width, 37);
                            if (matrix[i, 4] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 4] - 1], left + width * 4, top, width, 37);
                            if (hitotunokosuu > 5 && matrix[i, 5] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 5] - 1], left + width * 5, top, width, 37);

                            if (hitotunokosuu > 6 && matrix[i, 6] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 6] - 1], left + width * 6, top, width, 37);
                            break;
                    }

                }

                // The caller owns the returned bitmap; only the Graphics and brush are released in
                // finally.
                return bmp;
            }
            catch (Exception z)
            {
                MessageBox.Show(z + "予想エラー", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            finally
            {
                // Runs on both the return and the catch path. The null-conditional calls cover an
                // exception thrown before g or sb was created.
                g?.Dispose();
                sb?.Dispose();
            }
        }


        //グラフイメージ作成
        public Bitmap DrawKekka2(List<int[]> st, int hitotunokosuu, ImageList imageList)
        {
            Graphics g = null;
            
            try 
            {

                int limit = st.Count;

                int[,] matrix = new int[limit, hitotunokosuu];

                for (int i = 0; i < limit; i++)
                {
                    int[] conv = st[i];
                    for (int j = 0; j < hitotunokosuu; j++)
                    {
                        // A set shorter than hitotunokosuu is left as zeros and so is not drawn.
                        if (conv.Length > hitotunokosuu - 1)
                        {
                            matrix[i, j] = conv[j];
                        }
                    }
                }


                // Same pairing as DrawKekka, but with 39-pixel icons and a 50-pixel line step, so
                // lines sit at y 20, 70, 120, 170 and 220.
                Bitmap bmp = new Bitmap(530, 280);
                int top = 20;

                g = Graphics.FromImage(bmp);
                // Brushes.Blue is a shared system brush, so finally disposes only the Graphics.
                g.FillRectangle(Brushes.Blue, g.VisibleClipBounds);

                for (int i = 0; i < st.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 6:
                        case 8:
                            int left;
                            if (i <= 0)
                            {
                                left = 40;

                            }
                            else
                            {
                                top = top + 50; left = 40;
                            }
                            if (matrix[i, 0] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 0] - 1], left, top, 39, 37);
                            if (matrix[i, 1] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 1] - 1], left + 39, top, 39, 37);
                            if (matrix[i, 2] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 2] - 1], left + 39 * 2, top, 39, 37);
                            if (matrix[i, 3] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 3] - 1], left + 39 * 3, top, 39, 37);
                            if (matrix[i, 4] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 4] - 1], left + 39 * 4, top, 39, 37);
                            if (hitotunokosuu > 5 && matrix[i, 5] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 5] - 1], left + 39 * 5, top, 39, 37);

                            if (hitotunokosuu > 6 && matrix[i, 6] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 6] - 1], left + 39 * 6, top, 39, 37);
                            break;
                        default:
                            left = 310;

                            if (matrix[i, 0] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 0] - 1], left, top, 39, 37);
                            if (matrix[i, 1] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 1] - 1], left + 39, top, 39, 37);
                            if (matrix[i, 2] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 2] - 1], left + 39 * 2, top, 39, 37);
                            if (matrix[i, 3] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 3] - 1], left + 39 * 3, top, 39, 37);
                            if (matrix[i, 4] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 4] - 1], left + 39 * 4, top, 39, 37);
                            if (hitotunokosuu > 5 && matrix[i, 5] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 5] - 1], left + 39 * 5, top, 39, 37);

                            if (hitotunokosuu > 6 && matrix[i, 6] > 0)
                                g.DrawImage(imageList.Images[matrix[i, 6] - 1], left + 39 * 6, top, 39, 37);
                            break;
                    }

                }
                return bmp;
            }
            catch(Exception z)
            {
                MessageBox.Show(z + "予想エラー", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            finally
            {
                g?.Dispose();
            }
        }


        //Graph作成
        public static void ChartMake(Chart chart1, int[] atai,int begin,int end)
        {
            //グラフ描画設定

            chart1.ChartAreas.Clear();
            // Existing areas and series are cleared first, so repeated calls rebuild the chart
            // instead of stacking series.
            ChartArea chartArea = new ChartArea("ChartArea1");
            chartArea.Area3DStyle.Enable3D = false;    // true：3D表示
            chartArea.BackColor = Color.FromArgb(244, 221, 233);// 背景色
            chart1.ChartAreas.Add(chartArea);

            //ラインの作成
            chart1.Series.Clear();
            chart1.Series.Add("Series1");
            chart1.Series["Series1"].IsVisibleInLegend = true;         // 凡例見える
            chart1.Series["Series1"].LegendText = "出現個数";          // 凡例テキスト
            chart1.Series["Series1"].IsValueShownAsLabel = false;      //Graph数表示
            chart1.Series["Series1"].ChartType = SeriesChartType.Column;    // 棒グラフ
            chart1.Series["Series1"].BorderWidth = 3;  // 太さ
            chart1.Series["Series1"].Color = Color.FromArgb(147, 23, 23);
            chart1.Series["Series1"].YAxisType = AxisType.Secondary;

            // グラフ描画
            for (int i = begin; i < end; i++)
            { 
                // Adds one column per index from begin up to but excluding end, with the index as
                // X and atai[i] as Y, so end must not exceed atai.Length. For begin 1 and end 44,
                // X runs from 1 to 43.
                chart1.Series["Series1"].Points.AddXY(i, atai[i]); 
            }
        }

        //番号作成
        //空き部分に値を変更挿入
        private List<int> MakeSuuzi(IEnumerable<int> replaceNumber, int[] noNumber)
        {
            // Non-zero entries are kept as given, and zeros mark slots to fill. Random values are
            // appended until there are six, skipping any already present or listed in noNumber.
            // With six or more non-zero entries the list is returned as is. The loop ends only if
            // enough distinct values outside noNumber remain.
            var tempInt = replaceNumber.Where(i => i != 0).ToList();
            while (tempInt.Count < 6)
            {
                int data = ClassMakeNumber.RandomNum(1, 43);
                if (!tempInt.Contains(data) && !noNumber.Contains(data))
                {
                    tempInt.Add(data);
                }
            }
            return tempInt;
          }
        //合計計算
        private int SumResult(IEnumerable<int> r)
        {
            return r.Sum();
        }
        //結果作成
        public List<int[]>   MakeResult(int kurikaesi, int hitotunokosuu, int[] replaceNumber,int[] noNumber,int min,int max)
        {
           
            
            List<int> kekka = new List<int>();
            List<int[]> kekkaAll = new List<int[]>();

            //予想の個数
            try
            {
                //set kurikaesi
                for (int k = 0; k < kurikaesi; k++)
                {
                    kekka.Clear();

                    int goukei = 0;
                    int count = 0;
                    // Redraws the whole set until its total lies within min and max inclusive. For
                    // example, with min 100 a set summing to 21 is discarded and regenerated. The
                    // range has to be reachable, or the loop repeats without end.
                    do
                    {
                         kekka.Clear();
                        //空き部分に値を変更挿入
                        kekka = MakeSuuzi(replaceNumber, noNumber);
                        
                        count++;
                        //合計による正規化
                        goukei = SumResult(kekka);

                        ClassMakeNumber.DaisyusaKeisan(kekka.ToArray());

                    } while (goukei < min || goukei > max);

                    //順番に並び変える
                    kekka.Sort();
                    // ToArray copies the sorted list, so clearing or replacing kekka on the next
                    // pass leaves stored sets unchanged.
                    kekkaAll.Add( kekka.ToArray());
                }
                return kekkaAll;

            }
            catch (Exception z)
            {
                noby.Message (z.ToString());
                // Null, not a partial list, is returned when an exception escapes the loop.
                return null;

            }
        }

        



    }
}
