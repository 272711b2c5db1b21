/*
 * xUnit tests of DBAlarms.CalculateLevels, BetaMath.calculateMean_StdDev and Chunkify, each fed a
 * one-column double table built by Values.
 */
using System.Data;
using System.Linq;
using SAM.Helpers;
using SAM.Services;
using Xunit;

namespace SAM.Tests
{
    public class AlarmLevelsTests
    {
        /// <summary>
        /// One double column, one row per value in the given order; no arguments give an empty
        /// table.
        /// </summary>
        private static DataTable Values(params double[] values)
        {
            var table = new DataTable();
            table.Columns.Add("Value", typeof(double));
            foreach (double value in values)
                table.Rows.Add(value);
            return table;
        }

        [Fact]
        public void AverageMultipliesTheMeanAndDeviationAddsStandardDeviations()
        {
            // The mean of 2, 4 and 6 is 4, and AVG gives 4, 4 × 2, 4 × 4 and 4 × 6.
            Assert.Equal(new decimal?[] { 4, 8, 16, 24 },
                DBAlarms.CalculateLevels(Values(2, 4, 6), DBAlarms.eTypeOfAggregation.AVG, 2, 4, 6, 0, 0));
            // The sample standard deviation of 2, 4 and 6 is 2, so STD gives 4, 4 + 2 × 2, 4 + 4 ×
            // 2 and 4 + 6 × 2.
            Assert.Equal(new decimal?[] { 4, 8, 12, 16 },
                DBAlarms.CalculateLevels(Values(2, 4, 6), DBAlarms.eTypeOfAggregation.STD, 2, 4, 6, 0, 0));
        }

        [Fact]
        public void BoundsLeaveOutValuesFarFromTheMean()
        {
            // The mean of all four is 8: 20 lies above 8 × 1.5, and none below 8 × 0.2.
            Assert.Equal(new decimal?[] { 4, 8, 16, 24 },
                DBAlarms.CalculateLevels(Values(2, 4, 6, 20), DBAlarms.eTypeOfAggregation.AVG, 2, 4, 6, 0.8m, 0.5m));
            // The mean is 12: 2 and 4 lie below 12 × 0.5, and a highest bound of 0 keeps 28.
            Assert.Equal(new decimal?[] { 18, 36, 72, 108 },
                DBAlarms.CalculateLevels(Values(2, 4, 6, 20, 28), DBAlarms.eTypeOfAggregation.AVG, 2, 4, 6, 0.5m, 0));
        }

        [Fact]
        public void NoValuesGiveNoLevels()
        {
            // An empty table returns null before any mean is calculated.
            Assert.Null(DBAlarms.CalculateLevels(Values(), DBAlarms.eTypeOfAggregation.AVG, 2, 4, 6, 0, 0));
            // 0 lies below 5 × 0.5 and 10 above 5 × 1.5, so nothing is left.
            Assert.Null(DBAlarms.CalculateLevels(Values(0, 10), DBAlarms.eTypeOfAggregation.STD, 2, 4, 6, 0.5m, 0.5m));
        }

        [Fact]
        public void MeanAndStandardDeviationUseTheSampleDivisor()
        {
            // With divisor n − 1 the variance of 1 and 3 is ((1 − 2)² + (3 − 2)²) / 1 = 2, checked
            // as √2 to ten decimals.
            var result = BetaMath.calculateMean_StdDev(Values(1, 3));
            Assert.Equal(2, result.Mean);
            Assert.Equal(System.Math.Sqrt(2), result.STD, 10);

            // A single value is asserted to give a standard deviation of 0.
            result = BetaMath.calculateMean_StdDev(Values(5));
            Assert.Equal(5, result.Mean);
            Assert.Equal(0, result.STD);
        }

        [Fact]
        public void ChunkifySplitsRowsIntoChunksOfAtMostTheSize()
        {
            // Five rows in chunks of 2 give sizes 2, 2 and 1, the last holding value 5.
            var chunks = Values(1, 2, 3, 4, 5).Chunkify(2).ToList();
            Assert.Equal(new[] { 2, 2, 1 }, chunks.Select(c => c.Rows.Count));
            Assert.Equal(5.0, chunks[2].Rows[0][0]);
        }
    }
}
