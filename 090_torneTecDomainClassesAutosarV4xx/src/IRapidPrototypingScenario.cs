using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Implementation of a <tt>RptScenario</tt> Autosar entity.
    /// </summary> 
    public interface IRapidPrototypingScenario : IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        #region Properties
        #region /HostSystemRef

        /// <summary>
        /// Reference to the <tt>SystemId</tt> entity.
        /// This is the system of the RCP host which is executed together with the application.
        /// There is no one that provides this information, the system is just the base software for the RCP.
        /// </summary> 
        ISystemObjectRef HostSystemRef
        {
            // Names the host system run alongside the application; typed the same as RptSystemRef,
            // so only the role tells them apart.
            get;
        }

        #endregion

        #region /RptContainers

        /// <summary>
        /// Gets the collection of <tt><tt>RptContainers</tt>only.</tt>.
        /// </summary> 
        IRptContainerCollection RptContainers
        {
            // Get-only; containers are managed through the collection.
            get;
        }

        #endregion

        #region /RptProfiles

        /// <summary>
        /// Gets the collection of <tt><tt>RptProfiles</tt>only.</tt>.
        /// </summary> 
        IRptProfileCollection RptProfiles
        {
            // Get-only; profiles are managed through the collection.
            get;
        }

        #endregion
        #region /RptSystemRef

        /// <summary>
        /// Reference to the <tt>RptSystem</tt> entity.
        /// </summary> 
        ISystemObjectRef RptSystemRef
        {
            // Same reference type as HostSystemRef but with a different role.
            get;
        }
        #endregion
        #endregion
    }
}
