/*
 * Lazily builds and caches the descriptor for the conditional wrapper around a group reference.
 * The wrapper realizes itself, the base object interface and the variation-point interface. It
 * holds one mandatory property whose type comes from
 * IConsumedProvidedServiceInstanceGroupObjectRefHelper. On a first read, that chain also builds
 * the object-ref descriptor and then the group descriptor, if neither has been read before.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class of IConsumedProvidedServiceInstanceGroupRefConditional.
    /// </summary>
    public class IConsumedProvidedServiceInstanceGroupRefConditionalHelper
    {

        #region Static Methods

        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get {
                    if (_typeDescriptor == null) {
		_typeDescriptor = new TypeDescriptor(typeof(IConsumedProvidedServiceInstanceGroupRefConditional));
        _typeDescriptor.XsdName = "IConsumedProvidedServiceInstanceGroupRefConditional";
        _typeDescriptor.QualifiedName = "ConsumedProvidedServiceInstanceGroupRefConditional";
        _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
        _typeDescriptor.IsInterface = true;
        _typeDescriptor.LifeCycleStatus = "valid";
        #region Realized Interface Descriptors
        // The self-reference resolves to the instance under construction, because the field is
        // already set.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        #endregion
        
            #region Properties
            IPropertyDescriptor prop_ConsumedProvidedServiceInstanceGroupRef = _typeDescriptor.PropertyDescriptors.AddNew();
            prop_ConsumedProvidedServiceInstanceGroupRef.Name = "ConsumedProvidedServiceInstanceGroupRef";
            prop_ConsumedProvidedServiceInstanceGroupRef.XsdName = "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF";
            // This QualifiedName is the bare target class name. It is not a Class.member path like
            // the ones on the group's own properties.
            prop_ConsumedProvidedServiceInstanceGroupRef.QualifiedName = "ConsumedProvidedServiceInstanceGroup";
            prop_ConsumedProvidedServiceInstanceGroupRef.TypeDescriptors.Add(IConsumedProvidedServiceInstanceGroupObjectRefHelper.TypeDescriptor);
            prop_ConsumedProvidedServiceInstanceGroupRef.LowerMultiplicity = 1;
            prop_ConsumedProvidedServiceInstanceGroupRef.UpperMultiplicity = 1;
            // Marks the single reference as part of the wrapper's identity. This is the only
            // property in these helpers with the flag set.
            prop_ConsumedProvidedServiceInstanceGroupRef.IsIdentityContributor = true;
            prop_ConsumedProvidedServiceInstanceGroupRef.LifeCycleStatus = "valid";
            #endregion
}
                    // Every call after the first returns this same cached instance.
                    return _typeDescriptor;
            }
                            }
            

        #endregion

    }
}
