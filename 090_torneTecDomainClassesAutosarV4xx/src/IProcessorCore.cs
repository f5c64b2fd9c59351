using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of a <tt>Processor</tt> <tt>Core</tt> Autosar entity.
    /// </summary> 
    public interface IProcessorCore : IAutosarObject, IIdentifiable
    {
        #region Properties
        #region /CoreId

        /// <summary>
        /// This attribute identifies uniquely a core within a parent Processor.
        /// </summary> 
        string CoreId
        {
            // Kept as a string even though it identifies a core; uniqueness within the parent
            // processor is described in its summary but not enforced by this interface.
            get;
            set;
        }

        #endregion
        #endregion

    }

    /// <summary>
    /// Base interface for Implementation of a <tt>Processor</tt> <tt>Core</tt> Autosar entity collection.
    /// </summary> 
    public interface IProcessorCoreCollection : IAutosarObjectCollection<IProcessorCore>
    {
        #region Indexers

        /// <summary>
        /// Gets or sets the <tt>ProcessorCore</tt> with a given name.
        /// </summary> 
        /// <param name="shortName">Name of <tt>ProcessorCore</tt>.</param>
        /// <returns><tt>ProcessorCore</tt> with given name.</returns>
        new IProcessorCore this[string shortName]
        {
            // Typed lookup of a core by short name.
            get;
            // Assigning through a name stores the core under that short name.
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a new <tt>ProcessorCore</tt> as <tt>ProcessorCore</tt>subtype depending on the
        /// <tt>_kind</tt> and puts it into the parent's object collection.
        /// </summary> 
        IProcessorCore AddNew(string shortName = null);

        #endregion
    }
}
