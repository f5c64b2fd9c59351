/*
 * Lazily builds and caches the metadata descriptor for ITracedFailure, returning the same instance
 * on every read after the first. It realizes itself plus Identifiable, MultilanguageReferrable,
 * Referrable, the referrable and base object descriptors, and IHasVariationPoint. It declares one
 * optional single Id property, which the description ties to the failure id used when reporting
 * errors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITracedFailureHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before the ancestor list is built lets the self entry
                    // below read this getter without recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITracedFailure));
                    _typeDescriptor.XsdName = @"ITracedFailure";
                    _typeDescriptor.QualifiedName = @"TracedFailure";
                    _typeDescriptor.Description = @"Specifies the ability to report a specific failure to the error tracer. The short name specifies the literal applicable for the Default Error Tracer.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITracedFailureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    { // Id
                        // Id is given no entry in its TypeDescriptors, so its type list is left
                        // empty, as with the trace switch property.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"Id";
                        iPropertyDescriptor.XsdName = @"ID";
                        iPropertyDescriptor.QualifiedName = @"TracedFailure.id";
                        iPropertyDescriptor.Description = @"ID of detected failure used in reporting API as error or fault id.";
                        // Lower 0 with upper 1 makes the id optional and single-valued.
                        iPropertyDescriptor.LowerMultiplicity = 0;
                        iPropertyDescriptor.UpperMultiplicity = 1;
                        iPropertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
