using System.Collections.Generic;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RuleSetMatchRules {
        
        private List<AbstractMatchRule> itemsField;

        
        /// <summary>
        /// Constructor
        /// </summary>
        public RuleSetMatchRules()
        {
            this.itemsField = new List<AbstractMatchRule>();
        }

        /// <summary>
        /// The rules available for this rule set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DirectMatchRule", typeof(DirectMatchRule))]
        [System.Xml.Serialization.XmlElementAttribute("IndirectMatchRule", typeof(IndirectMatchRule))]
        public List<AbstractMatchRule> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
