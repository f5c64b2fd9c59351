namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectWithQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WorkItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DependencyDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractMatchRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndirectMatchRule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectMatchRule))]
    public abstract class IdentifiableObject : torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.IIdentifiableObject
    {
        private string descriptionField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string NameForMessages => this.Name;

        public torneTec.AutosarCompare.Core.Messages.MessageParameter ToMessageParameter => new torneTec.AutosarCompare.Core.Messages.MessageParameter(this.Name);
    }
}
