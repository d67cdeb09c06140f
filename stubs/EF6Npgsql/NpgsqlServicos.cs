// Stand-in EF6 provider for PostgreSQL, written for this project (no served package gives EF6 one).
// It covers only what the project sends; anything else throws NotSupportedException.
// This file: the provider services EF finds through the static Instance; commands go to Npgsql.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using Npgsql;

namespace EF6Npgsql
{
    public sealed class NpgsqlServicos : DbProviderServices
    {
        public static readonly NpgsqlServicos Instance = new NpgsqlServicos();

        private static readonly NpgsqlManifesto manifesto = new NpgsqlManifesto();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "PostgreSQL";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return manifesto;
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand comando = NpgsqlFactory.Instance.CreateCommand();
            new GeradorSql(comando, providerManifest).Gerar(commandTree);
            return CreateCommandDefinition(comando);
        }
    }
}
