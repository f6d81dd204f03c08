using System;
using System.Data.SqlClient;

namespace SOLVIZA.Entities {
    /// <summary>
    /// Represents an evaporation average for a month
    /// </summary>
    [Serializable]
    public class EvaporationAverage {

        /// <summary>
        /// The primary key for the sequence
        /// </summary>
        public virtual Int32 Id { get; set; }

        /// <summary>
        /// The month
        /// </summary>
        public virtual Int32 Sequence { get; set; }

        /// <summary>
        /// The evaporation
        /// </summary>
        public virtual Double Evaporation { get; set; }

        /// <summary>
        /// Gets the catchment the evaporation is hooked to
        /// </summary>
        public virtual Catchment Catchment { get; set; }

        /// <summary>
        /// The constructor
        /// </summary>
        public EvaporationAverage(Int32 sequence) {
            // Sequence holds the month number. Nothing here checks its range, so the caller
            // decides whether months count from 0 or from 1.
            Sequence = sequence;
            // A new month starts with zero evaporation rather than the -99 used for missing hourly
            // values. Zero therefore does not mark a month as unset.
            Evaporation = 0.0;
        }

        /// <summary>
        /// A default constructor
        /// </summary>
        public EvaporationAverage() { }
    }
}
