/*
 * Builds the metadata descriptor for the IPersistencyDeploymentElement interface on first read,
 * then returns that same instance on every later read. The getter creates the descriptor and fills
 * in its names, description and status. It then lists the interfaces the type realizes by reading
 * other helpers' TypeDescriptor properties, and last it adds one optional UpdateStrategy property
 * descriptor. Reading those other helpers may start their own one-time construction.
 */
using System;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary cref="IPersistencyDeploymentElement">
    /// This abstract meta-class serves as a base class for concrete classes representing different aspects of elements of a PersistencyDeployment.
    ///</summary>
    public class IPersistencyDeploymentElementHelper
    {
        /// <summary>
        /// Holds the cached descriptor. It stays null until the first read of TypeDescriptor, and
        /// the getter never assigns it again after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        /// Static "Lazy initialized" Property TypeDescriptor 
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other setup. This lets the self-reference
                    // below find a non-null value and get back this partly built descriptor,
                    // instead of entering the construction block again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDeploymentElement));
                    _typeDescriptor.XsdName = "IPersistencyDeploymentElement";
                    _typeDescriptor.QualifiedName = "PersistencyDeploymentElement";
                    _typeDescriptor.Description = "This abstract meta-class serves as a base class for concrete classes representing different aspects of elements of a [ARMetaClass{PersistencyDeployment}].";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first among the interfaces it realizes. Because
                    // the field is already set, this read returns the instance that is still being
                    // built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptorUpdateStrategy = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorUpdateStrategy.Name = "UpdateStrategy";
                    propertyDescriptorUpdateStrategy.XsdName = "UPDATE-STRATEGY";
                    propertyDescriptorUpdateStrategy.QualifiedName = "PersistencyDeploymentElement.updateStrategy";
                    propertyDescriptorUpdateStrategy.Description = "This attribute can be used to specify the update strategy of the respective PersistencyDeploymentElement.";
                    // A lower multiplicity of 0 and an upper of 1 make UpdateStrategy optional and
                    // single-valued. No type descriptor is attached to it, only its names,
                    // description and status.
                    propertyDescriptorUpdateStrategy.LowerMultiplicity = 0;
                    propertyDescriptorUpdateStrategy.UpperMultiplicity = 1;
                    propertyDescriptorUpdateStrategy.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
