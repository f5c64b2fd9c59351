/*
 * Builds the metadata descriptor for IDataPrototype, the base interface for data prototypes of any
 * data type, on first use and caches it. It records the type's names and valid status, eight
 * realized-interface entries starting with the type itself, and a single optional SwDataDefProps
 * property. The first read also causes every helper descriptor referenced here to be built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataPrototypeHelper
    {
        /// <summary>
        /// Null until first read; afterwards it holds the shared descriptor instance.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface calls so that the self-reference
                    // returns this instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDataPrototype));
                    _typeDescriptor.XsdName = "IDataPrototype";
                    _typeDescriptor.QualifiedName = "DataPrototype";
                    _typeDescriptor.Description = "Base class for prototypical roles of any data type.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Returns the descriptor under construction, so the type lists itself first
                    // among its eight realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SwDataDefProps";
                    propertyDescriptor.XsdName = "SW-DATA-DEF-PROPS";
                    propertyDescriptor.QualifiedName = "DataPrototype.swDataDefProps";
                    propertyDescriptor.Description = "This property allows to specify data definition properties which apply on data prototype level.";
                    // The property's value type is the descriptor of the software data definition
                    // properties type, taken from that type's own helper.
                    propertyDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Marked splitable with a key of a single path, swDataDefProps, which matches
                    // the role name in QualifiedName. No binding time is set for this property.
                    propertyDescriptor.IsSplitable = true;
                    propertyDescriptor.Splitkey = "swDataDefProps";
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
