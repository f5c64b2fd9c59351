using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Model
{
    /// <summary>
    /// A rule that yields whether a thing matches
    /// </summary>
    [System.SerializableAttribute()]
    [XmlInclude(typeof(IndirectMatchRule))]
    [XmlInclude(typeof(DirectMatchRule))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.4.0.32990")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1")]
    [XmlRootAttribute(Namespace="http://www.tornetec.com/XMLSchema/AutosarCompare/V1", IsNullable=true)]
    public abstract class AbstractMatchRule : IdentifiableObject
    {        
    }
}
