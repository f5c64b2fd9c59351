/*
 * Builds and caches on first read the descriptor for IAutosarDataTypeRefConditional, which wraps a
 * required reference to a data type and realizes the variation-point interface. Its one property
 * is typed by the IAutosarDataTypeObjectRef descriptor. The first read here therefore also builds
 * that helper's descriptor and, through it, the eight data-type target descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarDataTypeRefConditionalHelper
    {
        /// <summary>
        /// Cached descriptor; it is null until the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The early assignment lets the self-entry in the realized-interface list
                    // return this object rather than recurse.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarDataTypeRefConditional)));
                    _typeDescriptor.XsdName = "IAutosarDataTypeRefConditional";
                    _typeDescriptor.QualifiedName = "AutosarDataTypeRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "AutosarDataTypeRef";
                        propertyDescriptor.XsdName = "AUTOSAR-DATA-TYPE-REF";
                        propertyDescriptor.QualifiedName = "AutosarDataType";
                        // The property is typed by the reference descriptor rather than by the
                        // IAutosarDataType descriptor. It holds a reference object whose Dest
                        // names the data type.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        // The reference is required and single (1..1), and it is flagged as
                        // contributing to the element's identity.
                        propertyDescriptor.IsIdentityContributor = new System.Nullable<bool>((bool)true);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
