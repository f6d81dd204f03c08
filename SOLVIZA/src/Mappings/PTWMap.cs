/*
 * Maps a daily PTW record of simulated and observed precipitation, temperature, flow, energy and
 * income values, tied to a required catchment.
 */
using SOLVIZA.Entities;
using FluentNHibernate.Mapping;

namespace SOLVIZA.Mappings
{
    public class PTWMap : ClassMap<PTW>
    {
        public PTWMap()
        {
            Id(x => x.Id);
            Map(x => x.Date).Not.Nullable();
            Map(x => x.PrecipitationSimulated);
            Map(x => x.PrecipitationObserved);
            Map(x => x.TemperatureSimulated);
            Map(x => x.TemperatureObserved);
            Map(x => x.WaterFlowSimulated);
            Map(x => x.WaterFlowObserved);
            Map(x => x.EnergySimulated);
            Map(x => x.EnergyObserved);
            Map(x => x.IncomeSimulated);
            Map(x => x.IncomeObserved);
            References(x => x.Catchment).Not.Nullable();
            // Cascade.All passes saves, updates and deletes of a PTW on to its one-to-one
            // CalculatedDatas object.
            HasOne(x => x.CalculatedDatas).Cascade.All();
        }
    }
}
