using System;
using System.Collections.Generic;
using SOLVIZA.Entities;
using SOLVIZA.Helpers;

namespace SOLVIZA.Entities
{    
    [Serializable()]
    public class EVUCalculatedDatas
    {
       
        #region Constructors

        public EVUCalculatedDatas(){
            this.PTWList = new List<PTW>();
        }

        /// <summary>
        /// The PTW list is deep-cloned so each zone result can change its own daily records without
        /// touching the caller's list or other zones.
        /// </summary>
        public EVUCalculatedDatas(List<PTW> ptwList, ElevationZone elv, VegetationZone vgt, double area, GlobalModule.Aspect aspect)
        {
            this.Area = area;
            this.Aspect = aspect;
            this.ElevationZone = elv;
            this.VegetationZone = vgt;
            this.PTWList = SOLVIZA.Helpers.ExtensionMethods.DeepClone(ptwList);
        }

        #endregion




        #region Public Properties (Getters/Setters)

        public double Area {get;set;}
        public GlobalModule.Aspect Aspect {get;set;}
        public List<PTW> PTWList {get;set;}
        public ElevationZone ElevationZone {get;set;}
        public VegetationZone VegetationZone {get;set;}
        #endregion
        

        #region Public Methods
        /// <summary>
        /// Two results count as equal when area, aspect and elevation zone match; the vegetation
        /// zone and daily records are not compared, and the zone is compared by reference. Null or
        /// an object of another type is not equal.
        /// </summary>
        public override Boolean Equals(object other)
        {
            EVUCalculatedDatas evuOther = other as EVUCalculatedDatas;
            if (evuOther == null) return false;
            if (this.Area != evuOther.Area) return false;
            if (this.Aspect != evuOther.Aspect) return false;
            if ((this.ElevationZone) != evuOther.ElevationZone) return false;
            return true;
        }

        #endregion
        
    }
}
