namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
    using System.ComponentModel;
    using System;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class IsOrphan : GenericBoolCondition, IIsOrphanCondition
    {
        ConditionSideEnum sideField;

        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }

        public IsOrphan()
        {
            this.sideField = ConditionSideEnum.AtLeastOne;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(ConditionSideEnum.AtLeastOne)]
        public ConditionSideEnum Side
        {
            get
            {
                return this.sideField;
            }
            set
            {
                this.sideField = value;
            }
        }
    }

}
