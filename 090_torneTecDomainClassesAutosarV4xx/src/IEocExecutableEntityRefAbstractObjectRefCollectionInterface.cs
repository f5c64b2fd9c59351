using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEocExecutableEntityRefAbstractObjectRef</c> collection
    /// </summary>
    public partial interface IEocExecutableEntityRefAbstractObjectRefCollection : IAutosarObjectCollection<IEocExecutableEntityRefAbstractObjectRef>
    {
        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <returns>The new element</returns>
        new IEocExecutableEntityRefAbstractObjectRef AddNew();
    }
}
