/*
 * Scores a pick of numbers and supplies counting, sorting and random helpers. Judgment drives the
 * scoring: it runs the pick through IsSame, BaisuuCount, RenbanCount, MatchCount and
 * DaisyusaKeisan, compares the results with lists held in Vari, and records one integer per
 * criterion in a dictionary, plus an entry holding their sum. The Distinct family turns numbers
 * into occurrence counts, and sortByValue orders them by count, highest first. Each RandomNum call
 * creates its own cryptographic generator and reads fresh bytes, so the helpers share no state.
 */
namespace loto6
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using System.Linq;

    internal static class ClassMakeNumber
    {
        private static MersenneTwister mersenneTwister = new MersenneTwister();

        /// <summary>
        /// Counts neighbouring pairs that differ by exactly one, so on sorted input it counts the
        /// steps inside consecutive runs. {5,6,7,8,9,10} gives 5 and {1,2,10,11,20,30} gives 2.
        /// Arrays of length zero or one give 0.
        /// </summary>
        private static int RenbanCount(int[] target)
        {
            int count = 0;
            int last = target.Length - 1;
            for (int i = 0; i < last; i++)
            {
                if ((target[i + 1] - target[i]) == 1)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Each element of 22 or more adds to dai and each other element to syou, so dai + syou
        /// equals t.Length. {3,15,22,30,41,43} gives dai 4 and syou 2.
        /// </summary>
        public static Daisyou DaisyusaKeisan(int[] t)
        {
            Daisyou daisyou = new Daisyou();
            for (int i = 0; i < t.Length; i++)
            {
                if (t[i] >= 22)
                {
                    daisyou.dai++;
                }
                else
                {
                    daisyou.syou++;
                }
            }
            return daisyou;
        }

        /// <summary>
        /// Counts positions where an element plus the first element equals the next element. The
        /// count reaches Length - 1 only for a sequence a, 2a, 3a and so on. For {4,8,12,16,20,24},
        /// 4+4=8, 8+4=12 and so on, which gives 5.
        /// </summary>
        private static int BaisuuCount(int[] target)
        {
            int count = 0;
            int last = target.Length - 1;
            for (int i = 0; i < last; i++)
            {
                if ((target[i] + target[0]) == target[i + 1])
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Comparison is element by element and in order, so {1,2,3} does not match {3,2,1}. The
        /// scan continues after a match. An empty list gives false.
        /// </summary>
        public static bool IsSame(List<int[]> itemNumber, int[] target)
        {
            bool same = false;
            for (int i = 0; i < itemNumber.Count; i++)
            {
                if (itemNumber[i].SequenceEqual(target))
                {
                    same = true;
                }
            }
            return same;
        }

        /// <summary>
        /// The first three checks score -100 or 1. A pick already present in Vari.hikakuNumber
        /// scores -100. So does a pick forming one full multiple sequence, or one full consecutive
        /// run. Each of these checks scores 1 when it does not hold. target is copied to an array
        /// once so that every check can index it.
        /// </summary>
        public static Dictionary<string, int> Judgment(IEnumerable<int> target, List<List<int>> Score)
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            int[] source = target.ToArray();
            if (IsSame(Vari.hikakuNumber, source))
            {
                dictionary["過去同一"] = -100;
            }
            else
            {
                dictionary["過去同一"] = 1;
            }
            if (BaisuuCount(source) == (source.Length - 1))
            {
                dictionary["倍数"] = -100;
            }
            else
            {
                dictionary["倍数"] = 1;
            }
            if (RenbanCount(source) == (source.Length - 1))
            {
                dictionary["連番"] = -100;
            }
            else
            {
                dictionary["連番"] = 1;
            }
            // MatchCount adds up hits, so a pick number that is listed twice counts 2. A total of
            // 1 or 3 scores 1, exactly 2 scores 2, and 0 or 4 or more score 0.
            int count = MatchCount(Vari.ScoreSyutugen, source);
            if ((count == 1) || (count == 3))
            {
                dictionary["ランキング"] = 1;
            }
            else if (count == 2)
            {
                dictionary["ランキング"] = 2;
            }
            else
            {
                dictionary["ランキング"] = 0;
            }
            count = MatchCount(Vari.ScoreSyutugenNasi, source);
            if ((count == 1) || (count == 3))
            {
                dictionary["出てない"] = 1;
            }
            else if (count == 2)
            {
                dictionary["出てない"] = 2;
            }
            else
            {
                dictionary["出てない"] = 0;
            }
            // For six numbers, a 3/3 split scores 2. Five or six on one side score -1, and a 4/2
            // split scores 0.
            Daisyou daisyou = DaisyusaKeisan(source);
            if ((daisyou.dai == 3) || (daisyou.syou == 3))
            {
                dictionary["大小差"] = 2;
            }
            else if ((daisyou.dai >= 5) || (daisyou.syou >= 5))
            {
                dictionary["大小差"] = -1;
            }
            else
            {
                dictionary["大小差"] = 0;
            }
            // The odd/even tally uses the same banding as the dai/syou split. {1,3,5,8,10,12} is
            // 3/3 and scores 2.
            KisGus gus = new KisGus();
            for (int i = 0; i < source.Length; i++)
            {
                if ((source[i] % 2) == 1)
                {
                    gus.kisu++;
                }
                else
                {
                    gus.gusu++;
                }
            }
            if ((gus.kisu == 3) || (gus.gusu == 3))
            {
                dictionary["奇数偶数"] = 2;
            }
            else if ((gus.kisu >= 5) || (gus.gusu >= 5))
            {
                dictionary["奇数偶数"] = -1;
            }
            else
            {
                dictionary["奇数偶数"] = 0;
            }
            // Only numbers inside Vari.Syudan[0] to Vari.Syudan[1], inclusive, change this value.
            // The 1st through 6th in-range numbers leave it at 1, 2, -1, 0, 1 and 2 in turn. The
            // continue keeps the second test from firing on the same number right after the value
            // reaches 2.
            dictionary["数字集団の偏り"] = 0;
            foreach (int n in source)
            {
                if (((n >= Vari.Syudan[0]) && (n <= Vari.Syudan[1])) && (dictionary["数字集団の偏り"] <= 1))
                {
                    dictionary["数字集団の偏り"] = dictionary["数字集団の偏り"] + 1;
                    continue;
                }
                if (((n >= Vari.Syudan[0]) && (n <= Vari.Syudan[1])) && (dictionary["数字集団の偏り"] >= 2))
                {
                    dictionary["数字集団の偏り"] = -1;
                }
            }
            // A sum from 105 to 134 scores 2. A sum from 75 to 104 or from 135 to 165 scores 1,
            // and any other sum scores -1. {1,12,20,25,33,40} sums to 131 and scores 2.
            int sum = source.Sum();
            if ((sum > 104) && (sum <= 134))
            {
                dictionary["合計の偏り"] = 2;
            }
            else if (((sum >= 75) && (sum <= 104)) || ((sum >= 135) && (sum <= 165)))
            {
                dictionary["合計の偏り"] = 1;
            }
            else
            {
                dictionary["合計の偏り"] = -1;
            }
            // Hits are counted as for the ranking entry, but with different weights. 1 or 3 hits
            // score 2, exactly 2 hits score 3, and 0 or 4 or more score -1.
            count = MatchCount(Vari.ScoreTobi, source);
            if ((count == 1) || (count == 3))
            {
                dictionary["飛び数"] = 2;
            }
            else if (count == 2)
            {
                dictionary["飛び数"] = 3;
            }
            else
            {
                dictionary["飛び数"] = -1;
            }
            // Counts pick numbers whose last digit, taken by MatubiInt, is in Vari.ScoreMatubi. 0
            // hits score 0, 1 scores 1, 2 scores 2, and three or more score 3.
            ClassYosouTane tane = new ClassYosouTane();
            count = 0;
            foreach (int n in source)
            {
                if (Vari.ScoreMatubi.Contains(tane.MatubiInt(n)))
                {
                    count++;
                }
            }
            if (count == 1)
            {
                dictionary["末尾"] = 1;
            }
            else if (count == 2)
            {
                dictionary["末尾"] = 2;
            }
            else if (count > 2)
            {
                dictionary["末尾"] = 3;
            }
            else
            {
                dictionary["末尾"] = 0;
            }
            // Unlike the other MatchCount checks, 0 hits score 0 here, while 4 or more score -1.
            count = MatchCount(Vari.ScorePasent, source);
            if ((count == 1) || (count == 3))
            {
                dictionary["パーセント"] = 2;
            }
            else if (count == 2)
            {
                dictionary["パーセント"] = 3;
            }
            else if (count >= 4)
            {
                dictionary["パーセント"] = -1;
            }
            else
            {
                dictionary["パーセント"] = 0;
            }
            // The sum is computed before the total key is added, so it covers only the criterion
            // entries. A single -100 penalty outweighs every positive score the other entries can
            // give.
            dictionary["合計"] = dictionary.Sum(item => item.Value);
            return dictionary;
        }

        /// <summary>
        /// For each target value, counts its occurrences in score and adds them up. score {3,3,7}
        /// against target {3,7,9} gives 2+1+0 = 3. score is enumerated once per target element.
        /// </summary>
        private static int MatchCount(IEnumerable<int> score, IEnumerable<int> target)
        {
            return target.Sum(t => score.Count(t1 => t1 == t));
        }

        /// <summary>
        /// Maps each distinct value to its occurrence count, with keys in ascending order. {5,2,5}
        /// gives 2→1 and 5→2. Each distinct value rescans the whole array.
        /// </summary>
        public static SortedDictionary<int, int> DistinctDictionary(int[] n)
        {
            int[] source = n.Distinct().ToArray();
            SortedDictionary<int, int> dictionary = new SortedDictionary<int, int>();
            foreach (int t in source)
            {
                dictionary.Add(t, n.Count(item => t == item));
            }
            return dictionary;
        }

        /// <summary>
        /// Gives the same counts as DistinctDictionary, but in a Hashtable, so keys and counts are
        /// boxed and their order is not defined.
        /// </summary>
        public static Hashtable Distinct(int[] n)
        {
            int[] array = n.Distinct().ToArray();
            Hashtable hashtable = new Hashtable(array.Length);
            for (int i = 0; i < array.Length; i++)
            {
                int count = 0;
                foreach (int v in n)
                {
                    if (array[i] == v)
                    {
                        count++;
                    }
                }
                hashtable[array[i]] = count;
            }
            return hashtable;
        }

        /// <summary>
        /// Returns value/count pairs ordered by count, highest first. Ties come out in no fixed
        /// order because List.Sort is not stable.
        /// </summary>
        private static List<KeyValuePair<int, int>> Distinct2(int[] n)
        {
            int[] source = n.Distinct().ToArray();
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            foreach (int t in source)
            {
                dictionary[t] = n.Count(item => t == item);
            }
            return sortByValue(dictionary).ToList();
        }

        public static List<KeyValuePair<int, int>> Distinct3(List<int> n)
        {
            int[] source = n.Distinct().ToArray();
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            foreach (int t in source)
            {
                dictionary[t] = n.Count(item => t == item);
            }
            return sortByValue(dictionary).ToList();
        }

        /// <summary>
        /// Gives the same counts as Distinct, typed as Dictionary&lt;int,int&gt; and left unsorted.
        /// </summary>
        public static Dictionary<int, int> Distinct4(List<int> n)
        {
            int[] array = n.Distinct().ToArray();
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            for (int i = 0; i < array.Length; i++)
            {
                int count = 0;
                foreach (int v in n)
                {
                    if (array[i] == v)
                    {
                        count++;
                    }
                }
                dictionary[array[i]] = count;
            }
            return dictionary;
        }

        /// <summary>
        /// Copies the pairs into a new list, leaving the dictionary untouched. Comparing kvp2
        /// against kvp1 reverses the natural order, so values come out descending.
        /// </summary>
        private static List<KeyValuePair<TKey, TValue>> sortByValue<TKey, TValue>(IDictionary<TKey, TValue> dict) where TValue: IComparable<TValue>
        {
            List<KeyValuePair<TKey, TValue>> list = new List<KeyValuePair<TKey, TValue>>(dict);
            list.Sort((kvp1, kvp2) => kvp2.Value.CompareTo(kvp1.Value));
            return list;
        }

        public static List<KeyValuePair<string, int>> SortDictionary(Dictionary<string, int> ht)
        {
            return sortByValue(ht).ToList();
        }

        public static int IndexOf(int[] n, int t)
        {
            int index = -1;
            // If t appears more than once, the last matching index is returned.
            for (int i = 0; i < n.Length; i++)
            {
                if (n[i] == t)
                {
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// An empty array returns int.MinValue.
        /// </summary>
        public static int Max(int[] n)
        {
            int val = int.MinValue;
            for (int i = 0; i < n.Length; i++)
            {
                if (val < n[i])
                {
                    val = n[i];
                }
            }
            return val;
        }

        /// <summary>
        /// An empty array returns int.MaxValue.
        /// </summary>
        public static int Min(int[] n)
        {
            int val = int.MaxValue;
            for (int i = 0; i < n.Length; i++)
            {
                if (val > n[i])
                {
                    val = n[i];
                }
            }
            return val;
        }

        /// <summary>
        /// Truncates toward zero at iDigits decimals. 3.789 with 2 digits gives floor(378.9)/100 =
        /// 3.78, and -3.789 gives ceiling(-378.9)/100 = -3.78. Zero goes through Ceiling and stays
        /// 0.
        /// </summary>
        public static double ToRoundDown(double dValue, int iDigits)
        {
            double scale = Math.Pow(10.0, iDigits);
            if (dValue > 0.0)
            {
                return (Math.Floor(dValue * scale) / scale);
            }
            return (Math.Ceiling(dValue * scale) / scale);
        }

        /// <summary>
        /// For a positive end the result is 1..end. num % end lies in -(end-1)..end-1, its absolute
        /// value lies in 0..end-1, and one is added. Taking the remainder first keeps int.MinValue
        /// away from Math.Abs, which would overflow on it. end of zero returns 0 instead of
        /// dividing by zero. A negative end gives 1..|end|.
        /// </summary>
        public static int RandomNum(int end)
        {
            byte[] data = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider()) rng.GetBytes(data);
            int num = BitConverter.ToInt32(data, 0);
            if (end == 0)
            {
                return 0;
            }
            return (Math.Abs(num % end) + 1);
        }

        public static int RandomNum(int begin, int end)
        {
            byte[] data = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider()) rng.GetBytes(data);
            int num = BitConverter.ToInt32(data, 0);
            // Result lies in begin..end inclusive; the modulo bias is small for narrow ranges. A
            // span of zero (end+1 == begin) throws DivideByZeroException.
            return (Math.Abs(num % ((end + 1) - begin)) + begin);
        }
    }
}
