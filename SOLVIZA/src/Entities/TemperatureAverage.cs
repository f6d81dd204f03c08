/*
 * A catchment's average temperature for one numbered step in a sequence.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable()]
    public class TemperatureAverage
    {
        #region Constructors

        /// <summary>
        /// Temperature starts at 0 until it is filled in.
        /// </summary>
        public TemperatureAverage(int sequence)
        {
            this.Sequence = sequence;
            this.Temperature = 0;
        }


        /// <summary>
        /// Leaves Sequence and Temperature at their default of 0.
        /// </summary>
        public TemperatureAverage()
        {
        }

        #endregion


        #region Public Properties (Getters/Setters)

        public virtual int Id {get;set;}
        public virtual int Sequence {get;set;}
        public virtual double Temperature {get;set;}
        public virtual Catchment Catchment {get;set;}
        #endregion

    }
}
