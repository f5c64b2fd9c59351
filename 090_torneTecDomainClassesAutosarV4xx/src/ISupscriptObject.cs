using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the generalized version of superscripted text.
    /// 
    /// Tags: xml.globalElement=true
    /// </summary>
    public partial interface ISupscriptObject : IAutosarObject
    {
        /// <summary>
        /// The value of this SW object
        /// </summary>
        string Value { get; set; }
    }
}
