// Stand-in for SQL Server: SQLite's provider manifest with the store type rowversion added.
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;
using System.Xml.Linq;

namespace SqlServerStandIn
{
    public class SqlServerStandInProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string RowVersion = "rowversion";

        public SqlServerStandInProviderManifest(DbProviderManifest sqliteManifest)
            : base(ManifestWithRowVersion(sqliteManifest))
        {
            SQLiteManifest = sqliteManifest;
        }

        public DbProviderManifest SQLiteManifest { get; private set; }

        /// <summary>
        /// SQLite's own manifest XML, with rowversion as an 8-byte binary type.
        /// </summary>
        private static XmlReader ManifestWithRowVersion(DbProviderManifest sqliteManifest)
        {
            XDocument manifest;
            using (var stream = sqliteManifest.GetType().Assembly.GetManifestResourceStream("System.Data.SQLite.SQLiteProviderServices.ProviderManifest.xml"))
            {
                manifest = XDocument.Load(stream);
            }
            var ns = manifest.Root.Name.Namespace;
            manifest.Root.Element(ns + "Types").Add(
                new XElement(ns + "Type", new XAttribute("Name", RowVersion), new XAttribute("PrimitiveTypeKind", "Binary"),
                    new XElement(ns + "FacetDescriptions",
                        new XElement(ns + "MaxLength", new XAttribute("DefaultValue", 8), new XAttribute("Constant", true)),
                        new XElement(ns + "FixedLength", new XAttribute("DefaultValue", true), new XAttribute("Constant", true)))));
            return manifest.CreateReader();
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            if (storeType.EdmType.Name == RowVersion)
            {
                return TypeUsage.CreateBinaryTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Binary), true, 8);
            }
            return SQLiteManifest.GetEdmType(storeType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            return SQLiteManifest.GetStoreType(edmType);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            return SQLiteManifest.GetInformation(informationType);
        }
    }
}
