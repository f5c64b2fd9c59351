using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Pattern of domain Id range marking a maximum and minmum value
    /// </summary>
    public interface IDdsDomainRange : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Max and Min are strings, so the code here checks neither order nor numeric form.
        /// </summary>
        string Max { get; set; }
        string Min { get; set; }
    }
}
