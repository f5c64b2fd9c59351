using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a structure for specifying transport protocol port range.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface IStreamFilterPortRange : IAutosarObject
    {
        /// <summary>
        /// The maximum value for a transport protocol port range.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Max { get; set; }

        /// <summary>
        /// The minimum value for a transport protocol port range.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Min { get; set; }
    }
}
