/*
 * xUnit facts that run the analysis helpers of ClassYosouTane, ClassNumOrder and ClassMakeNumber
 * over six fixed draws and check values worked out by hand. Draws are indexed 0 to 5, oldest
 * first; some helpers count the seventh, bonus number and others leave it out.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace loto6.Tests
{
    public class AnalysisTests
    {
        // Oldest first, six numbers then the bonus.
        static readonly List<int[]> draws = new List<int[]>
        {
            new[] { 1, 9, 10, 19, 20, 29, 43 },
            new[] { 2, 3, 22, 30, 31, 40, 8 },
            new[] { 1, 4, 5, 23, 25, 27, 11 },
            new[] { 6, 12, 24, 26, 33, 41, 2 },
            new[] { 7, 13, 14, 15, 34, 42, 9 },
            new[] { 1, 16, 17, 28, 35, 37, 36 },
        };

        /// <summary>
        /// xUnit makes a new instance for each fact, so this field carries nothing between tests.
        /// </summary>
        ClassYosouTane tane = new ClassYosouTane();

        [Fact]
        public void SyudanCountsTheFiveNumberGroups()
        {
            // Draw 0 with its bonus 43 fills the five groups as 2, 2, 2, 0, 1; in draw 1 the bonus
            // 8 joins 2 and 3 to give its first group 3.
            Assert.Equal(new[] { 2, 2, 2, 0, 1, 0, 0 }, tane.Syudan(draws)[0]);
            Assert.Equal(new[] { 3, 0, 1, 2, 1, 0, 0 }, tane.SyudanTane(draws[1]));
        }

        [Fact]
        public void AisyouCountsTheNumbersDrawnWithEachNumber()
        {
            // 1 is in three draws; 9 is with it once as a main number.
            List<KeyValuePair<int, int>> with1 = tane.Aisyou2(draws)[0];
            Assert.Equal(new KeyValuePair<int, int>(1, 3), with1[0]);
            // 1 shares draws with 18 other numbers, bonuses 43, 11 and 36 among them, and with
            // itself makes 19.
            Assert.Equal(19, with1.Count);
            SortedDictionary<int, int> withX = tane.AisyouX2(draws)[0];
            Assert.Equal(3, withX[1]);
            Assert.Equal(1, withX[9]);
            Assert.Equal(withX.Keys.OrderBy(k => k), withX.Keys);
        }

        [Fact]
        public void LastDigitsAndTheFiveDrawSums()
        {
            Assert.Equal(8, tane.MatubiInt(38));
            Assert.Equal(7, tane.MatubiInt(7));
            Assert.Equal("0", tane.Matubi(40));

            // The bonus is left out; windows need five draws.
            List<KisGus> kisu = tane.GetKisuMae5(draws);
            Assert.Equal(0, kisu[3].kisu + kisu[3].gusu);
            // Draws 0 to 4 hold 16 odd and 14 even main numbers; sa is 16 − 14 = 2.
            Assert.Equal(new[] { 16, 14, 2 }, new[] { kisu[4].kisu, kisu[4].gusu, kisu[4].sa });
            List<Daisyou> daisyou = tane.GetDaisyouMae5(draws);
            Assert.Equal(0, daisyou[3].dai + daisyou[3].syou);
            Assert.Equal(new[] { 14, 16, -2 }, new[] { daisyou[4].dai, daisyou[4].syou, daisyou[4].sa });
        }

        [Fact]
        public void GapsCountBackToTheLastDrawHoldingTheNumber()
        {
            // 36 is only the newest draw's bonus, in its last slot: gap 0. 44 is never drawn: 49.
            // Slot 5 then holds how many gaps are under 10, slot 6 their sum.
            int[] tobi = tane.GetMyTobi(draws, new[] { 36, 1, 2, 9, 43, 44 });
            // 44's gap of 49 has no slot but enters the sum: 0 + 0 + 2 + 1 + 5 + 49 = 57.
            Assert.Equal(new[] { 0, 0, 2, 1, 5, 5, 57 }, tobi);

            List<int[]> tobisu = tane.GetTobisu(draws);
            Assert.Equal(draws.Count, tobisu.Count);
            // Newest draw: 1 was in draw 2 (gap 2); 16, 17, ... never before: 90 steps back.
            Assert.Equal(new[] { 2, 89, 89, 89, 89, 89, 89 }, tobisu[5].Take(7));
            Assert.Equal(1, tobisu[5][7]);
            // Only the six main gaps are summed, so the bonus 36's own 89 stays out.
            Assert.Equal(2 + 89 * 5, tobisu[5][8]);
            // Draw 3's bonus 2 was in draw 1, draw 4's bonus 9 in draw 0.
            Assert.Equal(1, tobisu[3][6]);
            Assert.Equal(3, tobisu[4][6]);
        }

        [Fact]
        public void ConsecutiveNumbers()
        {
            int ari = 0, nasi = 0;
            List<int> tonari = tane.TonariList(draws, 0, 6, ref ari, ref nasi);
            // Each entry is the lower number of a draw's last adjacent pair: 19 from 9-10 and
            // 19-20, 14 from 13-14-15; draw 3 has none, so it gives −1 and one nasi.
            Assert.Equal(new[] { 19, 30, 4, -1, 14, 16 }, tonari);
            Assert.Equal(new[] { 5, 1 }, new[] { ari, nasi });

            ari = nasi = 0;
            List<List<int>> tonari2 = tane.TonariList2(draws, 4, 6, ref ari, ref nasi);
            // The range covers draws 4 and 5 and keeps every pair, so 13-14-15 gives 13 and 14.
            Assert.Equal(new[] { 13, 14 }, tonari2[0]);
            Assert.Equal(new[] { 16 }, tonari2[1]);
            Assert.Equal("-1", tane.Tonari(draws[3]));
        }

        [Fact]
        public void NumberOrderRejectsARangePastTheLastDraw()
        {
            ClassNumOrder numOrder = new ClassNumOrder();
            Assert.Null(numOrder.NumberOrder(1, draws.Count + 1, draws));
            // Draw numbers start at 1, so 0 is rejected too.
            Assert.Null(numOrder.NumberOrder(0, draws.Count, draws));
            ClassNumOrder.WbData wbData = numOrder.NumberOrder(1, draws.Count, draws);
            Assert.Equal(3, wbData.su[1]);
            Assert.Equal(1, wbData.bo[36]);
        }

        [Fact]
        public void CountingHelpers()
        {
            int[] n = { 3, 7, 3, 9, 7, 3 };
            Assert.Equal(new Dictionary<int, int> { { 3, 3 }, { 7, 2 }, { 9, 1 } }, ClassMakeNumber.DistinctDictionary(n));
            Hashtable hashtable = ClassMakeNumber.Distinct(n);
            Assert.Equal(3, hashtable[3]);
            Assert.Equal(1, hashtable[9]);
            Assert.Equal(new KeyValuePair<int, int>(3, 3), ClassMakeNumber.Distinct3(n.ToList())[0]);
            Assert.Equal(2, ClassMakeNumber.Distinct4(n.ToList())[7]);
            Assert.Equal(9, ClassMakeNumber.Max(n));
            Assert.Equal(3, ClassMakeNumber.Min(n));
            // The last position of the value is returned: 3 sits at 0, 2 and 5.
            Assert.Equal(5, ClassMakeNumber.IndexOf(n, 3));
            Assert.Equal(-1, ClassMakeNumber.IndexOf(n, 4));
            Assert.Equal(2.56, ClassMakeNumber.ToRoundDown(2.567, 2));
            // Rounding cuts toward zero: −2.567 gives −2.56, not −2.57.
            Assert.Equal(-2.56, ClassMakeNumber.ToRoundDown(-2.567, 2));
        }
    }
}
