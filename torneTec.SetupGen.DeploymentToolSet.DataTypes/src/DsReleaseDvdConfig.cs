namespace torneTec.SetupGen.DeploymentToolSet.DataTypes
{
    using System.Xml.Serialization;
    using torneTec.SetupGen.MasterSetup.Entities;

    /// <summary>
    /// Content of a DVDInfo.xml: the release DVD, its product sets and EULAs (element types from
    /// torneTec.SetupGen.MasterSetup.Entities).
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    [XmlRoot("DsReleaseDvdConfig", Namespace = "http://torneTec.SetupGen.MasterSetup.Entities", IsNullable = false)]
    public class DsReleaseDvdConfig
    {
        public string DvdId { get; set; }

        public string DVDVersion { get; set; }

        public string GlobalDiskCostSystemMb { get; set; }

        public string UnSupportedSourcePathChars { get; set; }

        public DsReleaseDvdConfigDsSelection DsSelection { get; set; }

        [XmlArrayItem("DsEulaConfiguration", IsNullable = false)]
        public EulaDialogType[] DsEulaConfigurations { get; set; }
    }

    /// <summary>
    /// The product sets that a release DVD offers.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsReleaseDvdConfigDsSelection
    {
        [XmlArrayItem("DsProductSetDefinition", IsNullable = false)]
        public DsProductSetType[] DsProductSetDefinitions { get; set; }
    }

    /// <summary>
    /// Content of a SetupInfo.xml.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlRoot("SetupInfo", Namespace = "http://torneTec.SetupGen.MasterSetup.Entities", IsNullable = false)]
    public class SetupInfo
    {
        public string Version { get; set; }
    }
}
