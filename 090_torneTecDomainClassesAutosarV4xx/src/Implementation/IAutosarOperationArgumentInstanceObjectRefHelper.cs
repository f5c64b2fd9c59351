/*
 * Builds and caches on first read the descriptor for IAutosarOperationArgumentInstanceObjectRef, a
 * reference interface whose required Dest property targets only the
 * IAutosarOperationArgumentInstance descriptor. It has the same shape as the data-type ObjectRef
 * helper, with the same four realized interfaces, but only one target type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarOperationArgumentInstanceObjectRefHelper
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
                    // return this object.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarOperationArgumentInstanceObjectRef)));
                    _typeDescriptor.XsdName = "IAutosarOperationArgumentInstanceObjectRef";
                    _typeDescriptor.QualifiedName = "AutosarOperationArgumentInstanceRef";
                    // The single target named in this text matches the single descriptor added to
                    // Dest below.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AutosarOperationArgumentInstance";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarOperationArgumentInstanceObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        // Reading this getter builds the argument-instance descriptor on first
                        // use, together with its seven realized interfaces and its own property.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarOperationArgumentInstanceHelper.TypeDescriptor);
                        // Multiplicity 1..1 makes Dest required and single.
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
