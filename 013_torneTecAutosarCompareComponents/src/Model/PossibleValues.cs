namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    public class PossibleValues : Interfaces.Condition.IPossibleValues
    {
        private System.Collections.Generic.List<string> valueField;

        private ValueListKindEnum kindField;

        private bool isRegExField;

        private bool isCaseSensitiveField;

        public IEnumerable<string> Values => this.Value ?? Enumerable.Empty<string>();

        public PossibleValues() {
            this.valueField = new System.Collections.Generic.List<string>();
            this.kindField = ValueListKindEnum.Whitelist;
            this.isRegExField = false;
            this.isCaseSensitiveField = true;
        }

        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public System.Collections.Generic.List<string> Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ValueListKindEnum.Whitelist)]
        public ValueListKindEnum Kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsRegEx {
            get {
                return this.isRegExField;
            }
            set {
                this.isRegExField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsCaseSensitive {
            get {
                return this.isCaseSensitiveField;
            }
            set {
                this.isCaseSensitiveField = value;
            }
        }

        /// <summary>
        /// The short name of this item for messages and short naming
        /// May not be a unique identifier
        /// </summary>
        [XmlIgnore]
        public string NameForMessages { get; internal set; }

        public torneTec.AutosarCompare.Core.Messages.MessageParameter ToMessageParameter => new torneTec.AutosarCompare.Core.Messages.MessageParameter(this.NameForMessages);
    }
}
