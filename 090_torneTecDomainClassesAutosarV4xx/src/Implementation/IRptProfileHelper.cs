/*
 * Builds the metadata descriptor for the IRptProfile interface on first read of TypeDescriptor and
 * caches it in a static field for all later reads. Besides names, description and life-cycle
 * status, it lists six realized interface descriptors, this descriptor itself among them. It also
 * defines five optional, single-valued properties. Two of these properties point at the
 * C-identifier descriptor, so reading this getter for the first time also builds the
 * ICIdentifierHelper descriptor if no code has read it yet. Descriptors built here are shared by
 * reference, so other helpers that list this one see any change made to it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRptProfileHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; afterwards it holds the only descriptor
        /// this class returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first means the self-reference added to the realized
                    // interface list reads this same object back from the getter rather than
                    // building a second one.
                    _typeDescriptor = new TypeDescriptor(typeof(IRptProfile));
                    _typeDescriptor.XsdName = "IRptProfile";
                    _typeDescriptor.QualifiedName = "RptProfile";
                    _typeDescriptor.Description = @"The RptProfile describes the common properties of a Rapid Prototyping method.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized interfaces are added one by one in this order, and each
                    // helper's getter builds its own descriptor on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // property descriptors
                    IPropertyDescriptor propertyDescriptor;
 
                    // MaxServicePointId [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The maximum and minimum service point id properties are set up alike, as
                    // optional values with at most one entry each. Neither gets a type descriptor
                    // attached.
                    propertyDescriptor.Name = "MaxServicePointId";
                    propertyDescriptor.XsdName = "MAX-SERVICE-POINT-ID";
                    propertyDescriptor.QualifiedName = "RptProfile.maxServicePointId";
                    propertyDescriptor.Description = @"Highest service point id useable for RTE generated service points.";
                    // A lower bound of 0 lets the element be absent, and an upper bound of 1
                    // allows at most one value.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // MinServicePointId [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "MinServicePointId";
                    propertyDescriptor.XsdName = "MIN-SERVICE-POINT-ID";
                    propertyDescriptor.QualifiedName = "RptProfile.minServicePointId";
                    propertyDescriptor.Description = @"Lowest service point id useable for RTE generated service points.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // ServicePointSymbolPost [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServicePointSymbolPost";
                    propertyDescriptor.XsdName = "SERVICE-POINT-SYMBOL-POST";
                    propertyDescriptor.QualifiedName = "RptProfile.servicePointSymbolPost";
                    propertyDescriptor.Description = @"Complete symbol of the function implementing the post service point. This symbol is used for post-build hooking purposes.";
                    // Links this property to the C-identifier descriptor. This is the first call
                    // in this getter that can build ICIdentifierHelper's descriptor.
                    propertyDescriptor.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // ServicePointSymbolPre [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServicePointSymbolPre";
                    propertyDescriptor.XsdName = "SERVICE-POINT-SYMBOL-PRE";
                    propertyDescriptor.QualifiedName = "RptProfile.servicePointSymbolPre";
                    propertyDescriptor.Description = @"Complete symbol of the function implementing the pre service point. This symbol is used for post-build hooking purposes.";
                    // The pre symbol uses the same C-identifier descriptor object as the post
                    // symbol above, since that helper returns its cached instance.
                    propertyDescriptor.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // StimEnabler [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional single value with no attached type descriptor, like the two service
                    // point id properties.
                    propertyDescriptor.Name = "StimEnabler";
                    propertyDescriptor.XsdName = "STIM-ENABLER";
                    propertyDescriptor.QualifiedName = "RptProfile.stimEnabler";
                    propertyDescriptor.Description = @"Defines if the service points support the stimulation enabler. If RptProfile.stimEnabler is ""none"" then no stimulation enabler is passed to the service function. Otherwise the stimulation enabler will be passed as a parameter.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
