/*
 * Builds a metadata descriptor for the IIdentifiableObjectRef interface on first request and
 * caches it. The descriptor holds the XSD name, the interfaces it realizes and one Dest property
 * that points at identifiable objects. Later reads return the same cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class IIdentifiableObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Type descriptor for IIdentifiableObjectRef.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy creation: the field stays null until the first get.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdentifiableObjectRef));
                    _typeDescriptor.XsdName = "IIdentifiableObjectRef";
                    _typeDescriptor.QualifiedName = "IdentifiableObjectRef";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    destDescriptor.Name = "Dest";
                    destDescriptor.XsdName = "DEST";
                    destDescriptor.TypeDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    // Setting both bounds to 1 makes Dest exactly one reference.
                    destDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    destDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    destDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
