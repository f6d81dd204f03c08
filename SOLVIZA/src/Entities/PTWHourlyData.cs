/*
 * Holds one hourly output record for a catchment: a timestamp, simulated and observed values with
 * energy, efficiency and income results, and climate and precipitation figures given as minimum,
 * maximum and average. The constructor sets every Double property to -99, so any figure that is
 * never assigned reads -99 instead of 0.
 */
using System;
using System.Data.SqlClient;

namespace SOLVIZA.Entities {
    /// <summary>
    /// Represents the hourly saved output data
    /// </summary>
    [Serializable]
    public class PTWHourlyData {

        #region Properties

        /// <summary>
        /// Gets/sets the primary key
        /// </summary>
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// Summary data
        /// </summary>
        public virtual DateTime DateTime { get; set; }
        /// <summary>
        /// Summary results for the hour at DateTime; each begins at -99 from the constructor.
        /// </summary>
        public virtual Double WFSim { get; set; }
        public virtual Double WFObs { get; set; }
        public virtual Double HESWFOpt { get; set; }
        public virtual Double HESPoolAmount { get; set; }
        public virtual Double Energy { get; set; }
        public virtual Double Efficiency { get; set; }
        public virtual Double Income { get; set; }
        
        /// <summary>
        /// Climate data
        /// </summary>
        public virtual Double Tmin { get; set; }
        /// <summary>
        /// Climate figures come in two sets of four, T and P, each with min, max, avg and observed
        /// values.
        /// </summary>
        public virtual Double Tmax { get; set; }
        public virtual Double Tavg { get; set; }
        public virtual Double Tobs { get; set; }
        public virtual Double Pmin { get; set; }
        public virtual Double Pmax { get; set; }
        public virtual Double Pavg { get; set; }
        public virtual Double Pobs { get; set; }

        /// <summary>
        /// Precipitation data
        /// </summary>
        public virtual Double ConPmin { get; set; }
        /// <summary>
        /// Split precipitation figures: the Con and NonC groups have min, max and avg but, unlike
        /// the climate group above, no observed value.
        /// </summary>
        public virtual Double ConPmax { get; set; }
        public virtual Double ConPavg { get; set; }
        public virtual Double NonCPmin { get; set; }
        public virtual Double NonCPmax { get; set; }
        public virtual Double NonCPavg { get; set; }

        /// <summary>
        /// Gets the catchment
        /// </summary>
        public virtual Catchment Catchment { get; set; }

        #endregion

        /// <summary>
        /// A default constructor
        /// </summary>
        public PTWHourlyData() {
            // Id, DateTime and Catchment are not set here, so a new record has Id 0,
            // DateTime.MinValue and a null Catchment until they are assigned.
            WFSim = -99;
            WFObs = -99;
            HESWFOpt = -99;
            HESPoolAmount = -99;
            Energy = -99;
            Income = -99;
            Efficiency = -99;
            
            //Climate data
            Pobs = -99;
            Tobs = -99;
            Tmin = -99;
            Tmax = -99;
            Tavg = -99;
            Pmin = -99;
            Pmax = -99;
            Pavg = -99;

            // The split fields get the same -99 start; a new Double property needs a matching line
            // in this constructor, or it will start at 0 instead.
            ConPmin = -99;
            ConPmax = -99;
            ConPavg = -99;
            NonCPmin = -99;
            NonCPmax = -99;
            NonCPavg = -99;
        }
    }
}
