namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
    using System;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class IsResolvedDifference : GenericBoolCondition, IIsResolvedDifferenceCondition
    {
        PossibleValues resolvedByField;
        PossibleValues resolvedWithField;

        #region IIsResolvedDifferenceCondition Members

        IPossibleValues IIsResolvedDifferenceCondition.ResolvedBy
        {
            get { return ResolvedBy; }
        }

        IPossibleValues IIsResolvedDifferenceCondition.ResolvedWith
        {
            get { return ResolvedWith; }
        }

        #endregion

        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }

        public IsResolvedDifference()
        {
            this.resolvedWithField = new PossibleValues();
            this.resolvedByField = new PossibleValues();
        }

        public PossibleValues ResolvedBy
        {
            get
            {
                return this.resolvedByField;
            }
            set
            {
                this.resolvedByField = value;
            }
        }
        
        public PossibleValues ResolvedWith
        {
            get
            {
                return this.resolvedWithField;
            }
            set
            {
                this.resolvedWithField = value;
            }
        }
        
    }

}
