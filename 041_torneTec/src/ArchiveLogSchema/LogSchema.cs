namespace torneTec.ArchiveLogSchema
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Archive : EntityBase<Archive>
    {
        /// <remarks/>
        public Decryption Decryption
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlArrayItemAttribute("File", IsNullable = false)]
        public System.Collections.Generic.List<File> FileList
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ProductName
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string SourcePath
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string DecryptRoot
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        [DefaultValueAttribute("1.0")]
        public string SchemaVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Archive"/> class with the default schema version.
        /// </summary>
        public Archive()
        {
            this.FileList = new List<File>();
            this.Decryption = new Decryption();
            this.SchemaVersion = "1.0";
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Decryption : EntityBase<Decryption>
    {
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool State
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DateTime DateTime
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Version
        {
            get;
            set;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Unpacker
        {
            get;
            set;
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class File : EntityBase<File>
    {
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Path
        {
            get;
            set;
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FileList : EntityBase<FileList>
    {
        /// <remarks/>
        [XmlElementAttribute("File")]
        public System.Collections.Generic.List<File> File
        {
            set;
            get;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileList"/> class.
        /// </summary>
        public FileList()
        {
            this.File = new List<File>();
        }
    }
}
