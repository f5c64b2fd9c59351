namespace CYREVIK.XIL.Implementation.ManifestReader.Version2_1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1", IsNullable=false)]
    public partial class ImplementationManifest {
        
        private NetTestbenchImplementationType[] netTestbenchImplementationField;
        
        private PyTestbenchImplementationType[] pyTestbenchImplementationField;
        
        private NetFrameworkImplementationType[] netFrameworkImplementationField;
            
        private PyFrameworkImplementationType[] pyFrameworkImplementationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NetTestbenchImplementation")]
        public NetTestbenchImplementationType[] NetTestbenchImplementation {
            get {
                return this.netTestbenchImplementationField;
            }
            set {
                this.netTestbenchImplementationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PyTestbenchImplementation")]
        public PyTestbenchImplementationType[] PyTestbenchImplementation {
            get {
                return this.pyTestbenchImplementationField;
            }
            set {
                this.pyTestbenchImplementationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NetFrameworkImplementation")]
        public NetFrameworkImplementationType[] NetFrameworkImplementation {
            get {
                return this.netFrameworkImplementationField;
            }
            set {
                this.netFrameworkImplementationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PyFrameworkImplementation")]
        public PyFrameworkImplementationType[] PyFrameworkImplementation {
            get {
                return this.pyFrameworkImplementationField;
            }
            set {
                this.pyFrameworkImplementationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PyTestbenchImplementationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetTestbenchImplementationType))]
    public partial class TestbenchImplementationType {
        
        private string vendorNameField;
        
        private string productNameField;
        
        private string productVersionField;
        
        private string xILVersionField;

        private string sortableProductVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string XILVersion {
            get {
                return this.xILVersionField;
            }
            set {
                this.xILVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string SortableProductVersion
        {
            get
            {
                return this.sortableProductVersionField;
            }
            set
            {
                this.sortableProductVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PyFrameworkImplementationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetFrameworkImplementationType))]
    public partial class FrameworkImplementationType {
        
        private string vendorNameField;
        
        private string productVersionField;
        
        private string xILVersionField;

        private string sortableProductVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string XILVersion {
            get {
                return this.xILVersionField;
            }
            set {
                this.xILVersionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string SortableProductVersion
        {
            get
            {
                return this.sortableProductVersionField;
            }
            set
            {
                this.sortableProductVersionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1")]
    public partial class PyFrameworkImplementationType : FrameworkImplementationType {
        
        private string[] libPathsField;
        
        private string frameworkClassModulNameField;
        
        private string frameworkClassNameField;

        private string technologyVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LibPath", IsNullable=false)]
        public string[] LibPaths {
            get {
                return this.libPathsField;
            }
            set {
                this.libPathsField = value;
            }
        }
        
        /// <remarks/>
        public string FrameworkClassModulName {
            get {
                return this.frameworkClassModulNameField;
            }
            set {
                this.frameworkClassModulNameField = value;
            }
        }
        
        /// <remarks/>
        public string FrameworkClassName {
            get {
                return this.frameworkClassNameField;
            }
            set {
                this.frameworkClassNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TechnologyVersion
        {
            get
            {
                return this.technologyVersionField;
            }
            set
            {
                this.technologyVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1")]
    public partial class NetFrameworkImplementationType : FrameworkImplementationType {
        
        private string assemblyNameField;
        
        private string assemblyVersionField;
        
        private string assemblyKeyTokenField;
        
        private string assemblyCultureField;
        
        private string assemblyPathField;
        
        private string frameworkClassNameField;

        private string technologyVersionField;
        
        /// <remarks/>
        public string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                this.assemblyNameField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyVersion {
            get {
                return this.assemblyVersionField;
            }
            set {
                this.assemblyVersionField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyKeyToken {
            get {
                return this.assemblyKeyTokenField;
            }
            set {
                this.assemblyKeyTokenField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyCulture {
            get {
                return this.assemblyCultureField;
            }
            set {
                this.assemblyCultureField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyPath {
            get {
                return this.assemblyPathField;
            }
            set {
                this.assemblyPathField = value;
            }
        }

        /// <remarks/>
        public string FrameworkClassName {
            get {
                return this.frameworkClassNameField;
            }
            set {
                this.frameworkClassNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TechnologyVersion
        {
            get
            {
                return this.technologyVersionField;
            }
            set
            {
                this.technologyVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1")]
    public partial class NetTestbenchImplementationType : TestbenchImplementationType {
        
        private string assemblyNameField;
        
        private string assemblyVersionField;
        
        private string assemblyKeyTokenField;
        
        private string assemblyCultureField;
        
        private string assemblyPathField;
        
        private string testbenchClassNameField;

        private string technologyVersionField;
        
        /// <remarks/>
        public string AssemblyName {
            get {
                return this.assemblyNameField;
            }
            set {
                this.assemblyNameField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyVersion {
            get {
                return this.assemblyVersionField;
            }
            set {
                this.assemblyVersionField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyKeyToken {
            get {
                return this.assemblyKeyTokenField;
            }
            set {
                this.assemblyKeyTokenField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyCulture {
            get {
                return this.assemblyCultureField;
            }
            set {
                this.assemblyCultureField = value;
            }
        }
        
        /// <remarks/>
        public string AssemblyPath {
            get {
                return this.assemblyPathField;
            }
            set {
                this.assemblyPathField = value;
            }
        }
        
        /// <remarks/>
        public string TestbenchClassName {
            get {
                return this.testbenchClassNameField;
            }
            set {
                this.testbenchClassNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TechnologyVersion
        {
            get
            {
                return this.technologyVersionField;
            }
            set
            {
                this.technologyVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cyrevik.net/XIL/ImplementationManifest/2.1")]
    public partial class PyTestbenchImplementationType : TestbenchImplementationType {
        
        private string[] libPathsField;
        
        private string testbenchClassModulNameField;
        
        private string testbenchClassNameField;

        private string technologyVersionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LibPath", IsNullable=false)]
        public string[] LibPaths {
            get {
                return this.libPathsField;
            }
            set {
                this.libPathsField = value;
            }
        }
        
        /// <remarks/>
        public string TestbenchClassModulName {
            get {
                return this.testbenchClassModulNameField;
            }
            set {
                this.testbenchClassModulNameField = value;
            }
        }
        
        /// <remarks/>
        public string TestbenchClassName {
            get {
                return this.testbenchClassNameField;
            }
            set {
                this.testbenchClassNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TechnologyVersion
        {
            get
            {
                return this.technologyVersionField;
            }
            set
            {
                this.technologyVersionField = value;
            }
        }
    }
}
