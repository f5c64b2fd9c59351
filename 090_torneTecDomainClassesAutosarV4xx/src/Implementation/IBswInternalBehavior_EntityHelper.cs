/*
 * Builds and caches the metadata descriptor for IBswInternalBehavior_Entity, the choice-collection
 * element interface whose valid members are the called, interrupt and schedulable BSW entities.
 * The static getter fills in names, description, status and realized interfaces on first read and
 * returns the same instance afterwards; it defines no properties of its own.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:<br />
    ///     BswCalledEntity<br />
    ///     BswInterruptEntity<br />
    ///     BswSchedulableEntity
    /// </summary>
    public class IBswInternalBehavior_EntityHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then the cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor that describes the type IBswInternalBehavior_Entity.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswInternalBehavior_Entity));
                    _typeDescriptor.XsdName = "IBswInternalBehavior_Entity";
                    // Here QualifiedName equals XsdName, both keeping the "I" prefix and the
                    // "_Entity" suffix.
                    _typeDescriptor.QualifiedName = "IBswInternalBehavior_Entity";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:\r\n    BswCalledEntity\r\n    BswInterruptEntity\r\n    BswSchedulableEntity";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Self first, then the module-entity and executable-entity interfaces, then
                    // the shared identifiable and referrable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswInternalBehavior_EntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the cached descriptor, whose PropertyDescriptors list holds no entries
                // because none are added above.
                return _typeDescriptor;
            }
        }
    }
}
