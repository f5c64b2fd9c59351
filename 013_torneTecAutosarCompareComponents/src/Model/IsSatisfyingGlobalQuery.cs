namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition.Bool;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    public partial class IsSatisfyingGlobalQuery : GenericBoolCondition, IIsSatisfyingGlobalQueryCondition
    {
        private string nameField;

        private bool injectSelectedSideField;

        private bool inheritSelectedSideField;

        public IsSatisfyingGlobalQuery()
        {
            injectSelectedSideField = false;

            inheritSelectedSideField = false;
        }

        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }

        public ObjectWithQuery SubQuery { get; set; }

        ISubQuery IIsSatisfyingGlobalQueryCondition.SubQuery => SubQuery;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool InjectSelectedSide
        {
            get
            {
                return injectSelectedSideField;
            }
            set
            {
                injectSelectedSideField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool InheritSelectedSide
        {
            get
            {
                return inheritSelectedSideField;
            }
            set
            {
                inheritSelectedSideField = value;
            }
        }
    }
}
