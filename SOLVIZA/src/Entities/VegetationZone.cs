/*
 * A vegetation zone holding nine model parameters. On construction, each parameter is set to the
 * average value that ParameterLimits reports. Equality looks only at these parameters, so a zone's
 * identity for comparison is its parameter set.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable()]
    public class VegetationZone
    {
        #region Constructors

        /// <summary>
        /// Without an argument the zone number defaults to 1.
        /// </summary>
        public VegetationZone()
        {
            this.ZoneNumber = 1;
            this.SetValuesOfParameters();
        }

        public VegetationZone(int zoneNumber)
        {
            this.ZoneNumber = zoneNumber;
            this.SetValuesOfParameters();
        }

        /// <summary>
        /// Creates a new ParameterLimits for each call and copies its nine averages. Two freshly
        /// built zones therefore compare equal, whatever their zone numbers, as long as the
        /// averages match. This lasts until one of their parameters is changed.
        /// </summary>
        private void SetValuesOfParameters()
        {
            ParameterLimits limits = new ParameterLimits();
            this.BETA = limits.BETAAvg;
            this.CFMAX = limits.CFMAXAvg;
            this.CFR = limits.CFRAvg;
            this.CFSlope = limits.CFSlopeAvg;
            this.CWH = limits.CWHAvg;
            this.FC = limits.FCAvg;
            this.LP = limits.LPAvg;
            this.SFCF = limits.SFCFAvg;
            this.TT = limits.TTAvg;
        }

        #endregion

        #region Public Properties (Getters/Setters)

        public virtual int Id {get;set;}
        public virtual int ZoneNumber {get;set;}
        public virtual double TT {get;set;}
        public virtual double BETA {get;set;}
        public virtual double FC {get;set;}
        public virtual double LP {get;set;}
        public virtual double SFCF {get;set;}
        public virtual double CFMAX {get;set;}
        public virtual double CFR {get;set;}
        public virtual double CFSlope {get;set;}
        public virtual double CWH {get;set;}
        public virtual Catchment Catchment {get;set;}
        #endregion

        #region Public Methods

        /// <summary>
        /// Zones are equal when all nine parameters match exactly; Id, ZoneNumber and Catchment are
        /// ignored, so two zone numbers with the same parameter values compare equal. Null or an
        /// object of another type is not equal.
        /// </summary>
        public override Boolean Equals(Object other){
            // A null argument or another type gives null here, and so the result is false.
            VegetationZone otherZone = other as VegetationZone;
            if (otherZone == null) return false;
            // The comparisons are exact double equality, so even a tiny rounding difference makes
            // zones unequal.
            if (this.BETA != otherZone.BETA) return false;
            if (this.CFMAX != otherZone.CFMAX) return false;
            if (this.CFR != otherZone.CFR) return false;
            if (this.CFSlope != otherZone.CFSlope) return false;
            if (this.CWH != otherZone.CWH) return false;
            if (this.FC != otherZone.FC) return false;
            if (this.LP != otherZone.LP) return false;
            if (this.SFCF != otherZone.SFCF) return false;
            if (this.TT != otherZone.TT) return false;
            return true;
        }

        #endregion
    }
}
