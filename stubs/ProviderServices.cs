// Stand-in for the SQL Server side of FSDEntities: an EF6 provider that sends the context's SQL
// to MariaDB through MySqlConnector. The original talks to SQL Server, which cannot run here.
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Xml;
using MySqlConnector;

namespace BackEnd.Stubs;

/// <summary>EF6 provider services for the invariant name MySqlConnector.</summary>
public sealed class MySqlProviderServices : DbProviderServices
{
    public const string ProviderInvariantName = "MySqlConnector";

    // EF6 finds the provider through this public static "Instance" member.
    public static MySqlProviderServices Instance { get; } = new();

    private MySqlProviderServices()
    {
        // On .NET Core there is no machine.config DbProviderFactories section: let EF resolve
        // the ADO.NET factory (invariant name -> factory, factory -> invariant name) through us.
        AddDependencyResolver(new SingletonDependencyResolver<DbProviderFactory>(
            MySqlConnectorFactory.Instance, ProviderInvariantName));
        AddDependencyResolver(new SingletonDependencyResolver<IProviderInvariantName>(
            new InvariantName(ProviderInvariantName), MySqlConnectorFactory.Instance));
    }

    private sealed class InvariantName(string name) : IProviderInvariantName
    {
        public string Name { get; } = name;
    }

    /// <summary>
    /// Returns the server's own version string as the manifest token, whereas the SQL Server
    /// provider turns the version into a year token such as "2008" or "2012"; GetDbProviderManifest
    /// here ignores the token either way.
    /// </summary>
    protected override string GetDbProviderManifestToken(DbConnection connection)
    {
        var wasClosed = connection.State != ConnectionState.Open;
        if (wasClosed) connection.Open();
        try { return connection.ServerVersion; }
        finally { if (wasClosed) connection.Close(); }
    }

    protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        => new MySqlProviderManifest();

    protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
    {
        var command = new MySqlCommand();
        SqlGenerator.Generate(commandTree, command);
        return CreateCommandDefinition(command);
    }
}

public sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
{
    private const string ManifestXml = """
        <?xml version="1.0" encoding="utf-8"?>
        <ProviderManifest Namespace="MySql" xmlns="http://schemas.microsoft.com/ado/2006/04/edm/providermanifest">
          <Types>
            <Type Name="int" PrimitiveTypeKind="Int32" />
            <Type Name="bigint" PrimitiveTypeKind="Int64" />
            <Type Name="bit" PrimitiveTypeKind="Boolean" />
            <Type Name="bool" PrimitiveTypeKind="Boolean" />
            <Type Name="double" PrimitiveTypeKind="Double" />
            <Type Name="varchar" PrimitiveTypeKind="String">
              <FacetDescriptions>
                <MaxLength Minimum="1" Maximum="65535" DefaultValue="255" Constant="false" />
                <Unicode DefaultValue="true" Constant="true" />
                <FixedLength DefaultValue="false" Constant="true" />
              </FacetDescriptions>
            </Type>
            <Type Name="longtext" PrimitiveTypeKind="String">
              <FacetDescriptions>
                <MaxLength DefaultValue="2147483647" Constant="true" />
                <Unicode DefaultValue="true" Constant="true" />
                <FixedLength DefaultValue="false" Constant="true" />
              </FacetDescriptions>
            </Type>
            <Type Name="datetime" PrimitiveTypeKind="DateTime">
              <FacetDescriptions><Precision Minimum="0" Maximum="6" DefaultValue="0" Constant="false" /></FacetDescriptions>
            </Type>
            <Type Name="time" PrimitiveTypeKind="Time">
              <FacetDescriptions><Precision Minimum="0" Maximum="6" DefaultValue="0" Constant="false" /></FacetDescriptions>
            </Type>
            <Type Name="decimal" PrimitiveTypeKind="Decimal">
              <FacetDescriptions>
                <Precision Minimum="1" Maximum="65" DefaultValue="10" Constant="false" />
                <Scale Minimum="0" Maximum="30" DefaultValue="0" Constant="false" />
              </FacetDescriptions>
            </Type>
          </Types>
        </ProviderManifest>
        """;

    public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(ManifestXml))) { }

    /// <summary>
    /// Always throws, whereas the SQL Server manifest returns its store schema definition and
    /// mapping for these requests.
    /// </summary>
    protected override XmlReader GetDbInformation(string informationType)
        => throw new NotSupportedException("No store schema definition/mapping: " + informationType);

    public override TypeUsage GetEdmType(TypeUsage storeType)
    {
        var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
        var f = storeType.Facets;
        switch (storeType.EdmType.Name.ToLowerInvariant())
        {
            case "varchar":
                return f.TryGetValue("MaxLength", false, out var ml) && ml.Value is int len && !ml.IsUnbounded
                    ? TypeUsage.CreateStringTypeUsage(edm, true, false, len)
                    : TypeUsage.CreateStringTypeUsage(edm, true, false);
            case "longtext":
                return TypeUsage.CreateStringTypeUsage(edm, true, false);
            case "decimal":
                return f.TryGetValue("Precision", false, out var p) && p.Value is byte pb
                       && f.TryGetValue("Scale", false, out var s) && s.Value is byte sb
                    ? TypeUsage.CreateDecimalTypeUsage(edm, pb, sb)
                    : TypeUsage.CreateDecimalTypeUsage(edm);
            case "datetime":
                return TypeUsage.CreateDateTimeTypeUsage(edm, f.TryGetValue("Precision", false, out var dp) && dp.Value is byte b1 ? b1 : null);
            case "time":
                return TypeUsage.CreateTimeTypeUsage(edm, f.TryGetValue("Precision", false, out var tp) && tp.Value is byte b2 ? b2 : null);
            default:
                return TypeUsage.CreateDefaultTypeUsage(edm);
        }
    }

    public override TypeUsage GetStoreType(TypeUsage edmType)
    {
        var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
        var f = edmType.Facets;
        TypeUsage Default(string n) => TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[n]);
        switch (kind)
        {
            case PrimitiveTypeKind.Int32: return Default("int");
            case PrimitiveTypeKind.Int64: return Default("bigint");
            case PrimitiveTypeKind.Boolean: return Default("bit");
            case PrimitiveTypeKind.Double: return Default("double");
            case PrimitiveTypeKind.DateTime: return Default("datetime");
            case PrimitiveTypeKind.Time: return Default("time");
            case PrimitiveTypeKind.Decimal:
                return f.TryGetValue("Precision", false, out var p) && p.Value is byte pb && f.TryGetValue("Scale", false, out var s) && s.Value is byte sb
                    ? TypeUsage.CreateDecimalTypeUsage(StoreTypeNameToStorePrimitiveType["decimal"], pb, sb)
                    : Default("decimal");
            case PrimitiveTypeKind.String:
                return f.TryGetValue("MaxLength", false, out var ml) && ml.Value is int len && !ml.IsUnbounded && len <= 65535
                    ? TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["varchar"], true, false, len)
                    : TypeUsage.CreateStringTypeUsage(StoreTypeNameToStorePrimitiveType["longtext"], true, false);
            // Kinds other than the seven handled above, such as Guid, Binary or DateTimeOffset,
            // throw here, whereas the SQL Server provider maps them to uniqueidentifier, varbinary
            // and datetimeoffset.
            default: throw new NotSupportedException("EDM type not supported: " + kind);
        }
    }

    public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
    {
        escapeCharacter = '~';
        return true;
    }

    public override bool SupportsInExpression() => true;

    public override string EscapeLikeArgument(string argument)
        => argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
}
