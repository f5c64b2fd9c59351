/*
 * Lazily builds the descriptor for IAutosarDataPrototype: its names, description, a realized list
 * of nine entries, and a single optional property named TypeTref. That property points at an
 * AUTOSAR data type through the object-reference descriptor from IAutosarDataTypeObjectRefHelper,
 * and it is the only property shown in these helpers with IsOfType set.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarDataPrototypeHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IAutosarDataPrototype));
                    _typeDescriptor.XsdName = "IAutosarDataPrototype";
                    _typeDescriptor.QualifiedName = "AutosarDataPrototype";
                    _typeDescriptor.Description = "Base class for prototypical roles of an AutosarDataType.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This descriptor comes first, then eight ancestor descriptors, including the
                    // data-prototype, prototype and feature helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The XSD name is TYPE-TREF and the qualified name is
                    // AutosarDataPrototype.type, so the property name, schema name and model name
                    // differ here.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TypeTref";
                    propertyDescriptor.XsdName = "TYPE-TREF";
                    propertyDescriptor.QualifiedName = "AutosarDataPrototype.type";
                    propertyDescriptor.Description = "This represents the corresponding data type.";
                    // The value is described by a reference descriptor rather than by the data
                    // type descriptor itself.
                    propertyDescriptor.TypeDescriptors.Add(IAutosarDataTypeObjectRefHelper.TypeDescriptor);
                    // The bounds 0..1 make the type reference optional.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // IsOfType is set to true only on this property among those defined here,
                    // which marks it apart from the plain properties elsewhere.
                    propertyDescriptor.IsOfType = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
