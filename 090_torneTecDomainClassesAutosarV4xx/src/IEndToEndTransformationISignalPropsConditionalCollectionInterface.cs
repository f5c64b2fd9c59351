using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEndToEndTransformationISignalPropsConditional</c> collection
    /// </summary>
    public partial interface IEndToEndTransformationISignalPropsConditionalCollection : IAutosarObjectCollection<IEndToEndTransformationISignalPropsConditional>
    {
        /// <summary>
        /// Accessor for elements identified by short name
        /// </summary>
        /// <value>Item</value>
        /// <returns>EndToEndTransformationISignalProps</returns>
        new IAutosarReferrableObject this[string shortName]   // indexer method
        {
            // Read-only lookup typed as the base referrable object.
            get;
        }

        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <returns>The new element</returns>
        new IEndToEndTransformationISignalPropsConditional AddNew();
    }
}
