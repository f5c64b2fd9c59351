/*
 * Builds and caches the type descriptor for IIndicatorStatusNeeds on first read. The getter stores
 * a new descriptor in the static field, sets its names, and registers seven realized interface
 * descriptors. It then adds one optional property, Type, which has no element type registered.
 * Each helper descriptor used here runs its own lazy setup the first time it is read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IIndicatorStatusNeeds.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IIndicatorStatusNeeds.
    /// </remarks>
    public class IIndicatorStatusNeedsHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Null until TypeDescriptor is first read; from then on it holds the single shared
        /// descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the descriptor before anything else lets the self-reference in the
                    // realized-interface list return this instance without recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIndicatorStatusNeeds));
                    _typeDescriptor.XsdName = @"IIndicatorStatusNeeds";
                    _typeDescriptor.QualifiedName = @"IndicatorStatusNeeds";
                    _typeDescriptor.Description = "This meta-class shall be taken to signal a service use case that affects the indicator status.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Seven realized interfaces are added, starting with this descriptor itself
                    // and ending with AutosarObject. Reading each helper's TypeDescriptor may
                    // build that descriptor on the spot.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndicatorStatusNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Type is the only property descriptor this interface adds; it gets no entry
                    // in its TypeDescriptors list.
                    IPropertyDescriptor descriptorType = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorType.Name = @"Type";
                    descriptorType.XsdName = @"TYPE";
                    descriptorType.QualifiedName = @"IndicatorStatusNeeds.type";
                    descriptorType.Description = "Defines the type of the indicator.";
                    // Multiplicity 0..1 makes Type optional and single-valued.
                    descriptorType.LowerMultiplicity = 0;
                    descriptorType.UpperMultiplicity = 1;
                    descriptorType.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
