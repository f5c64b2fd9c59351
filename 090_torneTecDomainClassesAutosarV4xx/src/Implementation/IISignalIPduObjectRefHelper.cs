/*
 * Lazily builds and caches the type descriptor for the ISignalIPdu object-reference interface. It
 * records the XSD and qualified names, the realized reference and object interfaces, and one
 * required Dest property whose type comes from the ISignalIPdu helper. The first read creates the
 * descriptor and also triggers initialization of that helper and of the realized-interface
 * helpers, and later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Interface for object reference. Valid target types are:     ISignalIPdu</summary>
    public class IISignalIPduObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is assigned before it is filled, so a nested read during construction
                // gets the partly built object rather than starting another build.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IISignalIPduObjectRef));
                    _typeDescriptor.XsdName = "IISignalIPduObjectRef";
                    _typeDescriptor.QualifiedName = "ISignalIPduRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ISignalIPdu";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference reads the already-assigned field, which puts this
                    // descriptor first in its own realized-interface list.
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
                        // Reading this property forces the full ISignalIPdu descriptor, with all
                        // five of its properties, to be built if it is not built yet.
                        pd.TypeDescriptors.Add(IISignalIPduHelper.TypeDescriptor);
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
