using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEthGlobalTimeManagedCouplingPort</c> collection
    /// </summary>
    public partial interface IEthGlobalTimeManagedCouplingPortCollection : IAutosarObjectCollection<IEthGlobalTimeManagedCouplingPort>
    {
        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <returns>The new element</returns>
        new IEthGlobalTimeManagedCouplingPort AddNew();
    }
}
