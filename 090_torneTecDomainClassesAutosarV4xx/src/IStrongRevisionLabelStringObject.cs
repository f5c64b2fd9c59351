using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specifies a revision label of an identifiable element that has to be compared in a case sensitive way
    /// (e.g. "A123" differs from "a123"). This value is set at runtime, see [[RS_AR_00119]]
    /// 
    /// <BR />The real value consists of a sequence of alphanumerical characters separated by dots.
    /// 
    /// Tags: xml.globalElement=true
    /// </summary>
    public partial interface IStrongRevisionLabelStringObject : IAutosarObject
    {
        /// <summary>
        /// The value of this SW object
        /// </summary>
        string Value { get; set; }
    }
}
