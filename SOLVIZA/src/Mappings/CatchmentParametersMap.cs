/*
 * Maps CatchmentParameters as a one-to-one companion of Catchment that reuses the Catchment's
 * primary key, with ten required columns.
 */
using FluentNHibernate;
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;

namespace SOLVIZA.Mappings
{
    public class CatchmentParametersMap : ClassMap<CatchmentParameters>
    {
        public CatchmentParametersMap()
        {
            // The CatchmentId member is named by string, and its value is copied from the
            // associated Catchment, so that reference must be set before saving.
            Id(Reveal.Member<CatchmentParameters>("CatchmentId")).GeneratedBy.Foreign("Catchment");

            Map(x => x.Area).Not.Nullable();
            Map(x => x.PCalt).Not.Nullable();
            Map(x => x.TCalt).Not.Nullable();
            Map(x => x.Cet).Not.Nullable();
            Map(x => x.PERC).Not.Nullable();
            Map(x => x.UZL).Not.Nullable();
            Map(x => x.Maxbas).Not.Nullable();
            Map(x => x.K0).Not.Nullable();
            Map(x => x.K1).Not.Nullable();
            Map(x => x.K2).Not.Nullable();

            // Constrained adds a foreign key from this primary key to the Catchment table.
            HasOne(Reveal.Member<CatchmentParameters, Catchment>("Catchment")).Constrained().ForeignKey();
        }
    }
}
