using System.IO;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using SOLVIZA.Mappings;

namespace SOLVIZA_GUI.Session_Helper
{
    class SessionCreator
    {
        /// <summary>
        /// Creates the SessionFactory and returns it.
        /// Uses the database file path and the BuildSchema
        /// method below.
        /// </summary>
        /// <returns></returns>
        public static ISessionFactory CreateSessionFactory()
        {
            // The schema hook runs while the factory is built, so the database file is created
            // before any session is opened.
            return Fluently.Configure()
                .Database(SQLiteConfiguration.Standard
                .UsingFile(Builder.dbFilePath)
                .ShowSql())  //shows queries writen for sql server oparations at console output
                .Mappings(m =>
                              m.FluentMappings
                                  .AddFromAssemblyOf<CatchmentMap>())
                .ExposeConfiguration(BuildSchema)
                .BuildSessionFactory();
        }

        /// <summary>
        /// Specifies the Schema generation.
        /// Creates the DB based on our object model
        /// if the database file does not exist yet.
        /// </summary>
        public static void BuildSchema(NHibernate.Cfg.Configuration config)
        {
            // The file check keeps existing data: an existing database is never dropped or
            // recreated, and schema changes are not applied to it.
            if (!File.Exists(Builder.dbFilePath))
            {
                //Creates Database file, if database files has not exist until then
                new NHibernate.Tool.hbm2ddl.SchemaExport(config).Create(false, true);
            }
        }
    }
}
