using System;

namespace SOLVIZA.Entities
{
    [Serializable()]
    public class Simulation
    {
        #region Constructors

        public Simulation(){}
        #endregion


        #region Public Properties (Getters/Setters)

        /// <summary>
        ///ID DER Kataousm  
        /// </summary>
        public virtual int CatchmentId {get;set;}
        /// <summary>
        ///Startdatum  der Catchement
        /// </summary>
        public virtual DateTime CatchmentStartDate {get;set;}
        /// <summary>
        ///Enddatum An
        /// </summary>
        public virtual DateTime CatchmentFinishDate {get;set;}
        /// <summary>
        ///Einzigartiger Wert für jedes Datum zwischen 0 und 7305,das sind die Tage zwischen 01.01.1978-31.12.1997 (20j)  
        /// </summary>
        public virtual int CatchmentStartDateNumber {get;set;}
        /// <summary>
        /// Counterpart of CatchmentStartDateNumber for the last day of the catchment period.
        /// </summary>
        public virtual int CatchmentFinishDateNumber {get;set;}
        /// <summary>
        ///Das letztes Datum der Tage, die durchgelaufen werden sollen,diese Variable ist vorallem für Kalibrierung wichtig
        /// </summary>
        public virtual int LastDaysOfRun {get;set;}
        /// <summary>
        /// Parent catchment of this simulation run.
        /// </summary>
        public virtual Catchment Catchment {get;set;}
        #endregion
    }
}
