// Stand-in for an Entity Framework 4 store provider for SQLite, which no package registry serves
// for this platform. Connections and commands are Mono.Data.Sqlite's; this provider adds the
// provider services Entity Framework asks for: a provider manifest and SQL for the command trees
// that this program's model produces (reads, lazy loads, inserts, updates and deletes).
// Registered in Web.config under system.data/DbProviderFactories as "SqliteEntityProvider".
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Mono.Data.Sqlite;

namespace SqliteProviders
{
    public sealed class SqliteProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly SqliteProviderFactory Instance = new SqliteProviderFactory();

        static SqliteProviderFactory()
        {
            // Mono's System.Data.Entity lacks the XML schemas it validates metadata with;
            // EntityFramework.dll carries the same schemas under the same resource names.
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                    ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                    : null;
        }

        public override DbConnection CreateConnection()
        {
            return new SqliteConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new SqliteConnectionStringBuilder();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? SqliteProviderServices.Instance : null;
        }
    }

    internal sealed class SqliteProviderServices : DbProviderServices
    {
        internal static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new SqliteCommand();
            foreach (var parameter in commandTree.Parameters)
            {
                // Entity Framework sets each value by the tree's own parameter name.
                command.Parameters.Add(new SqliteParameter(parameter.Key));
            }
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Returns the same token for every connection without opening it, where a full
            // provider derives the token from the connection's store version.
            return "3";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqliteProviderManifest();
        }
    }

    internal sealed class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        // The store types the model's SSDL uses, one for each primitive type the entities have.
        private const string ManifestXml =
            "<ProviderManifest Namespace=\"SQLite\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
            "<Type Name=\"int\" PrimitiveTypeKind=\"Int32\" />" +
            "<Type Name=\"nvarchar\" PrimitiveTypeKind=\"String\"><FacetDescriptions>" +
            "<MaxLength Minimum=\"1\" Maximum=\"2147483647\" DefaultValue=\"2147483647\" Constant=\"false\" />" +
            "<Unicode DefaultValue=\"true\" Constant=\"true\" /><FixedLength DefaultValue=\"false\" Constant=\"true\" />" +
            "</FacetDescriptions></Type>" +
            "<Type Name=\"decimal\" PrimitiveTypeKind=\"Decimal\"><FacetDescriptions>" +
            "<Precision Minimum=\"1\" Maximum=\"38\" DefaultValue=\"18\" Constant=\"false\" />" +
            "<Scale Minimum=\"0\" Maximum=\"38\" DefaultValue=\"2\" Constant=\"false\" />" +
            "</FacetDescriptions></Type>" +
            "<Type Name=\"datetime\" PrimitiveTypeKind=\"DateTime\"><FacetDescriptions>" +
            "<Precision Minimum=\"0\" Maximum=\"7\" DefaultValue=\"3\" Constant=\"false\" />" +
            "</FacetDescriptions></Type>" +
            "</Types></ProviderManifest>";

        public SqliteProviderManifest()
            : base(XmlReader.Create(new StringReader(ManifestXml)))
        {
        }

        /// <summary>
        /// Only the primitive kind is mapped. Facets such as a decimal's precision and scale or a
        /// string's maximum length are not carried over, unlike the facet mapping a full provider's
        /// manifest does in GetEdmType and GetStoreType.
        /// </summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return Usage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveTypeKind kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            PrimitiveType storeType = GetStoreTypes().FirstOrDefault(type => type.PrimitiveTypeKind == kind);
            if (storeType == null)
            {
                throw new NotSupportedException("No SQLite store type for " + kind + ".");
            }
            return Usage(storeType);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws, where a full provider returns its store schema
            // definition and mapping XML for these requests.
            throw new NotSupportedException(informationType);
        }

        private static TypeUsage Usage(PrimitiveType type)
        {
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(type, true, false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(type);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(type, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(type);
            }
        }
    }
}
