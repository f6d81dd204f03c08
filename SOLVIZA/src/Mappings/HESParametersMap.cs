/*
 * Maps HESParameters as a one-to-one extension of Catchment that shares its primary key; unlike
 * the other maps, its value columns are left nullable.
 */
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;
using FluentNHibernate.Conventions;
using FluentNHibernate;

namespace SOLVIZA.Mappings
{
    class HESParametersMap : ClassMap<HESParameters>
    {
        public HESParametersMap()
        {
            Id(Reveal.Member<HESParameters>("CatchmentId")).GeneratedBy.Foreign("Catchment");
            Map(x => x.TurbineFlow);
            Map(x => x.PoolCapacity);
            Map(x => x.GrossHead);
            Map(x => x.MaxWaterFlow);
            Map(x => x.MaxPrep);
            // Constrained makes the shared key a foreign key to Catchment, so each row needs an
            // existing Catchment.
            HasOne(Reveal.Member<HESParameters, Catchment>("Catchment")).Constrained().ForeignKey();
        }


    }
}
