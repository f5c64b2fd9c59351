/*
 * Lazily builds and caches the metadata descriptor for the DdsCpServiceInstanceOperation
 * interface. It holds names, description and candidate lifecycle status, three realized interface
 * descriptors, and two optional references to PDU triggerings for the request and response
 * messages. The field is set before the realized interfaces are added, so the self-reference
 * resolves to the descriptor being built instead of recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsCpServiceInstanceOperationHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored in the field first, so the self-lookup a few lines down returns this
                    // object instead of entering the build again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsCpServiceInstanceOperation));
                    _typeDescriptor.XsdName = "IDdsCpServiceInstanceOperation";
                    _typeDescriptor.QualifiedName = "DdsCpServiceInstanceOperation";
                    _typeDescriptor.Description = "This element represents an operation as part of the Provided Service Instance.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpServiceInstanceOperationHelper.TypeDescriptor);
                    // Only the base object and variation-point descriptors follow, with no
                    // identifiable or referrable layers, unlike the service instance descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsOperationRequestTriggeringRef";
                    propertyDescriptor.XsdName = "DDS-OPERATION-REQUEST-TRIGGERING-REF";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstanceOperation.ddsOperationRequestTriggering";
                    propertyDescriptor.Description = "Reference to the PduTriggering used for the upper layer transport of this DdsOperation request message. [LifeCycleStatus = CANDIDATE!!!]";
                    // Both properties take a PDU triggering reference; reading it may run the lazy
                    // build in IPduTriggeringObjectRefHelper.
                    propertyDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                    // A 0..1 multiplicity means the reference may be absent, and at most one is
                    // allowed.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                    // The response triggering entry mirrors the request entry, differing only in
                    // names, XSD tag and description.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DdsOperationResponseTriggeringRef";
                    propertyDescriptor.XsdName = "DDS-OPERATION-RESPONSE-TRIGGERING-REF";
                    propertyDescriptor.QualifiedName = "DdsCpServiceInstanceOperation.ddsOperationResponseTriggering";
                    propertyDescriptor.Description = "Reference to the PduTriggering used for the upper layer transport of this DdsOperation response message. [LifeCycleStatus = CANDIDATE!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "candidate";

                }
                // Later reads skip the build and return this same cached object.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108
