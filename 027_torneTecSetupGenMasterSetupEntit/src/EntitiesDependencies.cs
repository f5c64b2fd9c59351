namespace torneTec.SetupGen.MasterSetup.Entities
{
    using System.Xml.Serialization;

    // Element types of Entities.cs that its schema generated into another file of the sources,
    // which is missing: written from the element names that Entities.cs uses.

    /// <summary>
    /// Operating systems that a master setup can name in its OS checks.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://torneTec.SetupGen.MasterSetup.Entities")]
    public enum OsTypeOSName {
        Windows10,
        Windows11,
        WindowsServer2016,
        WindowsServer2019,
        WindowsServer2022,
    }

    /// <summary>
    /// Product sets that a product set depends on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsProductSetTypeProductSetDependencies {

        private string[] uniqueProductSetNameField;

        [System.Xml.Serialization.XmlElementAttribute("UniqueProductSetName")]
        public string[] UniqueProductSetName {
            get {
                return this.uniqueProductSetNameField;
            }
            set {
                this.uniqueProductSetNameField = value;
            }
        }
    }
}
