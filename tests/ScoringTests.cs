/*
 * Judgment scores a six-number set by reading the reference lists and group bounds held in static
 * Vari fields. It returns rule names mapped to points, plus a "合計" total. The tests set those
 * statics before each call, and Helpers turns off parallel tests so the values are not overwritten
 * between the setup and the assertions. SortDictionary must keep every entry and order them by
 * descending value.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace loto6.Tests
{
    public class ScoringTests
    {
        [Fact]
        public void JudgmentScoresEachRuleWithTheReferenceLists()
        {
            int[] t = { 5, 12, 19, 24, 31, 38 };
            // The only past draw equals t, so "過去同一" drops to -100.
            Vari.hikakuNumber = new List<int[]> { new[] { 5, 12, 19, 24, 31, 38 } };
            Vari.ScoreSyutugen = new List<int> { 5, 12, 40 };
            Vari.ScoreSyutugenNasi = new List<int> { 19 };
            Vari.ScoreTobi = new List<int>();
            Vari.ScoreMatubi = new List<int> { 2, 4 };
            Vari.ScorePasent = new List<int> { 5, 12, 19, 24 };
            Vari.Syudan = new[] { 1, 20 };

            Dictionary<string, int> score = ClassMakeNumber.Judgment(t, null);

            Assert.Equal(-100, score["過去同一"]);
            Assert.Equal(1, score["倍数"]);
            Assert.Equal(1, score["連番"]);
            Assert.Equal(2, score["ランキング"]);
            Assert.Equal(1, score["出てない"]);
            Assert.Equal(2, score["大小差"]);
            Assert.Equal(2, score["奇数偶数"]);
            Assert.Equal(-1, score["数字集団の偏り"]);
            Assert.Equal(2, score["合計の偏り"]);
            Assert.Equal(-1, score["飛び数"]);
            Assert.Equal(2, score["末尾"]);
            Assert.Equal(-1, score["パーセント"]);
            // The twelve rule scores add up as -100 + 1 + 1 + 2 + 1 + 2 + 2 - 1 + 2 - 1 + 2 - 1 =
            // -90.
            Assert.Equal(-90, score["合計"]);

            List<KeyValuePair<string, int>> sorted = ClassMakeNumber.SortDictionary(score);
            Assert.Equal(score.Count, sorted.Count);
            Assert.Equal(sorted.Select(p => p.Value).OrderByDescending(v => v), sorted.Select(p => p.Value));
        }

        [Fact]
        public void JudgmentPenalisesRunsMultiplesAndLopsidedSets()
        {
            // With no past draws, "過去同一" scores 1.
            Vari.hikakuNumber = new List<int[]>();
            Vari.Syudan = new[] { 1, 20 };

            // Six consecutive numbers should trigger the run penalty, and six multiples of 4
            // should trigger the multiples penalty.
            Dictionary<string, int> renban = ClassMakeNumber.Judgment(new[] { 10, 11, 12, 13, 14, 15 }, null);
            Dictionary<string, int> baisuu = ClassMakeNumber.Judgment(new[] { 4, 8, 12, 16, 20, 24 }, null);

            Assert.Equal(1, renban["過去同一"]);
            Assert.Equal(-100, renban["連番"]);
            Assert.Equal(1, renban["倍数"]);
            Assert.Equal(-1, renban["大小差"]);
            Assert.Equal(2, renban["奇数偶数"]);
            Assert.Equal(1, renban["合計の偏り"]);
            // Six members in the group count 1, 2, -1, 0, 1, 2.
            Assert.Equal(2, renban["数字集団の偏り"]);
            Assert.Equal(1, baisuu["連番"]);
            Assert.Equal(-100, baisuu["倍数"]);
            Assert.Equal(-1, baisuu["奇数偶数"]);
            // All six odd numbers from 1 to 11 sum to 36 and score -1 on "合計の偏り", while 10 to 15
            // sum to 75 and score 1.
            Assert.Equal(-1, ClassMakeNumber.Judgment(new[] { 1, 3, 5, 7, 9, 11 }, null)["合計の偏り"]);
        }
    }
}
