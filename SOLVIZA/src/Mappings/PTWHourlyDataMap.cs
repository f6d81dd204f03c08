/*
 * Maps the hourly PTW record to a table with FluentNHibernate. It has one identifier, a flat set
 * of scalar columns named after the properties, and a required many-to-one link to a catchment.
 */
using SOLVIZA.Entities;
using FluentNHibernate.Mapping;

namespace SOLVIZA.Mappings
{
    class PTWHourlyDataMap : ClassMap<PTWHourlyData>
    {
        public PTWHourlyDataMap()
        {
            Id(x => x.Id);
            Map(x => x.DateTime);
            Map(x => x.WFSim);
            Map(x => x.WFObs);
            Map(x => x.HESWFOpt);
            Map(x => x.HESPoolAmount);
            Map(x => x.Energy);
            Map(x => x.Income);
            Map(x => x.Tmin);
            Map(x => x.Tmax);
            Map(x => x.Tavg);
            Map(x => x.Tobs);
            Map(x => x.Pmin);
            Map(x => x.Pmax);
            Map(x => x.Pavg);
            Map(x => x.Pobs);
            Map(x => x.ConPmin);
            Map(x => x.ConPmax);
            Map(x => x.ConPavg);
            Map(x => x.NonCPmin);
            Map(x => x.NonCPmax);
            Map(x => x.NonCPavg);
            // Each hourly row must belong to a catchment, so saving one with Catchment unset
            // breaks the not-null constraint.
            References(x => x.Catchment).Not.Nullable();
        }
    }
}
