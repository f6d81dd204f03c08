/*
 * Maps a catchment's starting storage values into a table keyed by the owning Catchment's id, as a
 * shared-key one-to-one relation.
 */
using SOLVIZA.Entities;
using FluentNHibernate;
using FluentNHibernate.Mapping;

namespace SOLVIZA.Mappings
{
    public class CatchmentInitialParametersMap : ClassMap<CatchmentInitialParameters>
    {
        public CatchmentInitialParametersMap()
        {
            Id(Reveal.Member<CatchmentInitialParameters>("CatchmentId")).GeneratedBy.Foreign("Catchment");
            // Each of the four starting values is a NOT NULL column.
            Map(x => x.SnowPack).Not.Nullable();
            Map(x => x.SUZ).Not.Nullable();
            Map(x => x.SLZ).Not.Nullable();
            Map(x => x.SoilMoisture).Not.Nullable();
            // Constrained ties this key to Catchment's key, so the Catchment must exist first.
            HasOne<Catchment>(Reveal.Member<CatchmentInitialParameters, Catchment>("Catchment")).Constrained().ForeignKey();
        }
    }
}
