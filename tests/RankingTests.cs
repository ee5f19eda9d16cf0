/*
 * Counts three small draws to check the ranking and the chart. GetZyunban must list every number
 * from 0 to 43 once, the most frequent first. ChartMake must plot the counts from NumberOrder as a
 * single column series on the secondary axis.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace loto6.Tests
{
    public class RankingTests
    {
        /// <summary>
        /// Each draw holds six main numbers followed by a seventh, bonus, number.
        /// </summary>
        static readonly List<int[]> draws = new List<int[]>
        {
            new[] { 1, 2, 3, 4, 5, 6, 7 },
            new[] { 1, 2, 3, 10, 11, 12, 13 },
            new[] { 1, 20, 21, 22, 23, 24, 25 },
        };

        [Fact]
        public void GetZyunbanListsEachNumberOnceMostFrequentFirst()
        {
            List<string> zyunban = new ClassNumOrder().GetZyunban(1, 3, draws);

            // The list has 44 entries because 0 is ranked alongside 1 to 43.
            Assert.Equal(44, zyunban.Count);
            Assert.Equal(44, zyunban.Distinct().Count());
            // 1 came up three times, 2 and 3 twice; ties stay in number order, bonus numbers
            // are not counted.
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "10", "11", "12", "20", "21", "22", "23", "24", "0", "7" }, zyunban.Take(16));
        }

        [Fact]
        public void ChartMakePlotsTheCountsOnOneColumnSeries()
        {
            int[] atai = new ClassNumOrder().NumberOrder(1, 3, draws).su;
            Chart chart = new Chart();

            ClassMakeGraph.ChartMake(chart, atai, 1, 44);

            Assert.Single(chart.ChartAreas);
            Series series = Assert.Single(chart.Series);
            Assert.Equal("Series1", series.Name);
            Assert.Equal(SeriesChartType.Column, series.ChartType);
            Assert.Equal(AxisType.Secondary, series.YAxisType);
            Assert.Equal(Enumerable.Range(1, 43).Select(i => (double) i), series.Points.Select(p => p.XValue));
            // Index i of atai holds the count for number i. Passing 1 and 44 plots indexes 1 to 43
            // and leaves index 0 out.
            Assert.Equal(Enumerable.Range(1, 43).Select(i => (double) atai[i]), series.Points.Select(p => p.YValues[0]));
        }
    }
}
