// Stand-in for SQL Server, which can't run here: an EF6 provider registered under the invariant
// name "Npgsql" that lets EF's own SQL Server provider write the SQL, turns that SQL into
// PostgreSQL's and runs it through Npgsql, with PostGIS computing geography distances.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Spatial;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace TordaTro.Stubs.Database
{
    public sealed class PostgresProviderServices : DbProviderServices
    {
        public static readonly PostgresProviderServices Instance = new PostgresProviderServices();

        // EF's managed spatial services: DbGeography keeps its well-known text without SQL Server's
        // native spatial library.
        private static readonly object ManagedSpatialServices = typeof(DbSpatialServices).Assembly
            .GetType("System.Data.Entity.Spatial.DefaultSpatialServices")
            .GetField("Instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        // Names of the geography columns of the store model, read back as well-known text.
        private static readonly HashSet<string> GeographyColumns = new HashSet<string>();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub always reports the 2012 manifest token whatever server the connection
            // reaches, whereas EF's SQL Server provider derives the token from the connected
            // server's version.
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var geographyColumns = commandTree.MetadataWorkspace.GetItems<EntityType>(DataSpace.SSpace)
                .SelectMany(e => e.Properties).Where(p => p.TypeName == "geography").Select(p => p.Name).ToList();
            lock (GeographyColumns)
            {
                GeographyColumns.UnionWith(geographyColumns);
            }
            var sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new NpgsqlCommand(SqlTranslator.ToPostgres(sqlCommand.CommandText, geographyColumns));
            foreach (DbParameter sqlParameter in sqlCommand.Parameters)
            {
                var parameter = new NpgsqlParameter { ParameterName = sqlParameter.ParameterName, Direction = sqlParameter.Direction };
                // Geography values go as well-known text, so only the other types keep theirs.
                if (sqlParameter.DbType != System.Data.DbType.Object)
                {
                    parameter.DbType = sqlParameter.DbType;
                }
                command.Parameters.Add(parameter);
            }
            return CreateCommandDefinition(command);
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            var geography = value as DbGeography;
            base.SetDbParameterValue(parameter, parameterType, geography != null ? geography.AsText() : value);
        }

        protected override DbSpatialDataReader GetDbSpatialDataReader(DbDataReader fromReader, string manifestToken)
        {
            return new WktSpatialDataReader(fromReader);
        }

        public override object GetService(Type type, object key)
        {
            return type == typeof(DbSpatialServices) ? ManagedSpatialServices : base.GetService(type, key);
        }

        private sealed class WktSpatialDataReader : DbSpatialDataReader
        {
            private readonly DbDataReader _reader;

            public WktSpatialDataReader(DbDataReader reader)
            {
                _reader = reader;
            }

            public override DbGeography GetGeography(int ordinal)
            {
                return DbGeography.FromText(_reader.GetString(ordinal), DbGeography.DefaultCoordinateSystemId);
            }

            public override DbGeometry GetGeometry(int ordinal)
            {
                // Geometry always throws here and IsGeometryColumn always answers false, while
                // EF's SQL Server provider reads geometry columns as DbGeometry.
                throw new NotSupportedException("The model maps no geometry columns.");
            }

            public override bool IsGeographyColumn(int ordinal)
            {
                lock (GeographyColumns)
                {
                    return _reader.GetFieldType(ordinal) == typeof(string) && GeographyColumns.Contains(_reader.GetName(ordinal));
                }
            }

            public override bool IsGeometryColumn(int ordinal)
            {
                return false;
            }
        }
    }
}
