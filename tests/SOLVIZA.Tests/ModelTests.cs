using System.Collections.Generic;
using System.Linq;
using SOLVIZA.Entities;
using SOLVIZA.Helpers;
using Xunit;

namespace SOLVIZA.Tests
{
    /// <summary>
    /// The model rules a run rests on; every expected figure is worked out by hand in the comments.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void MonthlyAveragesAreInterpolatedBetweenMidMonths()
        {
            Catchment catchment = TestCatchments.Make(35);
            catchment.RunProject();

            // 16 January is January's halfway day (31 / 2 + 1): the January values themselves.
            Assert.Equal(-4, catchment.PTWList[15].CalculatedDatas.TemperatureMean, 9);
            Assert.Equal(0.5, catchment.PTWList[15].CalculatedDatas.UncorrectedPET, 9);
            // 31 January: 15 days into the 30-day window 16 January - 14 February (2020 is a leap
            // year, February's halfway day is the 15th): -4 + 15 * (-2 - -4) / 30 = -3.
            Assert.Equal(-3, catchment.PTWList[30].CalculatedDatas.TemperatureMean, 9);
            Assert.Equal(0.65, catchment.PTWList[30].CalculatedDatas.UncorrectedPET, 9);
            // 1 January: 16 days into the 31-day window 16 December - 15 January:
            // -2 + 16 * (-4 - -2) / 31.
            Assert.Equal(-2 - 32.0 / 31, catchment.PTWList[0].CalculatedDatas.TemperatureMean, 9);
        }

        [Fact]
        public void PETFactorFollowsTheTemperatureAndIsClampedToZeroAndTwo()
        {
            Catchment catchment = TestCatchments.Make(20);
            catchment.CatchmentParameters.Cet = 0.1;
            catchment.PTWList[15].TemperatureSimulated = -1;   // mean -4
            catchment.PTWList[16].TemperatureSimulated = 40;   // mean -4 + 2 / 30
            catchment.PTWList[17].TemperatureSimulated = -60;
            catchment.RunProject();

            // 1 + 0.1 * (-1 - -4) = 1.3 times January's 0.5.
            Assert.Equal(0.65, catchment.PTWList[15].CalculatedDatas.PET, 9);
            // 1 + 0.1 * 43.9 is above 2, so 2 times 0.5 + 0.3 / 30.
            Assert.Equal(1.02, catchment.PTWList[16].CalculatedDatas.PET, 9);
            Assert.Equal(0, catchment.PTWList[17].CalculatedDatas.PET, 9);
        }

        private static VegetationZone Zone()
        {
            return new VegetationZone { TT = 0, CFMAX = 3, SFCF = 0.9, CWH = 0.1, CFR = 0.05, CFSlope = 2 };
        }

        private static CalculatedDatas Snow(double pack, double wc, double p, double t)
        {
            return new CalculatedDatas { SnowPack = pack, WC = wc, P_zone = p, T_zone = t };
        }

        [Fact]
        public void SnowRoutineWithoutSnowCover()
        {
            Catchment catchment = new Catchment();
            CalculatedDatas rain = Snow(0, 0, 4, 2);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.EastWest, rain);
            Assert.Equal(4, rain.InSoil);
            Assert.Equal(0, rain.SnowPack);

