using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Generic <c>IErrorTracerNeeds_TracedFailure</c> collection
    /// </summary>
    public partial interface IErrorTracerNeeds_TracedFailuresCollection : IAutosarObjectCollection<IErrorTracerNeeds_TracedFailure>
    {
        /// <summary>
        /// Accessor for elements identified by short name
        /// </summary>
        /// <value>Item</value>
        /// <returns>TracedFailures</returns>
        new IErrorTracerNeeds_TracedFailure this[string shortName]   // indexer declaration
        {
            // Typed short-name lookup that hides the base indexer.
            get;
            // Assigning stores the failure under that short name.
            set;
        }

        /// <summary>
        /// Gives a view that holds only failures of type TSub.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IErrorTracerNeeds_TracedFailure;

        /// <summary>
        /// Create a new element in the collection
        /// </summary>
        /// <param name="shortName">Optional short name. Omit to have a reasonable default choosen.</param>
        /// <returns>The new element</returns>
        TT AddNew<TT>(string shortName = null)
            where TT : class, IErrorTracerNeeds_TracedFailure;

        /// <summary>
        /// Create a new <c>DevelopmentError</c> element add add it to the collection.
        /// </summary>
        /// <param name="shortName">Optional short name. Omit to have a reasonable default choosen.</param>
        /// <returns>The new <c>DevelopmentError</c> element</returns>
        IDevelopmentError AddNewDevelopmentError(string shortName = null);
        /// <summary>
        /// Create a new <c>RuntimeError</c> element add add it to the collection.
        /// </summary>
        /// <param name="shortName">Optional short name. Omit to have a reasonable default choosen.</param>
        /// <returns>The new <c>RuntimeError</c> element</returns>
        IRuntimeError AddNewRuntimeError(string shortName = null);
        /// <summary>
        /// Create a new <c>TransientFault</c> element add add it to the collection.
        /// </summary>
        /// <param name="shortName">Optional short name. Omit to have a reasonable default choosen.</param>
        /// <returns>The new <c>TransientFault</c> element</returns>
        ITransientFault AddNewTransientFault(string shortName = null);
    }
}
