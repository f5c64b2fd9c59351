/*
 * Lazily builds and caches the type descriptor for the ISignal object-reference interface. It
 * records the XSD and qualified names, the realized reference and object interfaces, and one
 * required Dest property whose type is the ISignal helper's descriptor. The first read creates the
 * descriptor and initializes the referenced helpers, and later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Interface for object reference. Valid target types are:     ISignal</summary>
    public class IISignalObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is set before filling, so a nested read of this getter during setup
                // returns the partly built object rather than recursing.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IISignalObjectRef));
                    _typeDescriptor.XsdName = "IISignalObjectRef";
                    _typeDescriptor.QualifiedName = "ISignalRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ISignal";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading the already-assigned field places this descriptor first in its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor pd;
                    {
                        pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Dest";
                        pd.XsdName = "DEST";
                        pd.Description = "Attribute DEST.";
                        // Dest has exactly one target, and its type comes from the ISignal
                        // helper's descriptor, which is built on first use.
                        pd.TypeDescriptors.Add(IISignalHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 1;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
