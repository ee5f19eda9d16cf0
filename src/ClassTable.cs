/*
 * Builds a shared DataTable and fills it from comma-separated records. The constructor defines the
 * columns and registers the table in the static dataSet1. AddData then turns each record into one
 * row holding its fields, plus one mark column per number 1 to 43: ■ for the six numbers and ◎ for
 * the bonus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace loto6
{
    class ClassTable
    {
        /// <summary>
        /// Static and shared by every instance, so callers read the single table the constructor
        /// adds.
        /// </summary>
        public static DataSet dataSet1 = new DataSet();
        private static readonly DataTable dataTable1 = new DataTable();
        /// <summary>
        /// Must run before AddData, which needs these columns. Because the table is static, a
        /// second instance would add the same column names again, which DataColumnCollection
        /// rejects with DuplicateNameException.
        /// </summary>
        public ClassTable()
        {
            dataTable1.Columns.Add("番号", typeof(string));
            dataTable1.Columns.Add("回別", typeof(string));
            dataTable1.Columns.Add("抽選日", typeof(string));
            dataTable1.Columns.Add("数1", typeof(string));
            dataTable1.Columns.Add("数2", typeof(string));
            dataTable1.Columns.Add("数3", typeof(string));
            dataTable1.Columns.Add("数4", typeof(string));
            dataTable1.Columns.Add("数5", typeof(string));
            dataTable1.Columns.Add("数6", typeof(string));
            dataTable1.Columns.Add("ボーナス", typeof(string));
            // Columns "1" to "43" hold marks only; a number without a mark stays DBNull.
            for (int i = 1; i <= 43; i++)
            {
               dataTable1.Columns.Add(i.ToString(), typeof(string));
            }
            dataSet1.Tables.Add(dataTable1);
        }

        //データ編集
        public static void AddData(List<string> loto6Data)
        {

            for (int i = 0; i < loto6Data.Count; i++)
            {
                DataRow dataRow1 = dataTable1.NewRow();
                // Each record needs at least nine fields. Fields 0 and 1 go to 回別 and 抽選日, fields
                // 2 to 7 go to 数1 to 数6, and field 8 goes to ボーナス. Fewer fields throw
                // IndexOutOfRangeException, which is not caught here, and rows already added stay
                // in the table.
                string[] conv = loto6Data[i].Split(',');
                // 番号 is the 1-based position within this call's list, so it restarts at 1 on every
                // call.
                dataRow1["番号"] = (i+1).ToString();
                dataRow1["回別"] = conv[0];
                dataRow1["抽選日"] = conv[1];
                dataRow1["数1"] = conv[2];
                dataRow1["数2"] = conv[3];
                dataRow1["数3"] = conv[4];
                dataRow1["数4"] = conv[5];
                dataRow1["数5"] = conv[6];
                dataRow1["数6"] = conv[7];
                dataRow1["ボーナス"] = conv[8];

                for (int j = 0; j <= 8; j++)
                {
                    // Field 8 is marked ◎ and the others ■. If the bonus repeats a number, its ◎
                    // replaces the ■ because it is written last.
                    string a  =(j==8)?"◎":"■";
                    // Only two-digit, zero-padded text from "01" to "43" matches, so "07" sets
                    // column "7". Text such as "7", "44" or a date matches nothing and marks no
                    // column.
                    switch (conv[j])
                    {
                        
                        case "01":
                            dataRow1["1"] = a; break;
                        case "02":
                            dataRow1["2"] = a; break;
                        case "03":
                            dataRow1["3"] = a; break;
                        case "04":
                            dataRow1["4"] = a; break;
                        case "05":
                            dataRow1["5"] = a; break;
                        case "06":
                            dataRow1["6"] = a; break;
                        case "07":
                            dataRow1["7"] = a; break;
                        case "08":
                            dataRow1["8"] = a; break;
                        case "09":
                            dataRow1["9"] = a; break;
                        case "10":
                            dataRow1["10"] = a; break;
                        case "11":
                            dataRow1["11"] = a; break;
                        case "12":
                            dataRow1["12"] = a; break;
                        case "13":
                            dataRow1["13"] = a; break;
                        case "14":
                            dataRow1["14"] = a; break;
                        case "15":
                            dataRow1["15"] = a; break;
                        case "16":
                            dataRow1["16"] = a; break;
                        case "17":
                            dataRow1["17"] = a; break;
                        case "18":
                            dataRow1["18"] = a; break;
                        case "19":
                            dataRow1["19"] = a; break;
                        case "20":
                            dataRow1["20"] = a; break;
                        case "21":
                            dataRow1["21"] = a; break;
                        case "22":
                            dataRow1["22"] = a; break;
                        case "23":
                            dataRow1["23"] = a; break;
                        case "24":
                            dataRow1["24"] = a; break;
                        case "25":
                            dataRow1["25"] = a; break;
                        case "26":
                            dataRow1["26"] = a; break;
                        case "27":
                            dataRow1["27"] = a; break;
                        case "28":
                            dataRow1["28"] = a; break;
                        case "29":
                            dataRow1["29"] = a; break;
                        case "30":
                            dataRow1["30"] = a; break;
                        case "31":
                            dataRow1["31"] = a; break;
                        case "32":
                            dataRow1["32"] = a; break;
                        case "33":
                            dataRow1["33"] = a; break;
                        case "34":
                            dataRow1["34"] = a; break;
                        case "35":
                            dataRow1["35"] = a; break;
                        case "36":
                            dataRow1["36"] = a; break;
                        case "37":
                            dataRow1["37"] = a; break;
                        case "38":
                            dataRow1["38"] = a; break;
                        case "39":
                            dataRow1["39"] = a; break;
                        case "40":
                            dataRow1["40"] = a; break;
                        case "41":
                            dataRow1["41"] = a; break;
                        case "42":
                            dataRow1["42"] = a; break;
                        case "43":
                            dataRow1["43"] = a; break;

                    }
                }

                // The row joins the table only after every column has been set.
                dataTable1.Rows.Add(dataRow1);
            }
        }
    }
}
