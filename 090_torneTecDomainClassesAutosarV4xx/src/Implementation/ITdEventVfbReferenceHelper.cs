/*
 * Lazily builds and caches the descriptor for ITdEventVfbReference, a timing event that points to
 * another VFB timing event instead of describing one itself. It shares the same realized-interface
 * chain as the other VFB event types. It adds one optional property, ReferencedTdEventVfbRef,
 * which holds an ITdEventVfbObjectRef. Later reads return the cached instance unchanged.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITdEventVfbReferenceHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification = "Provide complete metadata information about the type.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;

                    // The field is assigned first so that the recursive TypeDescriptor read two
                    // statements later sees a non-null value and returns this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(ITdEventVfbReference));
                    _typeDescriptor.XsdName = "ITdEventVfbReference";
                    _typeDescriptor.QualifiedName = "TDEventVfbReference";
                    _typeDescriptor.Description = "Reference to \"other\" [ARMetaClass{TimingDescriptionEvent}]s. These other [ARMetaClass{TimingDescriptionEvent}]s may be specified in other views and re-used in this view.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the type itself, then ITdEventVfb and its ancestors down to
                    // IHasVariationPoint, matching the chain used for the port and port-group
                    // event types.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Appends the only property. AddNew returns the new descriptor, which the next
                    // assignments fill in.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ReferencedTdEventVfbRef";
                    propertyDescriptor.XsdName = "REFERENCED-TD-EVENT-VFB-REF";
                    propertyDescriptor.QualifiedName = "TDEventVfbReference.referencedTDEventVfb";
                    propertyDescriptor.Description = "The referenced timing description event.";
                    // The referenced event is typed through its object-reference interface, not
                    // the event interface itself.
                    propertyDescriptor.TypeDescriptors.Add(ITdEventVfbObjectRefHelper.TypeDescriptor);
                    // Bounds 0..1 make the reference optional, with at most one target.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
