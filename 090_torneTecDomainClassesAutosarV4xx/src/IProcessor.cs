using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of an <tt>Ecu</tt> <tt>Instance</tt> <tt>Processor</tt>
    /// Autosar entity.
    /// </summary> 
    public interface IProcessor : IAutosarObject, IIdentifiable
    {
        #region Properties

        #region /Cores

        /// <summary>
        /// Gets the collection of <tt><tt>Cores</tt>only.</tt>.
        /// </summary> 
        IProcessorCoreCollection Cores
        {
            // Cores are owned by this processor; CoreId only has to be unique inside this
            // collection.
            get;
        }

        #endregion
        #endregion

    }

    /// <summary>
    /// Base interface for Implementation of an <tt>Ecu</tt> <tt>Instance</tt> <tt>Processor</tt>
    /// Autosar entity collection.
    /// </summary> 
    public interface IProcessorCollection : IAutosarObjectCollection<IProcessor>
    {
        #region Indexers

        /// <summary>
        /// Gets or sets the <tt>Processor</tt> with a given name.
        /// </summary> 
        /// <param name="shortName">Name of <tt>Processor</tt>.</param>
        /// <returns><tt>Processor</tt> with given name.</returns>
        new IProcessor this[string shortName]
        {
            // Typed indexer hiding the base one, looked up by short name.
            get;
            // Assigning through a name stores the processor under that short name.
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a new <tt>Processor</tt> as <tt>Processor</tt>subtype depending on the
        /// <tt>_kind</tt> and puts it into the parent's object collection.
        /// </summary> 
        IProcessor AddNew(string shortName = null);

        #endregion
    }
}
