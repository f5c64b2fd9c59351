/*
 * Builds the metadata descriptor for the IAutosarDataType interface on first access and returns
 * that same instance on every later access. The descriptor records the XSD and qualified names and
 * marks the type as an interface. It lists the descriptors of the interfaces it realizes, each
 * taken from another helper's TypeDescriptor getter, and adds one optional, splitable property.
 * Some of those getters are read while this descriptor is still being built, so the field must
 * hold the new object before any list is filled.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarDataTypeHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until the first TypeDescriptor read, then holds the
        /// single instance that every later read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while the field is null; once it is set, reads go
                // straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled because the
                    // realized-interface list below reads this same getter again. With the field
                    // already set, that nested read returns this partly built object instead of
                    // recursing until the stack overflows.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarDataType)));
                    _typeDescriptor.XsdName = "IAutosarDataType";
                    _typeDescriptor.QualifiedName = "AutosarDataType";
                    _typeDescriptor.Description = "Abstract base class for user defined AUTOSAR data types for software.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself first among its realized interfaces. This nested read
                    // returns the object being built, thanks to the early assignment above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarDataTypeHelper.TypeDescriptor);
                    // Each remaining entry comes from another helper's getter, which builds that
                    // helper's descriptor on first use. A first read here can therefore set off a
                    // chain of builds across many helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // The inner block scopes propertyDescriptor to this one property. The
                        // descriptor comes from PropertyDescriptors.AddNew and is filled in by the
                        // assignments that follow.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SwDataDefProps";
                        propertyDescriptor.XsdName = "SW-DATA-DEF-PROPS";
                        propertyDescriptor.QualifiedName = "AutosarDataType.swDataDefProps";
                        propertyDescriptor.Description = "The properties of this AutosarDataType.";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwDataDefPropsHelper.TypeDescriptor);
                        // Lower 0 and upper 1 make the property optional and single.
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        // The property is marked splitable, and its split key is the property's
                        // own lower-camel name, the same text that ends its QualifiedName.
                        propertyDescriptor.IsSplitable = new System.Nullable<bool>((bool)true);
                        propertyDescriptor.Splitkey = "swDataDefProps";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                // A nested read made during the build also ends here, returning the partly filled
                // descriptor.
                return _typeDescriptor;
            }
        }
    }
}
