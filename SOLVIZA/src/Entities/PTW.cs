/*
 * A daily record of simulated and observed precipitation, temperature and water flow, plus energy
 * and income, for a catchment. Each record owns one CalculatedDatas object that points back to it.
 * The date-taking constructors create and link that object through InitializeVariables.
 */
using System;
namespace SOLVIZA.Entities
{    
    [Serializable()]
    public class PTW
    {
        #region Constructors

        /// <summary>
        /// Leaves every value at 0 and CalculatedDatas null, unlike the other constructors.
        /// </summary>
        public PTW() { }

        public PTW(DateTime date)
        {
            this.Date = date;
            // -99 is the starting value for every measurement when none is passed in.
            this.PrecipitationSimulated = -99;
            this.PrecipitationObserved = -99;
            this.TemperatureSimulated = -99;
            this.TemperatureObserved = -99;
            this.WaterFlowSimulated = -99;
            this.WaterFlowObserved = -99;
            // Runs last, so the record's own values are set before its CalculatedDatas is created
            // for the same date.
            this.InitializeVariables(date);
        }

        public PTW(DateTime date, double precipitationSimulated, double precipitationObserved, double temperatureSimulated, double temperatureObserved, double waterFlowSimulated, double waterFlowObserved)
        {            
            this.Date = date;
            this.PrecipitationSimulated = precipitationSimulated;
            this.TemperatureSimulated = temperatureSimulated;
            this.WaterFlowObserved = waterFlowObserved;
            this.PrecipitationObserved = precipitationObserved;
            this.TemperatureObserved = temperatureObserved;
            this.WaterFlowSimulated = waterFlowSimulated;
            this.InitializeVariables(date);
        }

        /// <summary>
        /// Both date-taking constructors share this. Energy and income are always reset to -99
        /// here, even when the other values were passed in.
        /// </summary>
        private void InitializeVariables(DateTime date)
        {
            CalculatedDatas calcDatas = new CalculatedDatas(date);
            this.AddCalculatedDatas(calcDatas);
            this.EnergySimulated = -99;
            this.EnergyObserved = -99;
            this.IncomeSimulated = -99;
            this.IncomeObserved = -99;
        }
        #endregion

        #region Public Properties (Getters/Setters)

        public virtual int Id {get;set;}
        public virtual DateTime Date {get;set;}
        public virtual double PrecipitationSimulated {get;set;}
        public virtual double PrecipitationObserved {get;set;}
        public virtual double TemperatureSimulated {get;set;}
        public virtual double TemperatureObserved {get;set;}
        public virtual double WaterFlowSimulated {get;set;}
        public virtual double WaterFlowObserved {get;set;}
        public virtual double EnergySimulated {get;set;}
        public virtual double EnergyObserved {get;set;}
        public virtual double IncomeSimulated {get;set;}
        public virtual double IncomeObserved {get;set;}
        public virtual Catchment Catchment {get;set;}
        public virtual CalculatedDatas CalculatedDatas {get;set;}
        #endregion


        
        
        #region Public Methods

        /// <summary>
        /// Sets the back-reference before storing the object, so both sides point to each other.
        /// This two-way link forms a cycle, which DeepClone keeps intact.
        /// </summary>
        public virtual void AddCalculatedDatas(CalculatedDatas calculatedDatas){
            calculatedDatas.PTW = this;
            this.CalculatedDatas = calculatedDatas;
        }
        
        #endregion
    }    
}
