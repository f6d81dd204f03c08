/*
 * Maps CalculatedDatas to a table that shares its primary key with PTW, giving at most one row per
 * PTW; the key and the association are reached through non-public members by name via
 * Reveal.Member.
 */
using SOLVIZA.Entities;
using FluentNHibernate;
using FluentNHibernate.Mapping;

namespace SOLVIZA.Mappings
{
    public class CalculatedDatasMap : ClassMap<CalculatedDatas>
    {
        public CalculatedDatasMap()
        {
            // The key is copied from the associated PTW's id on insert, so PTW must be set before
            // saving.
            Id(Reveal.Member<CalculatedDatas>("PTWId")).GeneratedBy.Foreign("PTW");
            Map(x => x.Date);
            Map(x => x.TemperatureMean);
            Map(x => x.Actual_E);
            Map(x => x.PET);
            Map(x => x.SnowMelt);
            Map(x => x.SnowPack);
            Map(x => x.SoilMoisture);
            Map(x => x.QGenerated);
            Map(x => x.QWT);
            Map(x => x.Recharge);
            Map(x => x.SLZ);
            Map(x => x.SUZ);
            Map(x => x.UncorrectedPET);
            Map(x => x.WC);
            Map(x => x.InSoil);
            Map(x => x.P_zone);
            Map(x => x.T_zone);
            // Constrained makes this row's key reference PTW's key.
            HasOne<PTW>(Reveal.Member<CalculatedDatas, PTW>("PTW")).Constrained().ForeignKey();
        }
    }
}
