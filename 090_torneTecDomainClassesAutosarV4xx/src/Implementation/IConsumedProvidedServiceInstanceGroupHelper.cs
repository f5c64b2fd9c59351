/*
 * Builds the metadata descriptor for the IConsumedProvidedServiceInstanceGroup interface once, on
 * first read, and returns that same object on every later read. The getter first creates the
 * descriptor and stores it in the static field. It then fills in the names, the list of realized
 * interfaces and two property descriptors, one for consumed instance references and one for
 * provided instance references. The field is set before any filling starts. So any read that comes
 * back into this getter during the build, including the descriptor's own self-reference, gets the
 * half-built object instead of starting a second build.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class of IConsumedProvidedServiceInstanceGroup.
    /// </summary>
    public class IConsumedProvidedServiceInstanceGroupHelper
    {

        #region Static Methods

        /// <summary>
        /// Holds the one shared descriptor. It is null until TypeDescriptor is first read, and
        /// nothing in this class resets it afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get {
                    if (_typeDescriptor == null) {
		_typeDescriptor = new TypeDescriptor(typeof(IConsumedProvidedServiceInstanceGroup));
        _typeDescriptor.XsdName = "IConsumedProvidedServiceInstanceGroup";
        _typeDescriptor.QualifiedName = "ConsumedProvidedServiceInstanceGroup";
        _typeDescriptor.Description = "The AUTOSAR ServiceDiscovery is able to start and to stop ClientServices and ServerServices,respectively, at runtime. A SdServiceGroup contains several ClientServices and ServerServices, respectively.";
        _typeDescriptor.IsInterface = true;
        _typeDescriptor.LifeCycleStatus = "valid";
        #region Realized Interface Descriptors
        // This reads this same getter. The field is already non-null at this point, so the call
        // returns the object under construction instead of recursing without end. As a result the
        // descriptor lists itself first among its realized interfaces.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        #endregion
        
            #region Properties
            // AddNew appends a fresh property descriptor and returns it, and each setting below is
            // applied through that returned reference. The entries end up in this order: consumed
            // first, then provided.
            IPropertyDescriptor prop_ConsumedServiceInstances = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_ConsumedServiceInstances.Name = "ConsumedServiceInstances";
            prop_ConsumedServiceInstances.XsdName = "CONSUMED-SERVICE-INSTANCES";
            prop_ConsumedServiceInstances.QualifiedName = "ConsumedProvidedServiceInstanceGroup.consumedServiceInstance";
            prop_ConsumedServiceInstances.Description = "This reference assigns a set of ProvidedServiceInstances to the ConsumedProvidedServiceInstanceGroup. This property was modified due to atpVariation (DirectedAssociationPattern).";
            prop_ConsumedServiceInstances.TypeDescriptors.Add(IConsumedServiceInstanceRefConditionalHelper.TypeDescriptor);
            // A lower bound of 0 and an upper bound of int.MaxValue make this reference list
            // optional and unbounded.
            prop_ConsumedServiceInstances.LowerMultiplicity = 0;
            prop_ConsumedServiceInstances.UpperMultiplicity = int.MaxValue;
            prop_ConsumedServiceInstances.IsSplitable = true;
            // The split key holds two comma-separated paths: the referenced instance and the
            // variation point's short label.
            prop_ConsumedServiceInstances.Splitkey = "consumedServiceInstance.consumedServiceInstance, consumedServiceInstance.variationPoint.shortLabel";
            // The postBuild binding time matches the variation note in the description. The
            // provided list below repeats the same multiplicity, split and binding settings.
            prop_ConsumedServiceInstances.LatestBindingTime = "postBuild";
            prop_ConsumedServiceInstances.LifeCycleStatus = "valid";
            IPropertyDescriptor prop_ProvidedServiceInstances = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_ProvidedServiceInstances.Name = "ProvidedServiceInstances";
            prop_ProvidedServiceInstances.XsdName = "PROVIDED-SERVICE-INSTANCES";
            prop_ProvidedServiceInstances.QualifiedName = "ConsumedProvidedServiceInstanceGroup.providedServiceInstance";
            prop_ProvidedServiceInstances.Description = "This reference assigns a set of ConsumedServiceInstances to the ConsumedProvidedServiceInstanceGroup. This property was modified due to atpVariation (DirectedAssociationPattern).";
            prop_ProvidedServiceInstances.TypeDescriptors.Add(IProvidedServiceInstanceRefConditionalHelper.TypeDescriptor);
            prop_ProvidedServiceInstances.LowerMultiplicity = 0;
            prop_ProvidedServiceInstances.UpperMultiplicity = int.MaxValue;
            prop_ProvidedServiceInstances.IsSplitable = true;
            prop_ProvidedServiceInstances.Splitkey = "providedServiceInstance.providedServiceInstance, providedServiceInstance.variationPoint.shortLabel";
            prop_ProvidedServiceInstances.LatestBindingTime = "postBuild";
            prop_ProvidedServiceInstances.LifeCycleStatus = "valid";
            #endregion
}
                    // After the first call, reads skip the block above and return the cached
                    // descriptor directly.
                    return _typeDescriptor;
            }
                            }
            

        #endregion

    }
}
