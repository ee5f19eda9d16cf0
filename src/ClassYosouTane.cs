/*
 * Turns a history of draws into per-draw statistics. The history is a list of int arrays in which
 * a higher index counts as a later draw. It produces band counts, co-occurrence counts for each
 * number from 1 to 43, last digits, odd/even and dai/syou tallies with five-draw sums, gaps since
 * a number last appeared, and pairs of adjacent numbers. Methods that return one result per draw
 * keep each result at its draw's index, reversing the list where they walk backward. Most methods
 * read fixed positions, six or seven per draw, so shorter arrays throw.
 */
namespace loto6
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ClassYosouTane
    {
        /// <summary>
        /// Places each of the seven entries into one of five bands bounded by Vari.syudanRange.
        /// Band 0 is r0..r1 inclusive, and band k covers values above rk up to rk+1. Values outside
        /// every band are not counted. With bounds 1,10,20,30,40,43, the value 10 goes to band 0
        /// and 11 to band 1.
        /// </summary>
        public int[] SyudanTane(int[] t)
        {
            int[] counts = new int[7];
            for (int i = 0; i < 7; i++)
            {
                counts[i] = 0;
            }
            for (int j = 0; j < 7; j++)
            {
                if ((t[j] >= Vari.syudanRange[0]) && (t[j] <= Vari.syudanRange[1]))
                {
                    counts[0]++;
                }
                else if ((t[j] > Vari.syudanRange[1]) && (t[j] <= Vari.syudanRange[2]))
                {
                    counts[1]++;
                }
                else if ((t[j] > Vari.syudanRange[2]) && (t[j] <= Vari.syudanRange[3]))
                {
                    counts[2]++;
                }
                else if ((t[j] > Vari.syudanRange[3]) && (t[j] <= Vari.syudanRange[4]))
                {
                    counts[3]++;
                }
                else if ((t[j] > Vari.syudanRange[4]) && (t[j] <= Vari.syudanRange[5]))
                {
                    counts[4]++;
                }
            }
            return counts;
        }

        public List<int[]> Syudan(List<int[]> itemNumber)
        {
            List<int[]> list = new List<int[]>();
            for (int i = 0; i < itemNumber.Count; i++)
            {
                list.Add(this.SyudanTane(itemNumber[i]));
            }
            return list;
        }

        /// <summary>
        /// Index k of the result belongs to number k+1. For each number, every entry of every draw
        /// containing it is pooled and ranked by count through Distinct3, highest first. The number
        /// itself is counted once for each such draw. A number found in no draw gets an empty list.
        /// </summary>
        public List<List<KeyValuePair<int, int>>> Aisyou2(List<int[]> itemNumber)
        {
            List<List<KeyValuePair<int, int>>> list = new List<List<KeyValuePair<int, int>>>();
            for (int i = 1; i <= 43; i++)
            {
                list.Add(this.Aisyou(i, itemNumber));
            }
            return list;
        }

        private List<KeyValuePair<int, int>> Aisyou(int aisyou, List<int[]> itemNumber)
        {
            List<int[]> draws = new List<int[]>();
            List<int> numbers = new List<int>();
            for (int i = 0; i < itemNumber.Count; i++)
            {
                if (Array.IndexOf(itemNumber[i], aisyou) != -1)
                {
                    draws.Add(itemNumber[i]);
                }
            }
            foreach (int[] draw in draws)
            {
                foreach (int n in draw)
                {
                    numbers.Add(n);
                }
            }
            return ClassMakeNumber.Distinct3(numbers);
        }

        /// <summary>
        /// Pools entries the same way as Aisyou2, but each result is a SortedDictionary keyed by
        /// value in ascending order.
        /// </summary>
        public List<SortedDictionary<int, int>> AisyouX2(List<int[]> itemNumber)
        {
            List<SortedDictionary<int, int>> list = new List<SortedDictionary<int, int>>();
            for (int i = 1; i <= 43; i++)
            {
                list.Add(this.AisyouX(i, itemNumber));
            }
            return list;
        }

        private SortedDictionary<int, int> AisyouX(int aisyou, List<int[]> itemNumber)
        {
            List<int[]> draws = new List<int[]>();
            List<int> numbers = new List<int>();
            for (int i = 0; i < itemNumber.Count; i++)
            {
                if (Array.IndexOf(itemNumber[i], aisyou) != -1)
                {
                    draws.Add(itemNumber[i]);
                }
            }
            foreach (int[] draw in draws)
            {
                foreach (int n in draw)
                {
                    numbers.Add(n);
                }
            }
            return ClassMakeNumber.DistinctDictionary(numbers.ToArray());
        }

        /// <summary>
        /// Keeps the last decimal digit, so 37 gives "7" and then 7. Values below 10 skip
        /// Substring, so 5 stays 5.
        /// </summary>
        public int MatubiInt(int i)
        {
            string s = i.ToString();
            if (i >= 10)
            {
                s = s.Substring(s.Length - 1);
            }
            return zalbenex.ToInt32(s);
        }

        public string Matubi(int i)
        {
            string str = i.ToString();
            if (i >= 10)
            {
                return str.Substring(str.Length - 1);
            }
            return str;
        }

        /// <summary>
        /// Entry i sums the odd/even tallies of draws i-4 through i. The first four entries have no
        /// full window and stay all zero, sa included. Each draw adds six counted numbers, so a
        /// full window has kisu + gusu = 30; kisu 18 and gusu 12 give sa 6. The list is built
        /// newest-first and then reversed so that entry i lines up with draw i.
        /// </summary>
        public List<KisGus> GetKisuMae5(List<int[]> itemNumber)
        {
            List<KisGus> list = new List<KisGus>();
            List<KisGus> kisuGusu = this.GetKisuGusu(itemNumber);
            for (int i = itemNumber.Count - 1; i >= 0; i--)
            {
                KisGus item = new KisGus();
                if (i >= 4)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        item.kisu += kisuGusu[i - j].kisu;
                        item.gusu += kisuGusu[i - j].gusu;
                    }
                }
                item.sa = item.kisu - item.gusu;
                list.Add(item);
            }
            list.Reverse();
            return list;
        }

        /// <summary>
        /// The loop stops before the last element, so a seven-entry draw is tallied on its first
        /// six.
        /// </summary>
        public KisGus MakeKS(int[] x)
        {
            KisGus gus = new KisGus();
            for (int i = 0; i < (x.Length - 1); i++)
            {
                if ((x[i] % 2) == 1)
                {
                    gus.kisu++;
                }
                else
                {
                    gus.gusu++;
                }
            }
            return gus;
        }

        public List<KisGus> GetKisuGusu(List<int[]> itemNumber)
        {
            List<KisGus> list = new List<KisGus>();
            for (int i = 0; i < itemNumber.Count; i++)
            {
                list.Add(this.MakeKS(itemNumber[i]));
            }
            return list;
        }

        /// <summary>
        /// Uses the same five-draw window as GetKisuMae5, applied to dai/syou. Each full window
        /// totals 30 because GetDaisyou reads six entries per draw.
        /// </summary>
        public List<Daisyou> GetDaisyouMae5(List<int[]> itemNumber)
        {
            List<Daisyou> list = new List<Daisyou>();
            List<Daisyou> daisyou = this.GetDaisyou(itemNumber);
            for (int i = itemNumber.Count - 1; i >= 0; i--)
            {
                Daisyou item = new Daisyou();
                if (i >= 4)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        item.dai += daisyou[i - j].dai;
                        item.syou += daisyou[i - j].syou;
                    }
                }
                item.sa = item.dai - item.syou;
                list.Add(item);
            }
            list.Reverse();
            return list;
        }

        /// <summary>
        /// Reads only positions 0 to 5 of each draw, and values of 22 or more count as dai.
        /// </summary>
        public List<Daisyou> GetDaisyou(List<int[]> itemNumber)
        {
            List<Daisyou> list = new List<Daisyou>();
            for (int i = 0; i < itemNumber.Count; i++)
            {
                Daisyou item = new Daisyou();
                for (int j = 0; j < 6; j++)
                {
                    if (itemNumber[i][j] >= 22)
                    {
                        item.dai++;
                    }
                    else
                    {
                        item.syou++;
                    }
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// For each of the first six target numbers, walks back from the latest draw, which counts
        /// as step 0. A number found in the latest draw records 0, and one found three draws
        /// earlier records 3. The search stops after 50 steps. Positions 5 and 6 then receive the
        /// count of gaps below 10 and the sum of the gaps.
        /// </summary>
        public int[] GetMyTobi(List<int[]> itemNumber, int[] target)
        {
            int number = 0;
            int newest = itemNumber.Count - 1;
            int step = 0;
            int nearCount = 0;
            int found = 0;
            int total = 0;
            int[] tobi = new int[7];
            for (int index = 0; index < 6; index++)
            {
                nearCount = 0;
                step = 0;
                number = target[index];
                do
                {
                    try
                    {
                        // Past the oldest draw, found is not refreshed, so the loop ends on a stale
                        // value or after 50 steps.
                        if ((newest - step) >= 0)
                        {
                            found = ClassMakeNumber.IndexOf(itemNumber[newest - step], number);
                        }
                        step++;
                    }
                    catch (Exception exception)
                    {
                        zalbenex.Message(found + ":" + step + "\n\n\n" + exception + "予想エラー");
                        return null;
                    }
                }
                while ((found == -1) && (step < 50));
                tobi[index] = step - 1;
            }
            for (int j = 0; j < 6; j++)
            {
                if (tobi[j] < 10)
                {
                    nearCount++;
                }
                total += tobi[j];
            }
            tobi[5] = nearCount;
            tobi[6] = total;
            return tobi;
        }

        /// <summary>
        /// For each draw in [begin, end), records the lower member of the last adjacent pair
        /// differing by one, or -1 when there is none. {3,4,10,11,20,30} records 10. ariCount and
        /// nasiCount are added to and never reset, so the caller's totals accumulate across calls.
        /// </summary>
        public List<int> TonariList(List<int[]> itemNumber, int begin, int end, ref int ariCount, ref int nasiCount)
        {
            int tonari = -1;
            List<int> list = new List<int>();
            for (int index = begin; index < end; index++)
            {
                tonari = -1;
                for (int i = 0; i < (itemNumber[index].Length - 1); i++)
                {
                    if ((itemNumber[index][i + 1] - itemNumber[index][i]) == 1)
                    {
                        tonari = itemNumber[index][i];
                    }
                }
                if (tonari == -1)
                {
                    nasiCount++;
                }
                else
                {
                    ariCount++;
                }
                list.Add(tonari);
            }
            return list;
        }

        /// <summary>
        /// Works like TonariList but keeps the lower member of every pair, so the same draw yields
        /// [3,10]. An empty list counts toward nasiCount.
        /// </summary>
        public List<List<int>> TonariList2(List<int[]> itemNumber, int begin, int end, ref int ariCount, ref int nasiCount)
        {
            List<List<int>> list = new List<List<int>>();
            for (int index = begin; index < end; index++)
            {
                List<int> item = new List<int>();
                for (int i = 0; i < (itemNumber[index].Length - 1); i++)
                {
                    if ((itemNumber[index][i + 1] - itemNumber[index][i]) == 1)
                    {
                        item.Add(itemNumber[index][i]);
                    }
                }
                if (item.Count == 0)
                {
                    nasiCount++;
                }
                else
                {
                    ariCount++;
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Single-draw form of TonariList that returns the number as text, or "-1" when no pair
        /// exists.
        /// </summary>
        public string Tonari(int[] item)
        {
            int tonari = -1;
            for (int i = 0; i < (item.Length - 1); i++)
            {
                if ((item[i + 1] - item[i]) == 1)
                {
                    tonari = item[i];
                }
            }
            return tonari.ToString();
        }

        /// <summary>
        /// For each draw and each of its seven entries, counts back starting from the previous
        /// draw. A number found in the draw just before records 0, and one found three draws before
        /// records 2. Misses run to step 90 and record 89, which includes every entry of the oldest
        /// draw. tobi[7] counts how many of the first six gaps are below 10 and tobi[8] sums those
        /// six gaps, so tobi[6] is in neither.
        /// </summary>
        public List<int[]> GetTobisu(List<int[]> itemNumber)
        {
            int number = 0;
            int newest = itemNumber.Count - 1;
            int total = 0;
            int step = 0;
            int found = 0;
            int nearCount = 0;
            List<int[]> list = new List<int[]>();
            for (int index = newest; index >= 0; index--)
            {
                int[] tobi = new int[9];
                for (int i = 0; i < 7; i++)
                {
                    nearCount = 0;
                    step = 0;
                    found = -1;
                    number = itemNumber[index][i];
                    do
                    {
                        step++;
                        try
                        {
                            if ((index - step) >= 0)
                            {
                                found = ClassMakeNumber.IndexOf(itemNumber[index - step], number);
                            }
                        }
                        catch (Exception exception)
                        {
                            zalbenex.Message(found + ":" + step + "\n\n\n" + exception + "予想エラー");
                            return null;
                        }
                    }
                    while ((found == -1) && (step < 90));
                    tobi[i] = step - 1;
                }
                total = 0;
                for (int j = 0; j < 6; j++)
                {
                    if (tobi[j] < 10)
                    {
                        nearCount++;
                    }
                    total += tobi[j];
                }
                tobi[7] = nearCount;
                tobi[8] = total;
                list.Add(tobi);
            }
            // Reversing the list makes list[k] belong to itemNumber[k].
            list.Reverse();
            return list;
        }
    }
}
