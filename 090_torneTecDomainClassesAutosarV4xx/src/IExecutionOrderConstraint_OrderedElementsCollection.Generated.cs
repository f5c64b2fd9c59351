/*
 * Declares the ordered elements collection of an execution order constraint. It holds mixed
 * subtypes and offers filtered views and typed creation methods for them.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutionOrderConstraint_OrderedElementsCollection: IAutosarObjectCollection<IExecutionOrderConstraint_OrderedElement>
    {
        new IExecutionOrderConstraint_OrderedElement this[string shortName] { get; set; }

        /// <summary>
        /// Returns a view limited to one subtype, where TSub must be a class that implements the
        /// ordered element interface.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IExecutionOrderConstraint_OrderedElement;
        TT AddNew<TT>(string shortName = null)
            where TT : class, IExecutionOrderConstraint_OrderedElement;
        /// <summary>
        /// Typed shortcuts for the three subtypes, each taking an optional short name just as
        /// AddNew&lt;TT&gt; does.
        /// </summary>
        IEocEventRef AddNewEocEventRef(string shortName = null);
        IEocExecutableEntityRef AddNewEocExecutableEntityRef(string shortName = null);
        IEocExecutableEntityRefGroup AddNewEocExecutableEntityRefGroup(string shortName = null);
    }
}
