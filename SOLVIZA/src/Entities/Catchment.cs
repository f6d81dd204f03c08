/*
 * Holds one catchment's setup (elevation and vegetation zones, model parameters, lake, simulation
 * window, monthly averages and daily PTW records) and runs a day-by-day snow, soil and runoff
 * simulation over it. Construction builds a default project whose child objects point back to the
 * catchment through the Add methods. RunProject clears old per-unit results, can set the run
 * window from the record count, and interpolates the monthly averages onto each day. It then
 * corrects PET by temperature, builds MAXBAS weights and steps through the window in date order,
 * writing simulated flow into the records. CalculateError reads those records afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.VisualBasic;


namespace SOLVIZA.Entities
{
    /// <summary>
    /// Aggregate for one project. Every Add method first sets the child's Catchment back-reference
    /// and then stores the child, so children added that way can reach the catchment's parameters.
    /// </summary>
    [Serializable]
    public class Catchment
    {
        #region Properties

        public virtual int Id { get; set; }
        public virtual string Name { get; set; }

        public virtual bool IsFtpExists { get; set; }
        public virtual string FtpAddressOfImageFiles { get; set; }
        public virtual string FtpDirectory { get; set; }
        public virtual string FtpUserName { get; set; }
        public virtual string FtpPassword { get; set; }
        public virtual string DirectoryOfImageFilesOnLocal { get; set; }
        
        
        

        public virtual bool StatusOfRun { get; set; }
        /// <summary>
        /// Switches three things during a run: whether Run sets the window from the record count,
        /// which day gets the configured initial state, and whether simulated or observed
        /// precipitation and temperature drive the zones.
        /// </summary>
        public virtual bool IsProjectOnDatabase { get; set; }
        public virtual bool Status { get; set; }
        /// <summary>
        /// Source of Cet, Maxbas, PCalt, TCalt, PERC, UZL, K0, K1, K2 and Area used in the run.
        /// </summary>
        public virtual CatchmentParameters CatchmentParameters { get; set; }
        /// <summary>
        /// Read only on the first simulated day. A zero SoilMoisture, SLZ or SUZ means the value is
        /// derived rather than taken as given.
        /// </summary>
        public virtual CatchmentInitialParameters CatchmentInitialParameters { get; set; }
        /// <summary>
        /// Lake.Area is treated as a fraction of the catchment. Many steps divide by 1 - Lake.Area,
        /// so it must stay below 1.
        /// </summary>
        public virtual Lake Lake { get; set; }
        /// <summary>
        /// Supplies CatchmentStartDateNumber and CatchmentFinishDateNumber, which are positions in
        /// PTWList, for the run. It supplies CatchmentStartDate and CatchmentFinishDate for the
        /// error step.
        /// </summary>
        public virtual Simulation Simulation { get; set; }
        public virtual HESParameters HesParameters { get; set; }
        /// <summary>
        /// Each zone's EVUList is read by position in parallel with VegetationZoneList, so a zone
        /// needs at least as many EVUs as there are vegetation zones.
        /// </summary>
        public virtual IList<ElevationZone> ElevationZoneList { get; set; }
        public virtual IList<VegetationZone> VegetationZoneList { get; set; }
        /// <summary>
        /// Daily records indexed by position; the run's date numbers are indices into this list.
        /// Each record's CalculatedDatas holds the catchment-level state for that day, and the next
        /// day reads it back.
        /// </summary>
        public virtual IList<PTW> PTWList { get; set; }
        /// <summary>
        /// Must hold exactly 12 entries in month order, because interpolation indexes it by month -
        /// 1. With any other count, UncorrectedPET is not set.
        /// </summary>
        public virtual IList<EvaporationAverage> EvaporationAverageList { get; set; }
        /// <summary>
        /// Same 12-entry, month-ordered rule as the evaporation list, used for TemperatureMean.
        /// </summary>
        public virtual IList<TemperatureAverage> TemperatureAverageList { get; set; }

        public virtual IList<PTWHourlyData> PTWHourlyDataList { get; set; }
        public virtual IList<FloodWarning> FloodWarningList { get; set; }

        #endregion

        #region Calculated Properties

        /// <summary>
        /// Triangular weights from MakeMaxbasWeights, with floor(Maxbas) + 1 entries. They are
        /// rebuilt on each run.
        /// </summary>
        public virtual double[] MaxbasWeight { get; set; }
        
        /// <summary>
        /// One entry per elevation zone, vegetation zone and aspect with nonzero area. It is
        /// rebuilt on each run.
        /// </summary>
        public virtual List<EVUCalculatedDatas> EVUCalculatedDatasList { get; set; }
        /// <summary>
        /// Set only by CalculateError.
        /// </summary>
        public virtual ErrorParameters ErrorParameters { get; set; }

        #endregion

        #region Constructors

        public Catchment()
        {
            InitializeCatchment();
        }

        private void InitializeCatchment()
        {
            // Lists must exist first, because CreateNewCatchmentObjects appends to them through
            // the Add methods.
            CreateListsInCatchment();
            CreateNewCatchmentObjects();
        }

        private void CreateListsInCatchment()
        {
            ElevationZoneList           = new List<ElevationZone>();
            VegetationZoneList          = new List<VegetationZone>();
            EvaporationAverageList      = new List<EvaporationAverage>();
            TemperatureAverageList      = new List<TemperatureAverage>();
            PTWList                     = new List<PTW>();
            PTWHourlyDataList           = new List<PTWHourlyData>();
            FloodWarningList            = new List<FloodWarning>();
            EVUCalculatedDatasList      = new List<EVUCalculatedDatas>();
        }

        /// <summary>
        /// Gives a new project one elevation zone holding one EVU and one vegetation zone, so the
        /// positional EVU-to-vegetation pairing in CreateTempCalculatedDatas finds EVUList[0]. It
        /// also gives the project twelve monthly averages and default parameter, lake and
        /// simulation objects.
        /// </summary>
        private void CreateNewCatchmentObjects()
        {
            Name                   = "Yeni_Proje";
            Status                 = true; // Create New Object, must set status as true
            IsFtpExists            = false;
            StatusOfRun            = false;
            IsProjectOnDatabase    = false;

            ElevationZone elevationZone = new ElevationZone();
            EVU evu = new EVU();
            elevationZone.AddEVU(evu);
            AddElevationZone(elevationZone);

            VegetationZone vegetationZone = new VegetationZone();
            AddVegetationZone(vegetationZone);

            CatchmentParameters catchmentParameters = new CatchmentParameters();
            AddCatchmentParameters(catchmentParameters);

            CatchmentInitialParameters catchmentInitialParameters = new CatchmentInitialParameters();
            AddCatchmentInitialParameters(catchmentInitialParameters);

            Lake lake = new Lake();
            AddLake(lake);

            // List position i holds month i + 1, which the interpolation relies on when it indexes
            // by month - 1.
            for (int i = 0; i < 12; i++)
            {
                EvaporationAverage evaporationAverage = new EvaporationAverage(i + 1);
                evaporationAverage.Sequence    = (i + 1);
                evaporationAverage.Catchment   = this;
                EvaporationAverageList.Add(evaporationAverage);

                TemperatureAverage temperatureAverage = new TemperatureAverage(i + 1);
                temperatureAverage.Sequence    = (i + 1);
                temperatureAverage.Catchment   = this;
                TemperatureAverageList.Add(temperatureAverage);
            }

            Simulation simulation = new Simulation();
            AddSimulation(simulation);
        }


        #endregion


        #region Methods

        /// <summary>
        /// Replaces any previous simulation. The old object keeps its back-reference.
        /// </summary>
        public virtual void AddSimulation(Simulation _simulation)
        {
            _simulation.Catchment = this;
            this.Simulation = _simulation;
        }

        /// <summary>
        /// HesParameters is not created by the constructor, so it stays null until this is called.
        /// </summary>
        public virtual void AddHESParamaters(HESParameters hesParameters)
        {
            hesParameters.Catchment = this;
            HesParameters = hesParameters;
        }

        public virtual void AddCatchmentParameters(CatchmentParameters _catchmentParameters)
        {
            _catchmentParameters.Catchment = this;
            this.CatchmentParameters = _catchmentParameters;
        }

        public virtual void AddCatchmentInitialParameters(CatchmentInitialParameters _catchmentInitialParameters)
        {
            _catchmentInitialParameters.Catchment = this;
            this.CatchmentInitialParameters = _catchmentInitialParameters;
        }

        public virtual void AddLake(Lake _lake)
        {
            _lake.Catchment = this;
            this.Lake = _lake;
        }

        /// <summary>
        /// Appends without a duplicate check, so adding the same zone twice makes it count twice in
        /// the run.
        /// </summary>
        public virtual void AddElevationZone(ElevationZone _elevationZone)
        {
            _elevationZone.Catchment = this;
            ElevationZoneList.Add(_elevationZone);
        }

        public virtual void AddVegetationZone(VegetationZone _vegetationZone)
        {
            _vegetationZone.Catchment = this;
            VegetationZoneList.Add(_vegetationZone);
        }

        public virtual void AddPTW(PTW _ptw)
        {
            _ptw.Catchment = this;
            PTWList.Add(_ptw);
        }

        public virtual void AddFloodWarning(FloodWarning _floodWarning)
        {
            _floodWarning.Catchment = this;
            FloodWarningList.Add(_floodWarning);
        }

        public virtual void AddPTWHourlyData(PTWHourlyData pTWHourlyData) 
        {
            pTWHourlyData.Catchment = this;
            PTWHourlyDataList.Add(pTWHourlyData);
        }

        /// <summary>
        /// Removes the first entry that ElevationZone.Equals matches. The removed zone's Catchment
        /// reference stays set.
        /// </summary>
        public virtual void RemoveElevationZone(ElevationZone elevationZone)
        {
            ElevationZoneList.Remove(elevationZone);
        }

        /// <summary>
        /// ToList is only there to reach FindIndex. If the zone is not in the list, FindIndex gives
        /// -1 and RemoveAt throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual void RemoveVegetationZone(VegetationZone vegetationZone)
        {
            // Removed by reference: VegetationZone.Equals holds zones with the same parameter values
            // equal, and List.Remove would then take the first of them instead of this one.
            VegetationZoneList.RemoveAt(VegetationZoneList.ToList().FindIndex(zone => ReferenceEquals(zone, vegetationZone)));
        }

        /// <summary>
        /// With no records nothing runs, and results from any earlier run stay in place.
        /// </summary>
        public virtual void RunProject()
        {
            if (PTWList.Count > 0)
                Run();
        }


        #endregion



        #region Main Function of SOLVIZA

        /// <summary>
        /// Order matters. TemperatureMean and UncorrectedPET must be filled before CalculatePET
        /// reads them, and PET must exist before the soil routine uses it.
        /// </summary>
        private void Run()
        {

            // CreateTempCalculatedDatas only appends, so without this clear the units from earlier
            // runs would be simulated again.
            EVUCalculatedDatasList.Clear();

            if (IsProjectOnDatabase)
            {
                // Otherwise the window numbers already stored in Simulation are used unchanged.
                SetStartAndFinishDateNumbers();
            }

            AddTMeanToDataPoints();

            AddEvapToDataPoints();

            MaxbasWeight = MakeMaxbasWeights(this.CatchmentParameters.Maxbas);

            CalculatePET();

            CalculateCatchment();

        }

        /// <summary>
        /// Meant to follow a run, since it reads WaterFlowSimulated from the records.
        /// </summary>
        public virtual void CalculateError()
        {
            CalculateErrorParameters();
        }
        private void CalculateErrorParameters()
        {
            var observedFlows = new List<double>();
            var simulatedFlows = new List<double>();
            var observedPrecipitations = new List<double>();

            // The window is chosen by dates, inclusive at both ends, not by the index numbers the
            // run used.
            var ptwsInRun = PTWList.Where(x => x.Date >= Simulation.CatchmentStartDate && x.Date <= Simulation.CatchmentFinishDate).ToList();

            foreach (PTW ptw in ptwsInRun)
            {
                observedFlows.Add(ptw.WaterFlowObserved);
                simulatedFlows.Add(ptw.WaterFlowSimulated);
                observedPrecipitations.Add(ptw.PrecipitationObserved);
            }
            // The three lists are parallel and in record order, one entry per record in the date
            // range.
            ErrorParameters = new ErrorParameters(observedFlows, simulatedFlows, observedPrecipitations);
        }
        private void SetStartAndFinishDateNumbers()
        {
            int count = PTWList.Count;
            // Example: with 365 records and LastDaysOfRun 30, the run covers indices 335 to 364,
            // ending at the last record.
            this.Simulation.CatchmentStartDateNumber  = count - this.Simulation.LastDaysOfRun;
            this.Simulation.CatchmentFinishDateNumber = count - 1;
        }

        /// <summary>
        /// Sets TemperatureMean by linear interpolation between the monthly averages, anchored on
        /// each month's halfway day from GetDayHalfwayOfMonth. Example, with a halfway day of 15 in
        /// March and April: April 5 is before the 15th, so the span runs from March 15 to April 14.
        /// That gives dayCount 31 and day 21. With March 5 and April 10 the result is 5 + 21 * 5 /
        /// 31 ≈ 8.39.
        /// </summary>
        private void AddTMeanToDataPoints()
        {
            // gCalendar is a shared static field, replaced here before use.
            Helpers.GlobalModule.gCalendar = new GregorianCalendar();
            var monthCount = TemperatureAverageList.Count();
            IEnumerator enumerator = PTWList.GetEnumerator();
            if (monthCount == 12)
            {
                while (enumerator.MoveNext())
                {
                    PTW ptw = (PTW)enumerator.Current;
                    CalculatedDatas calculatedDatas = ptw.CalculatedDatas;
                    int day, startDay, startMonth, startYear, endDay, endMonth, endYear;
                    DateTime start, end;
                    // A day before its month's halfway day interpolates from the previous month. A
                    // day on or after it interpolates toward the next month.
                    if (!(Helpers.GlobalModule.gCalendar.GetDayOfMonth(ptw.Date) >= Helpers.GlobalModule.GetDayHalfwayOfMonth(ptw.Date)))
                    {
                        start = Helpers.GlobalModule.gCalendar.AddMonths(ptw.Date, -1);
                        startDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(start);
                        startMonth = Helpers.GlobalModule.gCalendar.GetMonth(start);
                        startYear = Helpers.GlobalModule.gCalendar.GetYear(start);
                        endDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(ptw.Date) - 1;
                        endMonth = Helpers.GlobalModule.gCalendar.GetMonth(ptw.Date);
                        endYear = Helpers.GlobalModule.gCalendar.GetYear(ptw.Date);
                    }
                    else
                    {
                        startDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(ptw.Date);
                        startMonth = Helpers.GlobalModule.gCalendar.GetMonth(ptw.Date);
                        startYear = Helpers.GlobalModule.gCalendar.GetYear(ptw.Date);
                        end = Helpers.GlobalModule.gCalendar.AddMonths(ptw.Date, 1);
                        endDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(end) - 1;
                        endMonth = Helpers.GlobalModule.gCalendar.GetMonth(end);
                        endYear = Helpers.GlobalModule.gCalendar.GetYear(end);
                    }
                    start = Helpers.GlobalModule.gCalendar.ToDateTime(startYear, startMonth, startDay, 0, 0, 0, 0);
                    end = Helpers.GlobalModule.gCalendar.ToDateTime(endYear, endMonth, endDay, 0, 0, 0, 0);
                    // Both ends are inclusive, hence the + 1. Because day is at most dayCount - 1,
                    // the value stops one step short of the end month's average.
                    int dayCount = end.Subtract(start).Days + 1;
                    day = ptw.Date.Subtract(start).Days;
                    // The month of start selects the base average and the month of end selects the
                    // target, so a span can cross a year end.
                    calculatedDatas.TemperatureMean = TemperatureAverageList[Helpers.GlobalModule.gCalendar.GetMonth(start) - 1].Temperature + (day * (TemperatureAverageList[Helpers.GlobalModule.gCalendar.GetMonth(end) - 1].Temperature - TemperatureAverageList[Helpers.GlobalModule.gCalendar.GetMonth(start) - 1].Temperature)) / dayCount;
                }
            }
        }

        /// <summary>
        /// Same interpolation as AddTMeanToDataPoints, applied to evaporation averages and written
        /// to UncorrectedPET.
        /// </summary>
        private void AddEvapToDataPoints()
        {
            Helpers.GlobalModule.gCalendar = new GregorianCalendar();
            var monthCount = EvaporationAverageList.Count();
            IEnumerator enumerator = PTWList.GetEnumerator();
            if (monthCount == 12)
            {
                while (enumerator.MoveNext())
                {
                    PTW ptw = (PTW)enumerator.Current;
                    CalculatedDatas calculatedDatas = ptw.CalculatedDatas;
                    int day, startDay, startMonth, startYear, endDay, endMonth, endYear;
                    DateTime start, end;
                    if (!(Helpers.GlobalModule.gCalendar.GetDayOfMonth(ptw.Date) >= Helpers.GlobalModule.GetDayHalfwayOfMonth(ptw.Date)))
                    {
                        start = Helpers.GlobalModule.gCalendar.AddMonths(ptw.Date, -1);
                        startDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(start);
                        startMonth = Helpers.GlobalModule.gCalendar.GetMonth(start);
                        startYear = Helpers.GlobalModule.gCalendar.GetYear(start);
                        endDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(ptw.Date) - 1;
                        endMonth = Helpers.GlobalModule.gCalendar.GetMonth(ptw.Date);
                        endYear = Helpers.GlobalModule.gCalendar.GetYear(ptw.Date);
                    }
                    else
                    {
                        startDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(ptw.Date);
                        startMonth = Helpers.GlobalModule.gCalendar.GetMonth(ptw.Date);
                        startYear = Helpers.GlobalModule.gCalendar.GetYear(ptw.Date);
                        end = Helpers.GlobalModule.gCalendar.AddMonths(ptw.Date, 1);
                        endDay = Helpers.GlobalModule.GetDayHalfwayOfMonth(end) - 1;
                        endMonth = Helpers.GlobalModule.gCalendar.GetMonth(end);
                        endYear = Helpers.GlobalModule.gCalendar.GetYear(end);
                    }
                    start = Helpers.GlobalModule.gCalendar.ToDateTime(startYear, startMonth, startDay, 0, 0, 0, 0);
                    end = Helpers.GlobalModule.gCalendar.ToDateTime(endYear, endMonth, endDay, 0, 0, 0, 0);
                    int dayCount = end.Subtract(start).Days + 1;
                    day = ptw.Date.Subtract(start).Days;
                    calculatedDatas.UncorrectedPET = EvaporationAverageList[Helpers.GlobalModule.gCalendar.GetMonth(start) - 1].Evaporation + (day * (EvaporationAverageList[Helpers.GlobalModule.gCalendar.GetMonth(end) - 1].Evaporation - EvaporationAverageList[Helpers.GlobalModule.gCalendar.GetMonth(start) - 1].Evaporation)) / dayCount;
                }
            }
        }

        /// <summary>
        /// Integrates a triangle over 0 to maxbas in 0.005 steps. The triangle rises to 2 / maxbas
        /// at the midpoint, so its total area is about 1. Each step's area goes into the bucket
        /// floor(time). Example with maxbas 2: the array has 3 entries, bucket 0 gets about 0.5,
        /// bucket 1 about 0.5, and bucket 2 only the near-zero end sample.
        /// </summary>
        private double[] MakeMaxbasWeights(double maxbas)
        {
            double dT = 0.005;
            // Conversion.Int floors, so a maxbas of 2.5 also gives 3 entries. Time never exceeds
            // 2.5, so its floor stays within the array.
            double[] maxbasWeights = new double[Convert.ToInt32(Math.Round(Conversion.Int(maxbas)) + 1)];
            double currentWeight;
            double totalWeight = 0.0;
            for (double time = 0.0; time <= maxbas; time += dT)
            {
                if (time < (maxbas / 2.0))
                {
                    currentWeight = dT * ((time * 4.0) / Math.Pow(maxbas, 2.0));
                }
                else
                {
                    currentWeight = dT * ((4.0 / maxbas) - ((time * 4.0) / Math.Pow(maxbas, 2.0)));
                }
                maxbasWeights[Convert.ToInt32(Math.Round(Conversion.Int(time)))] += currentWeight;
            }
            return maxbasWeights;
        }

        /// <summary>
        /// Works over every record, not only the run window. It always uses TemperatureSimulated,
        /// whatever IsProjectOnDatabase says.
        /// </summary>
        private void CalculatePET()
        {
            IEnumerator enumerator = PTWList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                PTW ptw = (PTW)enumerator.Current;
                CalculatedDatas calculatedDatas = ptw.CalculatedDatas;
                // Example: with Cet 0.1, a temperature of 12 and a mean of 8, v = 1.4, so an
                // uncorrected 3 becomes 4.2. A temperature of 25 would give 2.7, which is clamped
                // to 2.
                double v = 1d + (CatchmentParameters.Cet * (ptw.TemperatureSimulated - calculatedDatas.TemperatureMean));
                if (v > 2d)
                {
                    v = 2d;
                }
                if (v < 0d)
                {
                    v = 0d;
                }
                calculatedDatas.PET = v * calculatedDatas.UncorrectedPET;
            }
        }

        /// <summary>
        /// Days must be processed in ascending order, because each day reads the previous day's
        /// stored state.
        /// </summary>
        private void CalculateCatchment()
        {
            CreateTempCalculatedDatas();
            IEnumerator<EVUCalculatedDatas> currentEVUCalculatedDatas;
            ElevationZone currentElevationZone;
            VegetationZone currentVegetationZone;
            CalculatedDatas prevCalculatedDatas;

            // Only placeholders. InitializeVariables sets both on every day before they are used.
            double SUZ = 0;
            double SLZ = 0;

            int i_date = Simulation.CatchmentStartDateNumber;
            for (; i_date <= this.Simulation.CatchmentFinishDateNumber; i_date++)
            {
                CalculateRoutines(ref SUZ, ref SLZ, i_date, out currentEVUCalculatedDatas, out currentElevationZone, out currentVegetationZone, out prevCalculatedDatas);
            }
            // Scales a depth per day by area * 1000 / 86400. For millimetres over square
            // kilometres this gives cubic metres per second. Example: 2 with Area 100 gives 2 *
            // 100000 / 86400 ≈ 2.31.
            if (CatchmentParameters.Area != 0)
            {
                for (i_date = Simulation.CatchmentStartDateNumber; i_date <= this.Simulation.CatchmentFinishDateNumber; i_date++)
                {
                    this.PTWList[i_date].WaterFlowSimulated = Math.Round(PTWList[i_date].WaterFlowSimulated * CatchmentParameters.Area * 1000.0 / (24 * 60 * 60), 2);
                }
            }
            else
            {
                // With no area set, flows stay in the model's depth units, only rounded.
                for (i_date = Simulation.CatchmentStartDateNumber; i_date <= this.Simulation.CatchmentFinishDateNumber; i_date++)
                {
                    PTWList[i_date].WaterFlowSimulated = Math.Round(PTWList[i_date].WaterFlowSimulated, 2);
                }
            }
        }

        /// <summary>
        /// Simulates one day. Each unit runs initialisation, snow and soil and adds its
        /// area-weighted results into the day's record. The summed recharge then goes through the
        /// upper and lower stores once for the whole catchment. The out values only report the last
        /// unit handled.
        /// </summary>
        private void CalculateRoutines(ref double SUZ, ref double SLZ, int i_date, out IEnumerator<EVUCalculatedDatas> currentEVUCalculatedDatas, out ElevationZone elevationZone, out VegetationZone vegetationZone, out CalculatedDatas previousCalculatedDatas)
        {
            elevationZone = new ElevationZone();
            vegetationZone = new VegetationZone();
            previousCalculatedDatas = new CalculatedDatas();

            currentEVUCalculatedDatas = EVUCalculatedDatasList.GetEnumerator();

            //PTW initial conditions
            PTWList[i_date].CalculatedDatas.SnowPack = 0;
            // These accumulators are zeroed because UpdateAverages adds every unit's share into
            // them.
            PTWList[i_date].CalculatedDatas.SoilMoisture = 0;
            PTWList[i_date].CalculatedDatas.Actual_E = 0;
            PTWList[i_date].CalculatedDatas.WC = 0;
            PTWList[i_date].CalculatedDatas.Recharge = 0;

            while (currentEVUCalculatedDatas.MoveNext())
            {
                EVUCalculatedDatas evuCDatas = currentEVUCalculatedDatas.Current;
                // The unit's own record for this day, taken from the list handed to it when it was
                // built. Snow, liquid water and soil moisture are kept per unit through it.
                CalculatedDatas cDatas = evuCDatas.PTWList[i_date].CalculatedDatas;
                InitializeVariables(this, ref SUZ, ref SLZ, i_date, evuCDatas, cDatas, out elevationZone, out vegetationZone, out previousCalculatedDatas);
                SnowRoutine(vegetationZone, evuCDatas.Aspect, cDatas);
                SoilRoutine(this, vegetationZone, previousCalculatedDatas, cDatas);
                UpdateAverages(i_date, evuCDatas, cDatas);
            }
            CalculatedDatas cDatasReal = PTWList[i_date].CalculatedDatas;
            // Runs after every unit has added its recharge, since it routes the catchment total.
            UpperMostSoilLayer(this, ref SUZ, ref SLZ, cDatasReal, PTWList[i_date]);
            // Overrides the zero that UpperMostSoilLayer wrote into this record.
            PTWList[i_date].WaterFlowSimulated = PTWList[i_date].CalculatedDatas.QGenerated;
            // Rescales the area-weighted sums to the land part. Example: Lake.Area 0.2 multiplies
            // by 1.25.
            PTWList[i_date].CalculatedDatas.SnowPack = (PTWList[i_date].CalculatedDatas.SnowPack + PTWList[i_date].CalculatedDatas.WC) / (1d - Lake.Area);
            PTWList[i_date].CalculatedDatas.SoilMoisture /= 1d - Lake.Area;
        }

        /// <summary>
        /// Pairs each elevation zone's EVUs by position with the vegetation zones. Each pair yields
        /// up to three units (east-west from Area, south from AreaSouth, north from AreaNorth), and
        /// aspects with zero area are skipped. Example: 2 elevation zones and 3 vegetation zones
        /// with all aspects nonzero give 18 units.
        /// </summary>
        private void CreateTempCalculatedDatas()
        {
            foreach (ElevationZone elevationZone in ElevationZoneList)
            {
                int i_EVU = 0;
                foreach (VegetationZone vegetationZone in VegetationZoneList)
                {
                    if (elevationZone.EVUList[i_EVU].Area != 0)
                    {
                        EVUCalculatedDatas tempEastWestEvu = new EVUCalculatedDatas(new List<PTW>(this.PTWList), elevationZone, vegetationZone, elevationZone.EVUList[i_EVU].Area, Helpers.GlobalModule.Aspect.EastWest);
                        EVUCalculatedDatasList.Add(tempEastWestEvu);
                    }
                    if (elevationZone.EVUList[i_EVU].AreaSouth != 0)
                    {
                        EVUCalculatedDatas tempSouthEvu = new EVUCalculatedDatas(new List<PTW>(this.PTWList), elevationZone, vegetationZone, elevationZone.EVUList[i_EVU].AreaSouth, Helpers.GlobalModule.Aspect.South);
                        EVUCalculatedDatasList.Add(tempSouthEvu);
                    }
                    if (elevationZone.EVUList[i_EVU].AreaNorth != 0)
                    {
                        EVUCalculatedDatas tempNorthEvu = new EVUCalculatedDatas(new List<PTW>(this.PTWList), elevationZone, vegetationZone, elevationZone.EVUList[i_EVU].AreaNorth, Helpers.GlobalModule.Aspect.North);
                        EVUCalculatedDatasList.Add(tempNorthEvu);
                    }
                    i_EVU++;
                }
            }
        }

        /// <summary>
        /// Sets up one unit's state for one day. It uses the configured initial state on the first
        /// day and the stored previous-day values otherwise, then computes elevation-corrected
        /// precipitation and temperature.
        /// </summary>
        private void InitializeVariables(Catchment catchment, ref double SUZ, ref double SLZ, int i_date, EVUCalculatedDatas evuCDatas, CalculatedDatas cDatas, out ElevationZone elv, out VegetationZone vgt, out CalculatedDatas previousCDatas)
        {
            elv = evuCDatas.ElevationZone;
            vgt = evuCDatas.VegetationZone;
            previousCDatas = new CalculatedDatas();

            // && binds tighter than ||. Database projects use the initial state only at index 0,
            // so a window starting later reads the preceding record's stored values.
            if (i_date == Simulation.CatchmentStartDateNumber && !IsProjectOnDatabase || (i_date == 0 && IsProjectOnDatabase))
            {
                previousCDatas.WC = 0;
                previousCDatas.SnowPack = CatchmentInitialParameters.SnowPack;
                if (CatchmentInitialParameters.SoilMoisture == 0)
                {
                    // Example: LP 0.7 and FC 200 give a starting moisture of 140.
                    previousCDatas.SoilMoisture = vgt.LP * vgt.FC;
                }
                else
                {
                    previousCDatas.SoilMoisture = CatchmentInitialParameters.SoilMoisture;
                }
                // If these two are initially not setted by the user, they are initialized as given below :
                if (CatchmentInitialParameters.SLZ == 0)
                {
                    // aadept current P to the Lower Reservoir.
                    SLZ = Math.Min(CatchmentParameters.PERC / CatchmentParameters.K2, PTWList[i_date].WaterFlowObserved / CatchmentParameters.K2);
                }
                else
                {
                    SLZ = CatchmentInitialParameters.SLZ;
                }
                // Example for both stores: PERC 1.5, K2 0.05 and observed flow 2 give SLZ =
                // min(30, 40) = 30. With K1 0.1 and observed flow 3, SUZ starts at 30.
                if (CatchmentInitialParameters.SUZ == 0)
                {
                    //we can assume that SUZ at time ‘t’ is equal to Q observed (Qt) at the same time. 
                    SUZ = PTWList[i_date].WaterFlowObserved / CatchmentParameters.K1;
                }
                else
                {
                    SUZ = CatchmentInitialParameters.SUZ;
                }
            }
            else
            {
                // SUZ and SLZ come from the catchment record of the day before, where
                // UpperMostSoilLayer left them. Snow, liquid water and soil moisture are then
                // replaced by the unit's own values.
                CalculatedDatas calculatedDatasForCopy = PTWList[i_date - 1].CalculatedDatas;
                CloneCalculatedDatas(previousCDatas, calculatedDatasForCopy);
                previousCDatas.SnowPack = evuCDatas.PTWList[i_date - 1].CalculatedDatas.SnowPack;
                previousCDatas.WC = evuCDatas.PTWList[i_date - 1].CalculatedDatas.WC;
                previousCDatas.SoilMoisture = evuCDatas.PTWList[i_date - 1].CalculatedDatas.SoilMoisture;
                SUZ = previousCDatas.SUZ;
                SLZ = previousCDatas.SLZ;
            }



            if (IsProjectOnDatabase)
            {
                // Example: PCalt 0.1 and an elevation of 1500 scale precipitation by 1.015. TCalt
                // 0.6 at the same elevation lowers temperature by 9.
                cDatas.P_zone = PTWList[i_date].PrecipitationSimulated * (1d + this.CatchmentParameters.PCalt * elv.Elevation / 10000d);
                cDatas.T_zone = PTWList[i_date].TemperatureSimulated - this.CatchmentParameters.TCalt * elv.Elevation / 100d;
            }
            else
            {
                cDatas.P_zone = PTWList[i_date].PrecipitationObserved * (1d + this.CatchmentParameters.PCalt * elv.Elevation / 10000d);
                cDatas.T_zone = PTWList[i_date].TemperatureObserved - this.CatchmentParameters.TCalt * elv.Elevation / 100d;
            }
            // The day's fluxes start at zero because the snow and soil routines add to them. The
            // snow store and liquid water carry over from the previous day.
            cDatas.SnowMelt = 0;
            cDatas.InSoil = 0;
            cDatas.Recharge = 0;
            cDatas.WC = previousCDatas.WC;
            cDatas.SnowPack = previousCDatas.SnowPack;
        }

        /// <summary>
        /// SnowPack, WC and SoilMoisture are not copied; the caller sets them from the unit's own
        /// history.
        /// </summary>
        private static void CloneCalculatedDatas(CalculatedDatas previousCDatas, CalculatedDatas tempCD)
        {
            previousCDatas.Actual_E = tempCD.Actual_E;
            previousCDatas.InSoil = tempCD.InSoil;
            previousCDatas.P_zone = tempCD.P_zone;
            previousCDatas.PET = tempCD.PET;
            previousCDatas.QGenerated = tempCD.QGenerated;
            previousCDatas.QWT = tempCD.QWT;
            previousCDatas.Recharge = tempCD.Recharge;
            previousCDatas.Runoff = tempCD.Runoff;
            previousCDatas.SLZ = tempCD.SLZ;
            previousCDatas.SnowMelt = tempCD.SnowMelt;
            previousCDatas.SUZ = tempCD.SUZ;
            previousCDatas.T_zone = tempCD.T_zone;
            previousCDatas.TemperatureMean = tempCD.TemperatureMean;
            previousCDatas.UncorrectedPET = tempCD.UncorrectedPET;
            previousCDatas.UncorrectedRunoff = tempCD.UncorrectedRunoff;
        }

        /// <summary>
        /// Applies precipitation to the snowpack, melt, refreezing and release to the soil for one
        /// unit. A temperature equal to TT counts as cold. Example of melt: CFMAX 3, T_zone 4 and
        /// TT 0 melt 12, taking a pack of 50 to 38 and WC from 2 to 14. With CWH 0.1 the cap is
        /// 3.8, so InSoil gets 10.2 and WC stays at 3.8.
        /// </summary>
        public virtual void SnowRoutine(VegetationZone vgt, Helpers.GlobalModule.Aspect aspect, CalculatedDatas cDatas)
        {
            double corrected_CFMAX;
            double sm;
            corrected_CFMAX = CorrectCFMAX(vgt.CFMAX, vgt.CFSlope, aspect);
            if (cDatas.SnowPack > 0)
            {
                if (cDatas.P_zone > 0)
                {
                    if (cDatas.T_zone > vgt.TT)
                    {
                        // Rain on an existing pack joins the liquid water and reaches the soil
                        // only through the overflow below.
                        cDatas.WC += cDatas.P_zone;
                    }
                    else
                    {
                        cDatas.SnowPack += cDatas.P_zone * vgt.SFCF;
                    }
                }
                if (cDatas.T_zone > vgt.TT)
                {
                    cDatas.SnowMelt = corrected_CFMAX * (cDatas.T_zone - vgt.TT);
                    if (cDatas.SnowMelt >= cDatas.SnowPack)
                    {
                        cDatas.SnowMelt = cDatas.SnowPack;
                        cDatas.InSoil = cDatas.SnowMelt + cDatas.WC;
                        cDatas.WC = 0;
                        cDatas.SnowPack = 0;
                    }
                    else
                    {
                        cDatas.SnowPack -= cDatas.SnowMelt;
                        cDatas.WC += cDatas.SnowMelt;
                        if (cDatas.WC >= vgt.CWH * cDatas.SnowPack)
                        {
                            cDatas.InSoil = cDatas.WC - vgt.CWH * cDatas.SnowPack;
                            cDatas.WC = vgt.CWH * cDatas.SnowPack;
                        }
                    }
                }
                else
                {
                    // Refreezing is limited to the liquid water present.
                    sm = vgt.CFR * corrected_CFMAX * (vgt.TT - cDatas.T_zone);
                    if (sm > cDatas.WC)
                    {
                        sm = cDatas.WC;
                    }
                    cDatas.SnowPack += sm;
                    cDatas.WC -= sm;
                }
            }
            else
            {
                if (cDatas.T_zone > vgt.TT)
                {
                    cDatas.InSoil = cDatas.P_zone;
                }
                else
                {
                    cDatas.SnowPack = cDatas.P_zone * vgt.SFCF;
                }
            }
        }

        /// <summary>
        /// Splits infiltration into soil storage and recharge one unit at a time, plus the leftover
        /// fraction. Each step sends (SM / FC)^BETA, capped at 1, to recharge. Example: SM 100, FC
        /// 200, BETA 2, InSoil 2.5. Recharge is 0.25 and then 0.254, the leftover 0.5 adds 0.129,
        /// and moisture ends near 101.87.
        /// </summary>
        private void SoilRoutine(Catchment catchment, VegetationZone vgt, CalculatedDatas previousCDatas, CalculatedDatas cDatas)
        {
            cDatas.SoilMoisture = previousCDatas.SoilMoisture;
            double tempSoilMoisture = cDatas.SoilMoisture;
            // Only the land fraction evaporates through the soil.
            double tempPET = cDatas.PET * (1d - Lake.Area);
            if (cDatas.InSoil > 0)
            {
                double leftover;
                if (cDatas.InSoil < 1d)
                {
                    leftover = cDatas.InSoil;
                }
                else
                {
                    int temp_InSoil = (int)Math.Round(Conversion.Int(cDatas.InSoil));
                    leftover = cDatas.InSoil - temp_InSoil;
                    for (int i = 1; i <= temp_InSoil; i++)
                    {
                        double result = Math.Pow(cDatas.SoilMoisture / vgt.FC, vgt.BETA);
                        if (result > 1)
                        {
                            result = 1;
                        }
                        cDatas.SoilMoisture += 1 - result;
                        cDatas.Recharge += result;
                    }
                }
                double result2 = Math.Pow(cDatas.SoilMoisture / vgt.FC, vgt.BETA);
                if (result2 > 1)
                {
                    result2 = 1;
                }
                cDatas.SoilMoisture += (1 - result2) * leftover;
                cDatas.Recharge += result2 * leftover;
            }
            // Evaporation uses the mean of the moisture before and after infiltration. Below LP *
            // FC it shrinks linearly. Example: a mean of 101 with LP * FC 140 and a tempPET of 3
            // gives about 2.16.
            double moisture_average = ((cDatas.SoilMoisture + tempSoilMoisture) / 2);
            if (moisture_average < (vgt.LP * vgt.FC))
            {
                cDatas.Actual_E = tempPET * moisture_average / (vgt.LP * vgt.FC);
            }
            else
            {
                cDatas.Actual_E = tempPET;
            }
            // Any snow on the previous day stops soil evaporation for the whole day.
            if (previousCDatas.SnowPack > 0)
            {
                cDatas.Actual_E = 0;
            }
            cDatas.SoilMoisture -= cDatas.Actual_E;
            if (cDatas.SoilMoisture < 0)
            {
                cDatas.SoilMoisture = 0;
            }
        }

        /// <summary>
        /// Routes the catchment's summed recharge through the upper and lower stores, adds the
        /// lake's precipitation, and sums three outflows into QWT. Example with no lake: a SUZ of
        /// 20 and PERC 1 give 19 up and 1 down. UZL 10 with K0 0.2 gives 1.8, and K1 0.1 gives 1.9,
        /// leaving 15.3. A SLZ of 31 with K2 0.05 gives 1.55, so QWT is 5.25.
        /// </summary>
        private void UpperMostSoilLayer(Catchment catchment, ref double SUZ, ref double SLZ, CalculatedDatas cDatasReal, PTW ptw)
        {
            cDatasReal.SUZ = SUZ;
            cDatasReal.SLZ = SLZ;
            cDatasReal.SUZ += cDatasReal.Recharge;
            double whichgoes_rn_lzt_res = 0;
            double rn_lzt_res = 0;
            double rn_uzt_res = 0;
            // When the upper store holds less than a full percolation step, all of it moves down,
            // scaled to the land fraction.
            if (cDatasReal.SUZ < (CatchmentParameters.PERC / (1 - Lake.Area)))
            {
                cDatasReal.SLZ += cDatasReal.SUZ * (1 - Lake.Area);
                cDatasReal.SUZ = 0;
            }
            else
            {
                cDatasReal.SLZ += CatchmentParameters.PERC;
                cDatasReal.SUZ -= CatchmentParameters.PERC / (1 - Lake.Area);
            }
            if (cDatasReal.SUZ > CatchmentParameters.UZL)
            {
                // Quick flow and interflow are both computed from the same SUZ before either is
                // removed.
                rn_uzt_res = ((cDatasReal.SUZ - CatchmentParameters.UZL) * CatchmentParameters.K0) * (1 - Lake.Area) / (1 - Lake.Area);
            }
            whichgoes_rn_lzt_res = cDatasReal.SUZ * CatchmentParameters.K1 * (1 - Lake.Area) / (1 - Lake.Area);
            cDatasReal.SUZ -= (rn_uzt_res + whichgoes_rn_lzt_res);

            // When the lake is above TT, evaporation from the lake comes out of the lower zone,
            // and the zone is never taken below zero: what is taken, at most the store, is counted
            // before the store is reduced.
            if (Lake.CorrectedTemperature(ptw.TemperatureSimulated, 0, 0) > Lake.TT)
            {
                double etReduction = cDatasReal.PET * Lake.Area;
                cDatasReal.Actual_E += Math.Min(cDatasReal.SLZ, etReduction);
                cDatasReal.SLZ = Math.Max(cDatasReal.SLZ - etReduction, 0);
            }
            // Complements the test above: at or below the lake's TT, precipitation on the lake is
            // scaled by its SFCF.
            if (Lake.CorrectedTemperature(ptw.TemperatureSimulated, 0, 0) <= Lake.TT)
            {
                cDatasReal.SLZ += Lake.SFCF * Lake.CorrectedPrecipitation(ptw.PrecipitationSimulated, 0, 0) * Lake.Area;
            }
            else
            {
                cDatasReal.SLZ += Lake.CorrectedPrecipitation(ptw.PrecipitationSimulated, 0, 0) * Lake.Area;
            }

            if (cDatasReal.SLZ > 0)
            {
                rn_lzt_res = cDatasReal.SLZ * CatchmentParameters.K2 * (1 - Lake.Area) / (1 - Lake.Area);
                cDatasReal.SLZ -= rn_lzt_res;
            }
            // Stored both in the record, which the next day's InitializeVariables reads, and in
            // the ref variables.
            SUZ = cDatasReal.SUZ;
            SLZ = cDatasReal.SLZ;
            cDatasReal.QWT = rn_lzt_res + rn_uzt_res + whichgoes_rn_lzt_res;
            cDatasReal.QGenerated = cDatasReal.QWT;
            ptw.WaterFlowSimulated = 0;
        }

        /// <summary>
        /// Adds the unit's results weighted by its area. Actual_E and Recharge are divided by the
        /// land fraction here, while the snow and soil sums are rescaled later in
        /// CalculateRoutines. Example: unit area 0.3 and lake 0.2 give a weight of 0.375.
        /// </summary>
        private void UpdateAverages(int i_date, EVUCalculatedDatas evuCDatas, CalculatedDatas cDatas)
        {
            PTWList[i_date].CalculatedDatas.SnowPack += cDatas.SnowPack * evuCDatas.Area;
            PTWList[i_date].CalculatedDatas.SoilMoisture += cDatas.SoilMoisture * evuCDatas.Area;
            PTWList[i_date].CalculatedDatas.Actual_E += cDatas.Actual_E * evuCDatas.Area / (1d - Lake.Area);
            PTWList[i_date].CalculatedDatas.WC += cDatas.WC * evuCDatas.Area;
            PTWList[i_date].CalculatedDatas.Recharge += cDatas.Recharge * evuCDatas.Area / (1d - Lake.Area);
        }

        private void RoutingRoutine_Backward_MAXBAS(CalculatedDatas cDatasReal, int i_date)
        {
            double tempMaxbas = CatchmentParameters.Maxbas;
            int maps_toplam_idx = 3;
            for (int i = 0; i < maps_toplam_idx; i++)
            {
                cDatasReal.Runoff.Add(0);
            }
            for (int j = (int)Math.Round(Conversion.Int(tempMaxbas)); j >= 0; j--)
            {
                int temp_date = i_date - j;
                if (temp_date >= i_date)
                {
                    int goingStationDateIndexNumber = temp_date;
                    CalculatedDatas cd = new CalculatedDatas();
                    CloneCalculatedDatas(cd, PTWList[goingStationDateIndexNumber].CalculatedDatas);
                    int max = maps_toplam_idx - 1;
                    for (int l = 0; l <= max; l++)
                    {
                        cDatasReal.Runoff[l] += cd.UncorrectedRunoff[l] * MaxbasWeight[j];
                    }
                    PTWList[i_date].WaterFlowSimulated += cd.QGenerated * MaxbasWeight[j];
                }
            }
        }

        /// <summary>
        /// North-facing units melt slower and south-facing ones faster. Example: CFMAX 3 and
        /// CFSlope 1.5 give 2 for north and 4.5 for south; east-west keeps 3.
        /// </summary>
        private double CorrectCFMAX(double _cfmax, double _cfslope, Helpers.GlobalModule.Aspect _aspect)
        {
            double corrected_CFMAX;
            if (_aspect == Helpers.GlobalModule.Aspect.North)
            {
                corrected_CFMAX = _cfmax / _cfslope;
            }
            else if (_aspect == Helpers.GlobalModule.Aspect.South)
            {
                corrected_CFMAX = _cfmax * _cfslope;
            }
            else
            {
                corrected_CFMAX = _cfmax;
            }
            return corrected_CFMAX;
        }
        #endregion
    }
}
