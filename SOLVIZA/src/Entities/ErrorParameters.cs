/*
 * Compares an observed and a simulated daily flow series and stores goodness-of-fit figures:
 * totals, means, RMSE, Pearson correlation and Nash–Sutcliffe efficiency. The constructor keeps
 * the lists, sums precipitation, then runs the calculators in a fixed order, because correlation
 * and Nash–Sutcliffe read the means that CalculateMeanValues writes first. The log efficiency is
 * filled in only when CalculateEfficiencyForLog is called afterwards.
 */
using System;
using System.Collections.Generic;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class ErrorParameters
    {
        #region Properties

        public int TotalDay { get; set; }                           //[Day]
        public double TotalPrecipitationObserved { get; set; }      //[m3]
        public double TotalWaterFlowSimulated { get; set; }         //[m3]
        public double TotalWaterFlowObserved { get; set; }          //[m3]
        public double RMSE { get; set; }
        public double NashSutcliff { get; set; }
        public double EfficiencyForLog { get; set; }
        public double Correlation { get; set; }
        public List<double> WaterFlowObserved { get; set; }
        public List<double> WaterFlowSimulated { get; set; }
        public double MeanObserved { get; set; }
        public double MeanSimulated { get; set; }


        #endregion

        #region Constructors
        /// <summary>
        /// Creates evaluator error parameters for comparing water flow observed and water flow simulated.
        /// Total precipitation, water flow analyzed, evaluator error Root Mean Square Error (RMSE), 
        /// Nash-Sutcliff error method values are found.
        /// </summary>
        /// <param name="waterFlowObserved">Water flow observed for evaluating the evaluator.</param>
        /// <param name="waterFlowSimulated">Waterflow simulated by a model.</param>
        /// <param name="precipitationObserved">Observed precipitation</param>
        public ErrorParameters(List<double> waterFlowObserved, List<double> waterFlowSimulated, List<double> precipitationObserved)
        {
            // The observed list sets TotalDay, and every loop indexes the simulated list up to
            // that count. A shorter simulated list throws ArgumentOutOfRangeException, and a
            // longer one has its extra entries ignored.
            InitializeVariables(waterFlowObserved, waterFlowSimulated);

            // Precipitation is summed as given, with no day-to-volume conversion, and its list may
            // differ in length from the flow series.
            TotalPrecipitationObserved = 0;
            foreach (var precipitation in precipitationObserved)
            {
                TotalPrecipitationObserved = TotalPrecipitationObserved + precipitation;
            }

            CalculateTotalValues();
            CalculateMeanValues();
            CalculateRMSE();
            CalculateCorrelation();
            CalculateNashSutcliff();

        }

        #endregion

        #region Private methods

        private void InitializeVariables(List<double> waterFlowObserved, List<double> waterFlowSimulated)
        {
            WaterFlowObserved = waterFlowObserved;
            WaterFlowSimulated = waterFlowSimulated;

            TotalDay = WaterFlowObserved.Count;
        }

        private void CalculateTotalValues()
        {
            TotalWaterFlowObserved = 0;
            TotalWaterFlowSimulated = 0;

            for (int i = 0;         //Day
                     i < TotalDay;
                     i++)
            {
                TotalWaterFlowObserved = TotalWaterFlowObserved + WaterFlowObserved[i];
                TotalWaterFlowSimulated = TotalWaterFlowSimulated + WaterFlowSimulated[i];
            }

            // Each entry is treated as a daily mean rate in m3/s and multiplied by 86,400 seconds
            // per day to give volume; for example, flows of 10 and 20 m3/s over two days total 30
            // × 86,400 = 2,592,000 m3.
            TotalWaterFlowObserved = TotalWaterFlowObserved * 60 * 60 * 24;
            TotalWaterFlowSimulated = TotalWaterFlowSimulated * 60 * 60 * 24;
        }

        private void CalculateMeanValues()
        {
            var totalObserved = 0.0;
            var totalSimulated = 0.0;

            for (int i = 0;         //Day
                     i < TotalDay;
                     i++)
            {
                totalObserved = totalObserved + WaterFlowObserved[i];
                totalSimulated = totalSimulated + WaterFlowSimulated[i];
            }

            // With empty lists TotalDay is 0, so these 0.0/0 divisions give NaN rather than
            // throwing, and the NaN carries into RMSE, correlation and Nash–Sutcliffe.
            MeanObserved = totalObserved / TotalDay;
            MeanSimulated = totalSimulated / TotalDay;
        }

        private void CalculateRMSE()
        {
            var rmse = 0.0;

            for (int i = 0;         //Day
                     i < TotalDay;
                     i++)
            {
                rmse = rmse + Math.Pow(WaterFlowSimulated[i] - WaterFlowObserved[i], 2);
            }

            // Root mean square error is in the flow's own units; for example, daily errors of 1
            // and −3 give sqrt((1 + 9) / 2) ≈ 2.24.
            RMSE = Math.Sqrt(rmse / TotalDay);
        }

        private void CalculateCorrelation()
        {
            var covariance = 0.0;
            var varianceObserved = 0.0;
            var varianceSimulated = 0.0;
            var stdObserved = 0.0;
            var stdSimulated = 0.0;

            for (int i = 0;         //Day
                     i < TotalDay;
                     i++)
            {
                // These are raw sums of cross-products and squared deviations from the means; the
                // 1/n factors would cancel in the ratio below, so the sums are enough.
                covariance = covariance
                           + ((WaterFlowObserved[i] - MeanObserved)
                           * (WaterFlowSimulated[i] - MeanSimulated)
                           );

                varianceObserved = varianceObserved
                                 + Math.Pow(WaterFlowObserved[i] - MeanObserved, 2);
                varianceSimulated = varianceSimulated + Math.Pow(WaterFlowSimulated[i] - MeanSimulated, 2);

            }

            stdObserved = Math.Sqrt(varianceObserved);
            stdSimulated = Math.Sqrt(varianceSimulated);

            // Pearson r is rounded to two decimals. A constant series has zero deviation, which
            // makes both numerator and denominator 0 and the result NaN.
            Correlation = Math.Round(covariance / (stdObserved * stdSimulated), 2);
        }

        public void CalculateNashSutcliff()
        {
            var totalMeanSimulationError = 0.0;
            var totalMeanObservalError = 0.0;

            for (int i = 0;         //Day
                     i < TotalDay;
                     i++)
            {
                totalMeanSimulationError += Math.Pow(WaterFlowSimulated[i] - WaterFlowObserved[i],2);
                totalMeanObservalError += Math.Pow(WaterFlowObserved[i] - MeanObserved, 2);
            }

            // The result is 1 minus the squared simulation error over the squared spread of
            // observations about their mean. A value of 1 is a perfect match, 0 is no better than
            // predicting the observed mean, and negatives are worse; for example, errors summing
            // to 4 against a spread of 20 give 0.8.
            NashSutcliff = Math.Round(1 - (totalMeanSimulationError / totalMeanObservalError), 2);
        }

        /// <summary>
        /// Uses the same form as Nash–Sutcliffe but on natural logs of the flows, which weights
        /// low-flow errors more. Any zero or negative flow makes Math.Log return −infinity or NaN.
        /// </summary>
        public void CalculateEfficiencyForLog()
        {
            var totalMeanSimulationError = 0.0;
            var totalMeanObservalError = 0.0;

            for (int i = 0;         //Day
                     i < TotalDay;
                     i++)
            {
                totalMeanSimulationError = totalMeanSimulationError
                                         + Math.Pow(Math.Log(WaterFlowSimulated[i])
                                                      - Math.Log(WaterFlowObserved[i]), 2);
                totalMeanObservalError = totalMeanObservalError
                                       + Math.Pow(Math.Log(WaterFlowObserved[i])
                                                       - Math.Log(MeanObserved), 2);
            }

            EfficiencyForLog = 
                Math.Round(1 - (totalMeanSimulationError / totalMeanObservalError), 2);

            EfficiencyForLog = Math.Round(EfficiencyForLog, 2);
        }

        #endregion
    }
}
