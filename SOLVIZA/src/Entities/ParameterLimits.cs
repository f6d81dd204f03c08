/*
 * Bundles fixed bounds for sixteen model parameters, each as a Min, Max and Avg triple of Doubles,
 * and the constructor fills all 48 values with built-in defaults. Unlike the hourly and
 * evaporation entities it has no Id, no Catchment reference and no Serializable attribute, so it
 * stands alone as a set of values. The setters do no checking, so a caller can make Min exceed Max
 * or move Avg outside the range.
 */
using System;
using System.Data.SqlClient;

namespace SOLVIZA.Entities {
    /// <summary>
    /// Represents a collection of defined limits for parameters
    /// </summary>
    public class ParameterLimits {

        #region Properties

        /// <summary>
        /// Avg is stored on its own and is not derived from the bounds: for TT the midpoint of -2
        /// and 0.5 would be -0.75, yet the default Avg is -0.39.
        /// </summary>
        public virtual Double TTMin { get; set; }
        public virtual Double TTMax { get; set; }
        public virtual Double TTAvg { get; set; }
        public virtual Double CFMAXMin { get; set; }
        public virtual Double CFMAXMax { get; set; }
        public virtual Double CFMAXAvg { get; set; }
        public virtual Double FCMin { get; set; }
        public virtual Double FCMax { get; set; }
        public virtual Double FCAvg { get; set; }
        public virtual Double LPMin { get; set; }
        public virtual Double LPMax { get; set; }
        public virtual Double LPAvg { get; set; }
        public virtual Double BETAMin { get; set; }
        public virtual Double BETAMax { get; set; }
        public virtual Double BETAAvg { get; set; }
        public virtual Double CFRMin { get; set; }
        public virtual Double CFRMax { get; set; }
        public virtual Double CFRAvg { get; set; }
        public virtual Double CFSlopeMin { get; set; }
        public virtual Double CFSlopeMax { get; set; }
        public virtual Double CFSlopeAvg { get; set; }
        public virtual Double CWHMin { get; set; }
        public virtual Double CWHMax { get; set; }
        public virtual Double CWHAvg { get; set; }
        public virtual Double SFCFMin { get; set; }
        public virtual Double SFCFMax { get; set; }
        public virtual Double SFCFAvg { get; set; }
        public virtual Double PERCMin { get; set; }
        public virtual Double PERCMax { get; set; }
        public virtual Double PERCAvg { get; set; }
        public virtual Double UZLMin { get; set; }
        public virtual Double UZLMax { get; set; }
        public virtual Double UZLAvg { get; set; }
        public virtual Double K0Min { get; set; }
        public virtual Double K0Max { get; set; }
        public virtual Double K0Avg { get; set; }
        public virtual Double K1Min { get; set; }
        public virtual Double K1Max { get; set; }
        public virtual Double K1Avg { get; set; }
        public virtual Double K2Min { get; set; }
        public virtual Double K2Max { get; set; }
        public virtual Double K2Avg { get; set; }
        public virtual Double CetMin { get; set; }
        public virtual Double CetMax { get; set; }
        public virtual Double CetAvg { get; set; }
        public virtual Double MaxbasMin { get; set; }
        public virtual Double MaxbasMax { get; set; }
        public virtual Double MaxbasAvg { get; set; }

        #endregion

        /// <summary>
        /// Constructor that provides default values
        /// </summary>
        public ParameterLimits() { 
            //Sets all of the default values
            TTMin = -2;
            // Every default Avg lies within its inclusive Min–Max range; a changed default that
            // breaks this would leave that triple inconsistent.
            TTMax = 0.5;
            TTAvg = -0.39;
            CFMAXMin = 0.5;
            CFMAXMax = 4;
            CFMAXAvg = 2.6;
            FCMin = 100;
            FCMax = 550;
            FCAvg = 245;
            LPMin = 0.3;
            LPMax = 1;
            LPAvg = 0.33;
            BETAMin = 1;
            BETAMax = 5;
            BETAAvg = 1.18;
            CFRMin = 0;
            CFRMax = 1;
            CFRAvg = 0.05;
            // Two defaults sit exactly on a bound: CFSlopeAvg equals CFSlopeMin at 0, and SFCFAvg
            // below equals SFCFMax at 1.
            CFSlopeMin = 0;
            CFSlopeMax = 1;
            CFSlopeAvg = 0;
            CWHMin = 0;
            CWHMax = 1;
            CWHAvg = 0.1;
            SFCFMin = 0;
            SFCFMax = 1;
            SFCFAvg = 1;
            PERCMin = 0;
            PERCMax = 4;
            PERCAvg = 1.65;
            UZLMin = 0;
            UZLMax = 70;
            UZLAvg = 24.85;
            // The three K ranges overlap (K0 starts at 0.1 while K1 reaches 0.2), but their
            // defaults still fall in order: 0.45, 0.14 and 0.04.
            K0Min = 0.1;
            K0Max = 0.5;
            K0Avg = 0.45;
            K1Min = 0.01;
            K1Max = 0.2;
            K1Avg = 0.14;
            K2Min = 0.0005;
            K2Max = 0.1;
            K2Avg = 0.04;
            CetMin = 0;
            CetMax = 0.3;
            CetAvg = 0.18;
            // Maxbas has the widest range, 0 to 100, against a default of only 3.
            MaxbasMin = 0;
            MaxbasMax = 100;
            MaxbasAvg = 3;
        }
    }
}
