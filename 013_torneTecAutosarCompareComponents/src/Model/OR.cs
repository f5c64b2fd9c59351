namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
    using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    public partial class OR : AbstractCondition, IOrCondition
    {
        private List<AbstractCondition> itemsField;

        public OR()
        {
            itemsField = new List<AbstractCondition>();
        }

        IEnumerable<ICondition> IOrCondition.Items => Items;

        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }

        [System.Xml.Serialization.XmlElementAttribute("AND", typeof(AND))]
        [System.Xml.Serialization.XmlElementAttribute("HasChild", typeof(HasChild))]
        [System.Xml.Serialization.XmlElementAttribute("HasDependencyFrom", typeof(HasDependencyFrom))]
        [System.Xml.Serialization.XmlElementAttribute("HasDependencyTo", typeof(HasDependencyTo))]
        [System.Xml.Serialization.XmlElementAttribute("HasMatch", typeof(HasMatch))]
        [System.Xml.Serialization.XmlElementAttribute("HasParent", typeof(HasParent))]
        [System.Xml.Serialization.XmlElementAttribute("HasReferenceFromObject", typeof(HasReferenceFromObject))]
        [System.Xml.Serialization.XmlElementAttribute("HasReferenceFromProperty", typeof(HasReferenceFromProperty))]
        [System.Xml.Serialization.XmlElementAttribute("HasReferenceTo", typeof(HasReferenceTo))]
        [System.Xml.Serialization.XmlElementAttribute("HasSibling", typeof(HasSibling))]
        [System.Xml.Serialization.XmlElementAttribute("HasTarget", typeof(HasTarget))]
        [System.Xml.Serialization.XmlElementAttribute("IsAnyDifference", typeof(IsAnyDifference))]
        [System.Xml.Serialization.XmlElementAttribute("IsCollection", typeof(IsCollection))]
        [System.Xml.Serialization.XmlElementAttribute("IsCollectionElement", typeof(IsCollectionElement))]
        [System.Xml.Serialization.XmlElementAttribute("IsIndirectDifference", typeof(IsIndirectDifference))]
        [System.Xml.Serialization.XmlElementAttribute("IsMinorDifference", typeof(IsMinorDifference))]
        [System.Xml.Serialization.XmlElementAttribute("IsOrderedCollection", typeof(IsOrderedCollection))]
        [System.Xml.Serialization.XmlElementAttribute("IsOrderedCollectionElement", typeof(IsOrderedCollectionElement))]
        [System.Xml.Serialization.XmlElementAttribute("IsOrphan", typeof(IsOrphan))]
        [System.Xml.Serialization.XmlElementAttribute("IsReferenceProperty", typeof(IsReferenceProperty))]
        [System.Xml.Serialization.XmlElementAttribute("IsResolvedDifference", typeof(IsResolvedDifference))]
        [System.Xml.Serialization.XmlElementAttribute("IsSatisfyingGlobalQuery", typeof(IsSatisfyingGlobalQuery))]
        [System.Xml.Serialization.XmlElementAttribute("IsSplittable", typeof(IsSplittable))]
        [System.Xml.Serialization.XmlElementAttribute("IsValueType", typeof(IsValueType))]
        [System.Xml.Serialization.XmlElementAttribute("NOT", typeof(NOT))]
        [System.Xml.Serialization.XmlElementAttribute("OR", typeof(OR))]
        [System.Xml.Serialization.XmlElementAttribute("WithName", typeof(WithName))]
        [System.Xml.Serialization.XmlElementAttribute("WithRole", typeof(WithRole))]
        [System.Xml.Serialization.XmlElementAttribute("WithRootComment", typeof(WithRootComment))]
        [System.Xml.Serialization.XmlElementAttribute("WithType", typeof(WithType))]
        [System.Xml.Serialization.XmlElementAttribute("WithValue", typeof(WithValue))]
        public List<AbstractCondition> Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }
    }
}
