namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
    using System;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Navigation;

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class HasReferenceTo : GenericNavigationQuery, IHasReferenceToCondition
    {
        PossibleValues byPropertyField;
        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);

        }
        #region IGenericReferenceCondition Members

        IPossibleValues IGenericReferenceCondition.ByProperty
        {
            get
            {
                return this.ByProperty;
            }
        }

        #endregion

        public HasReferenceTo()
        {
            this.byPropertyField = new PossibleValues();
        }

        public PossibleValues ByProperty
        {
            get
            {
                return this.byPropertyField;
            }
            set
            {
                this.byPropertyField = value;
            }
        }
    }

}
