using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IEocExecutableEntityRefGroupObjectRef</c> collection
    /// </summary>
    public partial interface IEocExecutableEntityRefGroupObjectRefCollection : IAutosarObjectCollection<IEocExecutableEntityRefGroupObjectRef>
    {
        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <returns>The new element</returns>
        new IEocExecutableEntityRefGroupObjectRef AddNew();
    }
}
