/*
 * Maps Simulation as a one-to-one child of Catchment that shares the catchment's primary key.
 */
using SOLVIZA.Entities;
using FluentNHibernate;
using FluentNHibernate.Mapping;

namespace SOLVIZA.Mappings
{
    class SimulationMap : ClassMap<Simulation>
    {
        public SimulationMap()
        {
            // The Foreign generator copies the id from the associated Catchment on insert.
            // Reveal.Member reaches the non-public member.
            Id(Reveal.Member<Simulation>("CatchmentId")).GeneratedBy.Foreign("Catchment");
            Map(x => x.CatchmentStartDate).Not.Nullable();
            Map(x => x.CatchmentFinishDate).Not.Nullable();
            Map(x => x.CatchmentStartDateNumber).Not.Nullable();
            Map(x => x.CatchmentFinishDateNumber).Not.Nullable();
            Map(x => x.LastDaysOfRun);
            // Constrained ties this id to the catchment's key.
            HasOne(Reveal.Member<Simulation, Catchment>("Catchment")).Constrained().ForeignKey();
        }
    }
}
