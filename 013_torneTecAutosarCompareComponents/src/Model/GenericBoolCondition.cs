namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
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
    public abstract class GenericBoolCondition : AbstractCondition
    {
    }
}