            CalculatedDatas snowfall = Snow(0, 0, 4, -1);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.EastWest, snowfall);
            Assert.Equal(3.6, snowfall.SnowPack, 9);   // 4 * SFCF 0.9
            Assert.Equal(0, snowfall.InSoil);
        }

        [Fact]
        public void SnowRoutineMeltsRefreezesAndHoldsWater()
        {
            Catchment catchment = new Catchment();

            // Rain 2 goes to the held water; melt 3 * 2 = 6 leaves a pack of 4 holding at most
            // 0.1 * 4, so 2 + 6 - 0.4 = 7.6 goes into the soil.
            CalculatedDatas thaw = Snow(10, 0, 2, 2);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.EastWest, thaw);
            Assert.Equal(6, thaw.SnowMelt, 9);
            Assert.Equal(4, thaw.SnowPack, 9);
            Assert.Equal(0.4, thaw.WC, 9);
            Assert.Equal(7.6, thaw.InSoil, 9);

            // Melt 3 * 3 = 9 is more than the pack of 5: all of it and the held 1 go.
            CalculatedDatas meltAway = Snow(5, 1, 0, 3);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.EastWest, meltAway);
            Assert.Equal(5, meltAway.SnowMelt, 9);
            Assert.Equal(6, meltAway.InSoil, 9);
            Assert.Equal(0, meltAway.SnowPack);
            Assert.Equal(0, meltAway.WC);

            // Snowfall 2 * 0.9 and refreezing 0.05 * 3 * 2 = 0.3 of the held water.
            CalculatedDatas cold = Snow(10, 1, 2, -2);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.EastWest, cold);
            Assert.Equal(12.1, cold.SnowPack, 9);
            Assert.Equal(0.7, cold.WC, 9);

            // Refreezing 0.05 * 3 * 10 = 1.5 is capped at the 0.1 held.
            CalculatedDatas frost = Snow(10, 0.1, 0, -10);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.EastWest, frost);
            Assert.Equal(10.1, frost.SnowPack, 9);
            Assert.Equal(0, frost.WC, 9);
        }

        [Fact]
        public void NorthAndSouthAspectsScaleTheMeltFactor()
        {
            Catchment catchment = new Catchment();
            CalculatedDatas north = Snow(10, 0, 0, 2);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.North, north);
            Assert.Equal(3, north.SnowMelt, 9);   // 3 / 2 * 2

            CalculatedDatas south = Snow(20, 0, 0, 2);
            catchment.SnowRoutine(Zone(), GlobalModule.Aspect.South, south);
            Assert.Equal(12, south.SnowMelt, 9);  // 3 * 2 * 2
        }

        private static CalculatedDatas Soil(Catchment catchment, double previousMoisture, double previousSnow, double inSoil, double pet, double fc = 100)
        {
            VegetationZone zone = new VegetationZone { FC = fc, BETA = 1, LP = 0.5 };
            CalculatedDatas previous = new CalculatedDatas { SoilMoisture = previousMoisture, SnowPack = previousSnow };
            CalculatedDatas day = new CalculatedDatas { InSoil = inSoil, PET = pet };
            TestCatchments.Call(catchment, "SoilRoutine", catchment, zone, previous, day);
            return day;
        }

        [Fact]
        public void SoilRoutineSplitsInputAndEvaporates()
        {
            Catchment catchment = new Catchment();

            // Two 1 mm steps: (50 / 100) goes to recharge, then (50.5 / 100); the mean moisture
            // stays above LP * FC = 50, so the whole PET of 1 evaporates.
            CalculatedDatas wet = Soil(catchment, 50, 0, 2, 1);
            Assert.Equal(1.005, wet.Recharge, 9);
            Assert.Equal(1, wet.Actual_E, 9);
            Assert.Equal(49.995, wet.SoilMoisture, 9);

            // Less than 1 mm is split once: 0.5 * 0.5 to recharge.
            CalculatedDatas small = Soil(catchment, 50, 0, 0.5, 1);
            Assert.Equal(0.25, small.Recharge, 9);
            Assert.Equal(49.25, small.SoilMoisture, 9);

            // Below LP * FC evaporation is cut: 1 * 20 / 50.
            CalculatedDatas dry = Soil(catchment, 20, 0, 0, 1);
            Assert.Equal(0.4, dry.Actual_E, 9);
            Assert.Equal(19.6, dry.SoilMoisture, 9);

            // A day that began under snow does not evaporate.
            CalculatedDatas underSnow = Soil(catchment, 20, 5, 0, 1);
            Assert.Equal(0, underSnow.Actual_E);
            Assert.Equal(20, underSnow.SoilMoisture, 9);

            // Soil above field capacity sends all input to recharge.
            CalculatedDatas full = Soil(catchment, 120, 0, 1, 0);
            Assert.Equal(1, full.Recharge, 9);
            Assert.Equal(120, full.SoilMoisture, 9);

            // The lake's share of the area takes its share of PET.
            catchment.Lake.Area = 0.5;
            CalculatedDatas besideLake = Soil(catchment, 60, 0, 0, 1);
            Assert.Equal(0.5, besideLake.Actual_E, 9);
        }

        [Fact]
        public void MaxbasWeightsSumToAboutOne()
        {
            Catchment catchment = TestCatchments.Make(10);
            catchment.RunProject();
            Assert.Equal(4, catchment.MaxbasWeight.Length);   // Maxbas 3: days 0 to 3
            Assert.Equal(1, catchment.MaxbasWeight.Sum(), 2);

            catchment.CatchmentParameters.Maxbas = 2;
            catchment.RunProject();
            // A triangle over two days: half of it each day.
            Assert.Equal(0.5, catchment.MaxbasWeight[0], 2);
            Assert.Equal(0.5, catchment.MaxbasWeight[1], 2);
        }

        private static CalculatedDatas Groundwater(Catchment catchment, ref double suz, ref double slz, double recharge, double pet, double precipitation, double temperature)
        {
            CalculatedDatas day = new CalculatedDatas { Recharge = recharge, PET = pet };
            PTW ptw = new PTW(new System.DateTime(2020, 1, 1), precipitation, precipitation, temperature, temperature, -99, 1);
            object[] arguments = { catchment, suz, slz, day, ptw };
            TestCatchments.Call(catchment, "UpperMostSoilLayer", arguments);
            suz = (double)arguments[1];
            slz = (double)arguments[2];
            return day;
        }

        [Fact]
        public void GroundwaterStoresAndLake()
        {
            Catchment catchment = new Catchment();
            catchment.CatchmentParameters.PERC = 1;
            catchment.CatchmentParameters.UZL = 5;
            catchment.CatchmentParameters.K0 = 0.5;
            catchment.CatchmentParameters.K1 = 0.1;
            catchment.CatchmentParameters.K2 = 0.05;

            // Recharge 10: PERC 1 percolates, (9 - 5) * 0.5 + 9 * 0.1 flows from the upper zone,
            // 1 * 0.05 from the lower zone.
            double suz = 0, slz = 0;
            CalculatedDatas day = Groundwater(catchment, ref suz, ref slz, 10, 0, 0, 0);
            Assert.Equal(2.95, day.QWT, 9);
            Assert.Equal(6.1, suz, 9);
            Assert.Equal(0.95, slz, 9);

            // Less than PERC in the upper zone all goes down.
            suz = 0; slz = 0;
            Groundwater(catchment, ref suz, ref slz, 0.5, 0, 0, 0);
            Assert.Equal(0, suz);
            Assert.Equal(0.5 * 0.95, slz, 9);

            // Half the area is lake. At -10 (not above TT -5) its precipitation gets SFCF 0.8:
            // 0.8 * 4 * 0.5 = 1.6, of which K2 0.05 flows.
            catchment.Lake.Area = 0.5;
            catchment.Lake.SFCF = 0.8;
            suz = 0; slz = 0;
            day = Groundwater(catchment, ref suz, ref slz, 0, 0, 4, -10);
            Assert.Equal(0.08, day.QWT, 9);
            Assert.Equal(1.52, slz, 9);

            // Above TT the lake evaporates PET * 0.5 out of the lower zone, then takes 4 * 0.5.
            suz = 0; slz = 1;
            day = Groundwater(catchment, ref suz, ref slz, 0, 1, 4, 0);
            Assert.Equal(0.5, day.Actual_E, 9);
            Assert.Equal(0.125, day.QWT, 9);
            Assert.Equal(2.375, slz, 9);

            // A lower zone of 0.2, below the demand of 0.5, gives all it holds and no more.
            suz = 0; slz = 0.2;
            day = Groundwater(catchment, ref suz, ref slz, 0, 1, 4, 0);
            Assert.Equal(0.2, day.Actual_E, 9);
            Assert.Equal(1.9, slz, 9);
        }

        [Fact]
        public void SnowPackAndSoilMoistureTotalsReferToLandArea()
        {
            Catchment catchment = TestCatchments.Make(20);
            catchment.Lake.Area = 0.2;
            catchment.RunProject();

            // Day 5 lies in the cold half, under snow: each total is the units' area-weighted sum
            // over the land's 1 - 0.2.
            double snow = catchment.EVUCalculatedDatasList.Sum(evu => (evu.PTWList[5].CalculatedDatas.SnowPack + evu.PTWList[5].CalculatedDatas.WC) * evu.Area);
            double soil = catchment.EVUCalculatedDatasList.Sum(evu => evu.PTWList[5].CalculatedDatas.SoilMoisture * evu.Area);
            Assert.True(snow > 0);
            Assert.Equal(snow / 0.8, catchment.PTWList[5].CalculatedDatas.SnowPack, 9);
            Assert.Equal(soil / 0.8, catchment.PTWList[5].CalculatedDatas.SoilMoisture, 9);
        }

        [Fact]
        public void AreaConvertsDepthToFlowAndZeroAreaLeavesDepth()
        {
            Catchment zeroArea = TestCatchments.Make(20);
            zeroArea.CatchmentParameters.Area = 0;
            zeroArea.RunProject();
            // 86.4 km² * 1000 / 86400 s = 1: the same figures as the unconverted ones; twice that
            // area doubles them, but for the rounding to two decimals.
            Catchment unitArea = TestCatchments.Make(20);
            unitArea.CatchmentParameters.Area = 86.4;
            unitArea.RunProject();
            Catchment doubleArea = TestCatchments.Make(20);
            doubleArea.CatchmentParameters.Area = 172.8;
            doubleArea.RunProject();

            for (int day = 0; day < 20; day++)
            {
                Assert.Equal(zeroArea.PTWList[day].WaterFlowSimulated, unitArea.PTWList[day].WaterFlowSimulated, 9);
                Assert.Equal(2 * zeroArea.PTWList[day].WaterFlowSimulated, doubleArea.PTWList[day].WaterFlowSimulated, 0.0100001);
            }
            Assert.Contains(zeroArea.PTWList, ptw => ptw.WaterFlowSimulated > 0);
        }

        [Fact]
        public void DatabaseProjectRunsItsLastDaysOnTheSimulatedSeries()
        {
            Catchment catchment = TestCatchments.Make(30);
            catchment.IsProjectOnDatabase = true;
            catchment.Simulation.LastDaysOfRun = 10;
            catchment.PTWList[25].PrecipitationSimulated = 7;
            catchment.PTWList[25].PrecipitationObserved = 1;
            catchment.RunProject();

            Assert.Equal(20, catchment.Simulation.CatchmentStartDateNumber);
            Assert.Equal(29, catchment.Simulation.CatchmentFinishDateNumber);
            Assert.Equal(-99, catchment.PTWList[19].WaterFlowSimulated);
            Assert.All(catchment.PTWList.Skip(20), ptw => Assert.True(ptw.WaterFlowSimulated >= 0));
            // Zone elevation 0: the zone's precipitation is the simulated series' own.
            Assert.Equal(7, catchment.EVUCalculatedDatasList[0].PTWList[25].CalculatedDatas.P_zone, 9);
        }

        [Fact]
        public void ErrorParametersOfAKnownSeries()
        {
            // Errors 1, 0, 0, 1: RMSE sqrt(2 / 4). Observed mean 2.5, squared spread 5:
            // Nash-Sutcliffe 1 - 2 / 5. Simulated mean 3, spread 6, covariance 5: 5 / sqrt(30).
            ErrorParameters errors = new ErrorParameters(new List<double> { 1, 2, 3, 4 }, new List<double> { 2, 2, 3, 5 }, new List<double> { 5, 0, 2.5, 0 });
            Assert.Equal(4, errors.TotalDay);
            Assert.Equal(10 * 86400, errors.TotalWaterFlowObserved, 6);
            Assert.Equal(12 * 86400, errors.TotalWaterFlowSimulated, 6);
            Assert.Equal(7.5, errors.TotalPrecipitationObserved, 9);
            Assert.Equal(System.Math.Sqrt(0.5), errors.RMSE, 9);
            Assert.Equal(0.6, errors.NashSutcliff, 9);
            Assert.Equal(0.91, errors.Correlation, 9);

            ErrorParameters perfect = new ErrorParameters(new List<double> { 1, 3, 2 }, new List<double> { 1, 3, 2 }, new List<double> { 0, 0, 0 });
            Assert.Equal(0, perfect.RMSE);
            Assert.Equal(1, perfect.NashSutcliff);
            Assert.Equal(1, perfect.Correlation);
        }
    }
}
