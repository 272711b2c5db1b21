/*
 * Computes the mean and the sample standard deviation of the first column of a DataTable and
 * returns both in a MeanSTdTuple.
 */
using System;
using System.Data;

namespace SAM.Services
{
    internal class BetaMath
    {
        public static MeanSTdTuple calculateMean_StdDev(DataTable finalValues)
        {
            try
            {
                double[] values = new double[finalValues.Rows.Count];
                int i = 0;
                foreach (DataRow row in finalValues.Rows)
                {
                    values[i] = Convert.ToDouble(row[0].ToString());
                    i++;
                }

                // Fewer than two values get a deviation of 0; with no rows the mean is 0/0, which
                // is NaN.
                if (values.Length < 2)
                    return new MeanSTdTuple(Moyenne(values), 0);

                return new MeanSTdTuple(Moyenne(values), EcartType(values));
            }
            catch
            {
                return new MeanSTdTuple(0, 0);
            }
        }

        /// <summary>
        /// Sums squared differences from the mean and divides by n - 1: for 2, 4 and 6 the mean is
        /// 4, the sum is 8, 8 / 2 = 4, so the result is 2.
        /// </summary>
        public static double EcartType(double[] t)
        {
            double Moyenne1 = Moyenne(t);
            double variance = 0.0;
            for (int i = 0; i < t.Length; i++)
            {
                double écart = t[i] - Moyenne1;
                variance += écart * écart;
            }
            return Math.Sqrt(variance / (t.Length - 1));
        }

        public static double Moyenne(double[] t)
        {
            double sum = 0;
            for (int i = 0; i < t.Length; i++)
                sum += t[i];
            sum = sum / t.Length;
            return sum;
        }

        public class MeanSTdTuple
        {
            public double Mean
            {
                get;
                set;
            }
            public double STD
            {
                get;
                set;
            }

            public MeanSTdTuple(double mean, double std)
            {
                this.Mean = mean;
                this.STD = std;
            }
        }
    }
}
