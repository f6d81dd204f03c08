/*
 * Runs a 28-day catchment straight through Catchment.RunProject and CalculateError, with no
 * Builder or form, and checks flows, snow pack and error figures against values worked out here
 * from the same records.
 */
using System;
using System.Linq;
using SOLVIZA.Entities;
using Xunit;

namespace SOLVIZA.Tests
{
    public class RunTests
    {
        [Fact]
        public void RunGivesFlowsAndErrorFiguresFromTheData()
        {
            Catchment catchment = TestCatchments.Make(28);

            catchment.RunProject();
            // CalculateError follows RunProject, since the errors are taken from the simulated
            // flows.
            catchment.CalculateError();

            double[] observed = catchment.PTWList.Select(p => p.WaterFlowObserved).ToArray();
            double[] simulated = catchment.PTWList.Select(p => p.WaterFlowSimulated).ToArray();
            Assert.All(simulated, flow => Assert.True(flow >= 0));
            Assert.Contains(simulated, flow => flow > 0);
            // Snow builds up in the cold first half and melts in the thaw.
            Assert.True(catchment.PTWList[13].CalculatedDatas.SnowPack > 0);
            Assert.True(catchment.PTWList[27].CalculatedDatas.SnowPack < catchment.PTWList[13].CalculatedDatas.SnowPack);

            ErrorParameters errors = catchment.ErrorParameters;
            Assert.Equal(28, errors.TotalDay);
            Assert.Equal(observed.Sum() * 86400, errors.TotalWaterFlowObserved, 6);
            Assert.Equal(simulated.Sum() * 86400, errors.TotalWaterFlowSimulated, 6);
            Assert.Equal(catchment.PTWList.Sum(p => p.PrecipitationObserved), errors.TotalPrecipitationObserved, 9);
            // RMSE over all 28 days: square root of the mean squared difference between simulated
            // and observed, to 9 decimals.
            double rmse = Math.Sqrt(observed.Zip(simulated, (o, s) => (s - o) * (s - o)).Average());
            Assert.Equal(rmse, errors.RMSE, 9);
        }
    }
}
