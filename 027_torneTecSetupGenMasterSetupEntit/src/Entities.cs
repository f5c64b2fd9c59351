namespace torneTec.SetupGen.MasterSetup.Entities
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torneTec.SetupGen.MasterSetup.Entities")]
    public class OsType {
        
        private OsTypeOSName oSNameField;
        
        private byte spField;
        
        private bool warnField;
        
        public OsTypeOSName OSName {
            get {
                return this.oSNameField;
            }
            set {
                this.oSNameField = value;
            }
        }
        
        public byte SP {
            get {
                return this.spField;
            }
            set {
                this.spField = value;
            }
        }
        
        public bool Warn {
            get {
                return this.warnField;
            }
            set {
                this.warnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torneTec.SetupGen.MasterSetup.Entities")]
    public class EulaDialogType {
        
        private string uniqueEulaNameField;
        
        private string eulaVersionField;
        
        private byte sequenceNumberField;
        
        private string dlgTitleField;
        
        private string navigationNameField;
        
        private string loadFileNameField;
        
        public string UniqueEulaName {
            get {
                return this.uniqueEulaNameField;
            }
            set {
                this.uniqueEulaNameField = value;
            }
        }
        
        public string EulaVersion {
            get {
                return this.eulaVersionField;
            }
            set {
                this.eulaVersionField = value;
            }
        }
        
        public byte SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        public string DlgTitle {
            get {
                return this.dlgTitleField;
            }
            set {
                this.dlgTitleField = value;
            }
        }
        
        public string NavigationName {
            get {
                return this.navigationNameField;
            }
            set {
                this.navigationNameField = value;
            }
        }
        
        public string LoadFileName {
            get {
                return this.loadFileNameField;
            }
            set {
                this.loadFileNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsProductFeatureType {
        
        private string mainProductCodeField;
        
        private string featurePathField;
        
        private string diskCostTargetMbField;
        
        private string diskCostSystemMbField;
        
        public string MainProductCode {
            get {
                return this.mainProductCodeField;
            }
            set {
                this.mainProductCodeField = value;
            }
        }
        
        public string FeaturePath {
            get {
                return this.featurePathField;
            }
            set {
                this.featurePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DiskCostTargetMb {
            get {
                return this.diskCostTargetMbField;
            }
            set {
                this.diskCostTargetMbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string DiskCostSystemMb {
            get {
                return this.diskCostSystemMbField;
            }
            set {
                this.diskCostSystemMbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsProductSetType {
        
        private string uniqueProductSetNameField;
        
        private bool? multiInstanceField;

        private bool multiInstanceFieldSpecified;

        private string uiNameField;
        
        private string uiProdSetDescriptionField;
        
        private string uiImageField;
        
        private byte sortOrderField;
        
        private string additionalDiskCostTargetMbField;
        
        private string additionalDiskCostSystemMbField;
        
        private string[] dsProductUiNamesField;
        
        private DsProductFeatureType[] dsProductFeaturesField;
        
        private DsProductSetTypeProductSetDependencies productSetDependenciesField;
        
        private string[] eulasField;

        private bool? sessionManagerIncludedField;

        private bool sessionManagerIncludedFieldSpecified;

        private bool? runSessionManagerDefaultField;

        private bool runSessionManagerDefaultFieldSpecified;


        public string UniqueProductSetName {
            get {
                return this.uniqueProductSetNameField;
            }
            set {
                this.uniqueProductSetNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? MultiInstance {
            get {
                return this.multiInstanceField;
            }
            set {
                this.multiInstanceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiInstanceSpecified
        {
            get { return this.multiInstanceFieldSpecified; }
            set { this.multiInstanceFieldSpecified = value; }
        }

        public string UiName {
            get {
                return this.uiNameField;
            }
            set {
                this.uiNameField = value;
            }
        }
        
        public string UiProdSetDescription {
            get {
                return this.uiProdSetDescriptionField;
            }
            set {
                this.uiProdSetDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UiImage {
            get {
                return this.uiImageField;
            }
            set {
                this.uiImageField = value;
            }
        }
        
        public byte SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AdditionalDiskCostTargetMb {
            get {
                return this.additionalDiskCostTargetMbField;
            }
            set {
                this.additionalDiskCostTargetMbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string AdditionalDiskCostSystemMb {
            get {
                return this.additionalDiskCostSystemMbField;
            }
            set {
                this.additionalDiskCostSystemMbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] DsProductUiNames {
            get {
                return this.dsProductUiNamesField;
            }
            set {
                this.dsProductUiNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DsProductFeature", IsNullable=false)]
        public DsProductFeatureType[] DsProductFeatures {
            get {
                return this.dsProductFeaturesField;
            }
            set {
                this.dsProductFeaturesField = value;
            }
        }
        
        public DsProductSetTypeProductSetDependencies ProductSetDependencies {
            get {
                return this.productSetDependenciesField;
            }
            set {
                this.productSetDependenciesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] Eulas {
            get {
                return this.eulasField;
            }
            set {
                this.eulasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? SessionManagerIncluded {
            get {
                return this.sessionManagerIncludedField;
            }
            set {
                this.sessionManagerIncludedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SessionManagerIncludedSpecified
        {
            get { return this.sessionManagerIncludedFieldSpecified; }
            set { this.sessionManagerIncludedFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? RunSessionManagerDefault {
            get {
                return this.runSessionManagerDefaultField;
            }
            set {
                this.runSessionManagerDefaultField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RunSessionManagerDefaultSpecified
        {
            get { return this.runSessionManagerDefaultFieldSpecified; }
            set { this.runSessionManagerDefaultFieldSpecified = value; }
        }        
    }
}
