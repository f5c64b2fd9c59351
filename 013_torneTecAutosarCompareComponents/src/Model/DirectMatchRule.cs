namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    public class DirectMatchRule : AbstractMatchRule, Interfaces.MatchRules.IDirectMatchRule {
        
        private string typeField;

        private System.Collections.Generic.List<string> propertyField;

        public DirectMatchRule() {
            this.propertyField = new System.Collections.Generic.List<string>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Property", DataType="normalizedString")]
        public System.Collections.Generic.List<string> Property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }

        public string TypeName => this.Type;

        public IEnumerable<string> IdentifyingProperties => this.Property;
    }
}
