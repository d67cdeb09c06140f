// Stand-in EF6 provider for PostgreSQL, written for this project (no served package gives EF6 one).
// It covers only what the project sends; anything else throws NotSupportedException.
// This file: the provider manifest, mapping the EDM types the entities use to PostgreSQL types
// (ProviderManifest.xml, embedded).
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace EF6Npgsql
{
    public sealed class NpgsqlManifesto : DbXmlEnabledProviderManifest
    {
        public NpgsqlManifesto()
            : base(XmlReader.Create(typeof(NpgsqlManifesto).Assembly.GetManifestResourceStream("EF6Npgsql.ProviderManifest.xml")))
        {
        }

        /// <summary>List.Contains comes as one "x IN (...)" instead of nested ORs.</summary>
        public override bool SupportsInExpression()
        {
            return true;
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every informationType throws here, including the store schema definition and
            // mapping. A full EF6 provider returns those for database-first tooling.
            throw new NotSupportedException("EF6Npgsql: no store schema information (" + informationType + ").");
        }

        /// <summary>PostgreSQL type → EDM type, keeping length, precision and scale.</summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var tipo = (PrimitiveType)storeType.EdmType;
            var edm = PrimitiveType.GetEdmPrimitiveType(tipo.PrimitiveTypeKind);
            switch (tipo.Name)
            {
                case "varchar":
                    int? tamanho = Faceta(storeType, "MaxLength");
                    return tamanho.HasValue ? TypeUsage.CreateStringTypeUsage(edm, true, false, tamanho.Value)
                                            : TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "text":
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "numeric":
                    return TypeUsage.CreateDecimalTypeUsage(edm, (byte)(Faceta(storeType, "Precision") ?? 18), (byte)(Faceta(storeType, "Scale") ?? 2));
                case "bytea":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        /// <summary>EDM type → PostgreSQL type: String → varchar(n) or text, Decimal → numeric(p,s).</summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var tipo = edmType.EdmType as PrimitiveType;
            if (tipo == null)
                throw new NotSupportedException("EF6Npgsql: type " + edmType.EdmType.Name + " not supported.");
            switch (tipo.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Padrao("bool");
                case PrimitiveTypeKind.Int16: return Padrao("int2");
                case PrimitiveTypeKind.Int32: return Padrao("int4");
                case PrimitiveTypeKind.Int64: return Padrao("int8");
                case PrimitiveTypeKind.Single: return Padrao("float4");
                case PrimitiveTypeKind.Double: return Padrao("float8");
                case PrimitiveTypeKind.Guid: return Padrao("uuid");
                case PrimitiveTypeKind.DateTime: return Padrao("timestamp");
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(StoreTypeNameToStorePrimitiveType["bytea"], false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["numeric"],
                        (byte)(Faceta(edmType, "Precision") ?? 18), (byte)(Faceta(edmType, "Scale") ?? 2));
                case PrimitiveTypeKind.String:
                    int? tamanho = Faceta(edmType, "MaxLength");
                    return tamanho.HasValue
                        ? TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, tamanho.Value)
                        : TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["text"], true, false);
                default:
                    // Primitive kinds such as Byte, Time and DateTimeOffset end here and throw. A
                    // full PostgreSQL provider maps them to store types.
                    throw new NotSupportedException("EF6Npgsql: type " + tipo.PrimitiveTypeKind + " not supported.");
            }
        }

        private TypeUsage Padrao(string nome)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[nome]);
        }

        /// <summary>Value of a facet, null when absent, unset or unbounded.</summary>
        private static int? Faceta(TypeUsage tipo, string nome)
        {
            Facet faceta;
            if (!tipo.Facets.TryGetValue(nome, false, out faceta) || faceta.IsUnbounded || faceta.Value == null)
                return null;
            return Convert.ToInt32(faceta.Value);
        }
    }
}
