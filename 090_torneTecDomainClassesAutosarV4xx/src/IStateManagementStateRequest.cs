using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IStateManagementStateRequest : IMultilanguageReferrable
    {
        /// <summary>
        /// This role is used to reference the R-Port-Prototype containing the executable’s port
        /// to communicate via state requests.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef StateRequestPortIref { get; set; }

        /// <summary>
        /// Convenience method to create a new sub element of type IRPortPrototypeInExecutableInstanceRef
        /// for assigning its property value to the StateRequestPortIref property.
        /// 
        /// <BR />This role is used to reference the R-Port-Prototype containing the executable’s port
        /// to communicate via state requests.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreateStateRequestPortIref();
    }
}
