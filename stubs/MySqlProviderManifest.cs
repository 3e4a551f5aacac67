// Stand-in: the provider manifest of the small Entity Framework 6 provider in MySqlProviderServices.cs,
// with the store types that the model uses.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;

namespace Almuhasba.Stubs
{
    public class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>
        /// Only three store types are described, far fewer than a full MySQL provider manifest
        /// lists.
        /// </summary>
        const string Manifest =
            "<ProviderManifest Namespace='MySql' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>" +
            "<Type Name='int' PrimitiveTypeKind='Int32' />" +
            "<Type Name='tinyint' PrimitiveTypeKind='SByte' />" +
            "<Type Name='varchar' PrimitiveTypeKind='String'><FacetDescriptions>" +
            "<MaxLength Minimum='1' Maximum='65535' DefaultValue='255' Constant='false' />" +
            "<Unicode DefaultValue='true' Constant='true' /><FixedLength DefaultValue='false' Constant='true' />" +
            "</FacetDescriptions></Type></Types><Functions /></ProviderManifest>";

        public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(Manifest))) { }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(kind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every request throws here, whereas a full provider manifest answers store schema
            // definition and mapping requests.
            throw new NotSupportedException(informationType);
        }
    }
}
