/*
 * Declares the collection of mode elements held by an environmental condition. It has short-name
 * lookup and factories for BSW and SWC mode elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;

    public interface IDiagnosticEnvironmentalCondition_ModeElementsCollection : IAutosarObjectCollection<IDiagnosticEnvironmentalCondition_ModeElement>, IList<IDiagnosticEnvironmentalCondition_ModeElement>, ICollection<IDiagnosticEnvironmentalCondition_ModeElement>, IEnumerable<IDiagnosticEnvironmentalCondition_ModeElement>
    {
        /// <summary>
        /// Unlike the other collections here, the indexer returns the item type and also has a
        /// setter.
        /// </summary>
        new IDiagnosticEnvironmentalCondition_ModeElement this[string shortName] { get; set; }
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticEnvironmentalCondition_ModeElement;
        /// <summary>
        /// The short name is optional and defaults to null, so an element can be created without
        /// naming it.
        /// </summary>
        new TT AddNew<TT>(string shortName = null) where TT : class, IDiagnosticEnvironmentalCondition_ModeElement;
        new IDiagnosticEnvBswModeElement AddNewDiagnosticEnvBswModeElement(string shortName = null);
        new IDiagnosticEnvSwcModeElement AddNewDiagnosticEnvSwcModeElement(string shortName = null);
    }
}
