using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
using torneTec.AutosarCompare.Core.Messages;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OR))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NOT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AND))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericValueCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WithValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WithType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WithRole))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WithName))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WithRootComment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericNavigationQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasMatch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasDependencyFrom))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasDependencyTo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasReferenceTo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasReferenceFromProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasReferenceFromObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasTarget))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasParent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasSibling))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HasChild))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericBoolCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsValueType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsSplittable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsSatisfyingGlobalQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsResolvedDifference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsReferenceProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsOrphan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsOrderedCollectionElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsOrderedCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsMinorDifference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsIndirectDifference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsCollectionElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsCollection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IsAnyDifference))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public abstract class AbstractCondition : ICondition, IMessageable
    {
        /// <inheritdoc/>
        [XmlIgnore]
        public int Hits { get; set; } = 0;

        /// <inheritdoc/>
        public virtual void Accept(IConditionVisitor visitor)
        {
            throw new UnexpectedTypeException(GetType());
        }

        /// <inheritdoc/>
        public string NameForMessages { get; set; }

        /// <inheritdoc/>
        public MessageParameter ToMessageParameter => new(NameForMessages);

        /// <summary>
        /// Element id
        /// </summary>
        public uint Id { get; set; }

        /// <summary>
        /// Id counter
        /// </summary>
        private static uint IdCounter = 1;

        /// <summary>
        /// Constructor for XmlSerializer
        /// </summary>
        protected AbstractCondition()
        {
            Id = IdCounter; IdCounter++;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable = true)]
    public class AND : AbstractCondition, IAndCondition
    {

        private System.Collections.Generic.List<AbstractCondition> itemsField;

        /// <inheritdoc/>
        IEnumerable<ICondition> IAndCondition.Items => Items;

        /// <inheritdoc/>
        /// <param name="visitor"/>
        public override void Accept(IConditionVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <remarks/>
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
        public System.Collections.Generic.List<AbstractCondition> Items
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
        public AND()
        {
            itemsField = new System.Collections.Generic.List<AbstractCondition>();
        }
    }
}
