using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class describes the configuration of the internal structure of two composite
    /// data types to be mapped to each other at the sub-element level. This can include primitive
    /// and composite sub-elements.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    public partial interface ISubElementMapping : IAutosarObject
    {
        /// <summary>
        /// This is the first element to be mapped. It can be either an application or a implementation
        /// data type element.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ISubElementMapping_FirstElementsCollection FirstElements { get; }

        /// <summary>
        /// This is the second element to be mapped. It can be either an application or a implementation
        /// data type element.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ISubElementMapping_SecondElementsCollection SecondElements { get; }

        /// <summary>
        /// In order to be able to automatically map (read or write) two composite data
        /// type instances the content of text tables must be evaluated in case the base
        /// types of the sub-elements are different. This in addition to an eventually necessary computation method
        /// .
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ITextTableMappingCollection TextTableMappings { get; }
    }
}
