/*
 * Declares the collection of parts inside an environmental condition formula. It has typed
 * factories for a nested formula and for data, data-element and mode conditions.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;

    public interface IDiagnosticEnvConditionFormula_PartsCollection : IAutosarObjectCollection<IDiagnosticEnvConditionFormula_Part>, IList<IDiagnosticEnvConditionFormula_Part>, ICollection<IDiagnosticEnvConditionFormula_Part>, IEnumerable<IDiagnosticEnvConditionFormula_Part>
    {
        /// <summary>
        /// Short-name lookup is read-only and returns the general referrable type.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// TSub is restricted to part types, so a view can cover, for example, only the mode
        /// conditions.
        /// </summary>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticEnvConditionFormula_Part;
        new TT AddNew<TT>() where TT : class, IDiagnosticEnvConditionFormula_Part;
        /// <summary>
        /// A nested formula added here can hold its own parts, which is how formula trees are
        /// built.
        /// </summary>
        new IDiagnosticEnvConditionFormula AddNewDiagnosticEnvConditionFormula();
        new IDiagnosticEnvDataCondition AddNewDiagnosticEnvDataCondition();
        new IDiagnosticEnvDataElementCondition AddNewDiagnosticEnvDataElementCondition();
        new IDiagnosticEnvModeCondition AddNewDiagnosticEnvModeCondition();
    }
}
