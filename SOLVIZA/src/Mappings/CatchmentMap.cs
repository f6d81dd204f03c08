/*
 * Maps the Catchment entity for NHibernate through Fluent NHibernate: scalar columns, seven
 * one-to-many collections and five one-to-one associations. Saving, updating or deleting a
 * Catchment cascades to each of these children. Every collection is inverse, so the foreign key is
 * written from each child's own reference to its Catchment.
 */
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;

namespace SOLVIZA.Mappings
{
    public class CatchmentMap : ClassMap<Catchment>
    {
        public CatchmentMap()
        {
            Id(x => x.Id);
            // These Not.Nullable properties become NOT NULL columns, so each needs a value before
            // the Catchment is stored.
            Map(x => x.Name).Not.Nullable();
            Map(x => x.IsFtpExists).Not.Nullable();
            Map(x => x.FtpAddressOfImageFiles);
            Map(x => x.FtpDirectory);
            Map(x => x.FtpUserName);
            Map(x => x.FtpPassword);
            Map(x => x.DirectoryOfImageFilesOnLocal);
            Map(x => x.StatusOfRun).Not.Nullable();
            Map(x => x.IsProjectOnDatabase).Not.Nullable();
            Map(x => x.Status).Not.Nullable();

            // Inverse leaves writing the foreign key to the child's reference, so adding a child
            // to this list without setting that reference does not link it.
            HasMany(x => x.ElevationZoneList)
                .Inverse()
                .Cascade.All();

            HasMany(x => x.VegetationZoneList)
                .Inverse()
                .Cascade.All();

            HasMany(x => x.PTWList)
                .Inverse()
                .Cascade.All();

            HasMany(x => x.EvaporationAverageList)
                .Inverse()
                .Cascade.All();

            HasMany(x => x.TemperatureAverageList)
                .Inverse()
                .Cascade.All();

            HasMany(x => x.PTWHourlyDataList)
                .Inverse()
                .Cascade.All();

            HasMany(x => x.FloodWarningList)
                .Inverse()
                .Cascade.All();

            // CatchmentParametersMap takes its primary key from this Catchment, so that row shares
            // the Catchment's id.
            HasOne(x => x.CatchmentParameters)
                .Cascade.All();

            HasOne(x => x.CatchmentInitialParameters)
                .Cascade.All();

            HasOne(x => x.Lake)
                .Cascade.All();

            HasOne(x => x.Simulation)
                .Cascade.All();

            HasOne(x => x.HesParameters)
                .Cascade.All();
        }
    }
}
