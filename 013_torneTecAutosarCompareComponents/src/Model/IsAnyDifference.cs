namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
    using System;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class IsAnyDifference : GenericBoolCondition, IIsAnyDifferenceCondition
    {
        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
