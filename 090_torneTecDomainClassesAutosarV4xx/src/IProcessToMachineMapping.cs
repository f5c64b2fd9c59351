using System.Linq;
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of a <tt>ProcessToMachineMapping</tt> Autosar entity.
    /// </summary> 
    public interface IProcessToMachineMapping : IAutosarObject, IIdentifiable
    {
        #region Properties
        #region /DesignRef

        /// <summary>
        /// Reference to the <tt>ProcessDesignToMachineDesignMapping</tt> entity.
        /// </summary> 
        IProcessDesignToMachineDesignMappingObjectRef DesignRef
        {
            // Links this deployment-level mapping back to its design-level counterpart.
            get;
        }

        #endregion

        #region /MachineRef

        /// <summary>
        /// Reference to the <tt>Machine</tt> entity.
        /// </summary> 
        IMachineObjectRef MachineRef
        {
            // Get-only like every reference here; callers set the target on the returned object
            // instead of replacing it.
            get;
        }

        #endregion

        #region /NonOsModuleInstantiationRef

        /// <summary>
        /// Reference to the <tt>NonOsModuleInstantiation</tt> entity.
        /// </summary> 
        INonOsModuleInstantiationObjectRef NonOsModuleInstantiationRef
        {
            // Third kind of mapped entity, alongside ProcessRef, handled the same way.
            get;
        }

        #endregion

        #region /PersistencyCentralStorageUri

        /// <summary>
        /// Path to a central persistency storage information folder specifying where data should be written to and be read from during startup.
        /// </summary> 
        string PersistencyCentralStorageUri
        {
            // Plain string path; the interface does not check that the value forms a valid URI.
            get;
            set;
        }

        #endregion

        #region /ProcessRef

        /// <summary>
        /// Reference to the <tt>Process</tt> entity.
        /// </summary> 
        IProcessObjectRef ProcessRef
        {
            // The process being placed on MachineRef.
            get;
        }

        #endregion

        #region /ShallNotRunOnRefs

        /// <summary>
        /// Reference to a list of <tt>ProcessorCore</tt> entities.
        /// The referenced ProcessorCore entities shalln ot run the Process.
        /// </summary> 
        IProcessorCoreObjectRefCollection ShallNotRunOnRefs
        {
            // Core exclusion list. Nothing at this level stops the same core from also appearing
            // in ShallRunOnRefs, so consumers have to decide which list wins.
            get;
        }
        #endregion

        #region /ShallRunOnRefs

        /// <summary>
        /// Reference to a list of <tt>ProcessorCore</tt> entities.
        /// The referenced ProcessorCore entities shall run the Process.
        /// </summary> 
        IProcessorCoreObjectRefCollection ShallRunOnRefs
        {
            // Core inclusion list; an empty collection places no restriction from this list.
            get;
        }
        #endregion
        #endregion

    }

    /// <summary>
    /// Base interface for Implementation of a <tt>ProcessToMachineMapping</tt> Autosar entity collection.
    /// </summary> 
    public interface IProcessToMachineMappingCollection : IAutosarObjectCollection<IProcessToMachineMapping>
    {
        #region Indexers

        /// <summary>
        /// Gets or sets the <tt>ProcessToMachineMapping</tt> with a given name.
        /// </summary> 
        /// <param name="shortName">Name of <tt>ProcessToMachineMapping</tt>.</param>
        /// <returns><tt>ProcessToMachineMapping</tt> with given name.</returns>
        new IProcessToMachineMapping this[string shortName]
        {
            // Looks up by short name; the new modifier hides the base indexer so callers get the
            // specific element type.
            get;
            // Assigning through a name stores the mapping under that short name.
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a new <tt>ProcessToMachineMapping</tt> as <tt>ProcessToMachineMapping</tt>subtype depending on the
        /// <tt>_kind</tt> and puts it into the parent's object collection.
        /// </summary> 
        IProcessToMachineMapping AddNew(string shortName = null);

        #endregion
    }
}
