namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    public class IndirectMatchRule : AbstractMatchRule, Interfaces.MatchRules.IIndirectMatchRule {
        
        private IndirectMatchRuleQuery queryField;

        Interfaces.ICondition Interfaces.IObjectWithQuery.Query => this.Query.Item;

        public IndirectMatchRule() {
            this.queryField = new IndirectMatchRuleQuery();
        }

        public IndirectMatchRuleQuery Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
    }
}
