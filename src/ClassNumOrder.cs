/*
 * Counts how often each value 0 to 43 occurs over a 1-based, inclusive range of rows and ranks the
 * values by that count. NumberOrder tallies the first six entries of each row into su and the
 * seventh into bo. GetZyunban calls it and turns su into a list of indices ordered by count.
 */
using System;
using System.Collections.Generic;


namespace loto6
{
    public class NumberOrder
    {
        public int su1 { get; set; }
        public int su2 { get; set; }
        public int su3 { get; set; }
        public int su4 { get; set; }
        public int su5 { get; set; }
        public int bo { get; set; }
        
    }

    class ClassNumOrder
    {


        public List<string > GetZyunban(int begin, int end, List<int[]> itemNumber)
        {
            List<string> result = new List<string>();
            var wbData = NumberOrder(begin,end, itemNumber);
            // For an invalid range the returned list is empty.
            if (wbData == null)
            {
                noby.Message("データがありません。");
            }
            
            else
            {
                var wbDataSub = new WbData();

                for (int i = 0; i < wbData.bo.Length; i++)
                {
                    wbDataSub.bo[i] = 0;
                }

                for (int i = 0; i < wbData.su.Length; i++)
                {
                    wbDataSub.su[i] = 0;
                }

                //元データをコピー
                 for (int i = 0; i < wbData.su.Length; i++)
                 {
                     wbDataSub.su[i] = wbData.su[i];
                 }
               
                //元のデータを大きい順に並び替え
                Array.Sort(wbData.su);

                //大きい順を添え字に並び変え（同数は番号順に一度だけ）
                for (int i = wbData.su.Length - 1; i >= 0; i--)
                {
                    // For each count from highest to lowest, every index holding that count is
                    // appended once, so ties come out in ascending index order. For example,
                    // su[3]=5, su[7]=5 and su[1]=2 give "3", "7", "1", followed by the zero-count
                    // indices, index 0 included.
                    for (int k = 0; k < wbDataSub.su.Length; k++)
                    {
                        if (wbDataSub.su[k] == wbData.su[i] && !result.Contains(k.ToString()))
                        {
                            result.Add(k.ToString());
                        }
                    }
                }

            }
            return result;
        }


        public WbData NumberOrder(int begin,int end, List<int[]> itemNumber)
        {
            var wbData = new WbData();
            for (int i = 0; i < wbData.bo.Length; i++)
            {
                wbData.bo[i] = 0;
                wbData.su[i] = 0;
            }

            // begin is 1-based and end inclusive, so begin 1 and end 10 read itemNumber[0] to
            // itemNumber[9].
            if (begin <= 0 || end > itemNumber.Count)
            {
                return null;
            }

            for (int k = begin - 1; k < end; k++)
            {
                for (int i = 0; i <= 6; i++)
                {
                    // Each value is used directly as an array index. A row shorter than seven or a
                    // value outside 0 to 43 throws, and the empty catch skips just that entry.
                    try
                    {
                        if (i == 6)
                        {
                            wbData.bo[itemNumber[k][i]]++;
                        }
                        else
                        {
                            wbData.su[itemNumber[k][i]]++;
                        }
                    }
                    catch 
                    {

                    }
                }
            }

            return wbData;
        }

        public class WbData
        {
            public int[] su = new int[44];
            public int[] bo = new int[44];
        }
    }
}
