/*
 * Lazily builds and caches the descriptor for the IAbstractEvent interface. Besides names,
 * description, status and realized interfaces, it declares one property,
 * ActivationReasonRepresentationRef, whose value type is given by another helper's descriptor. The
 * whole object, property included, is built in one pass on the first read of TypeDescriptor, and
 * later reads return the cached instance unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specializes AbstractEvent.
    /// </summary>
    public class IAbstractEventHelper
    {
        /// <summary>
        /// Holds the cached descriptor once built; null only before the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAbstractEvent));
                    _typeDescriptor.XsdName = "IAbstractEvent";
                    _typeDescriptor.QualifiedName = "AbstractEvent";
                    _typeDescriptor.Description = "This meta-class represents the abstract ability to model an event that can be taken to implement application software or basic software in AUTOSAR.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads the getter while the field is already assigned, so the descriptor is
                    // added to its own realized list without building a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    Foundation.IPropertyDescriptor propertyDescriptor;
                    // AddNew gives back the property descriptor it creates, and the lines below
                    // fill that object in place. Setting fields on it before this call would have
                    // no target.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ActivationReasonRepresentationRef";
                    propertyDescriptor.XsdName = "ACTIVATION-REASON-REPRESENTATION-REF";
                    propertyDescriptor.QualifiedName = "AbstractEvent.activationReasonRepresentation";
                    propertyDescriptor.Description = "If the activationReasonRepresentation is referenced from the enclosing AbstractEvent this shall be taken as an indication that the latter contributes to the activating vector of this ExecutableEntity that owns the referenced ExecutableEntityActivationReason.";
                    // The property's allowed value type is the descriptor built by the
                    // object-reference helper, which is created on this read if it does not exist
                    // yet.
                    propertyDescriptor.TypeDescriptors.Add(V4xx.Implementation.IExecutableEntityActivationReasonObjectRefHelper.TypeDescriptor);
                    #region byOwnInternalInformation
                    // Lower bound 0 and upper bound 1 make the reference optional and allow at
                    // most one value.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    #endregion
                    propertyDescriptor.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
