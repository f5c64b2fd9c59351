/*
 * Lazily builds and caches one shared type descriptor for the ISignalIPduGroup object-reference
 * interface, recording its XSD and qualified names, its realized interface descriptors and a
 * single Dest property. The static getter creates the descriptor on first access and hands back
 * the cached instance on every later read. Because Dest takes its type from the ISignalIPduGroup
 * helper's descriptor, the first read of this getter also starts that helper's initialization.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Interface for object reference. Valid target types are:     ISignalIPduGroup</summary>
    public class IISignalIPduGroupObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is assigned before any setup runs, so a nested read of this getter
                // during construction returns the partly built instance instead of starting a
                // second build.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IISignalIPduGroupObjectRef));
                    _typeDescriptor.XsdName = "IISignalIPduGroupObjectRef";
                    _typeDescriptor.QualifiedName = "ISignalIPduGroupRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ISignalIPduGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the field that was just assigned, so the descriptor lists itself
                    // as its own first realized interface.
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
                        pd.TypeDescriptors.Add(IISignalIPduGroupHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 make Dest a single required target.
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
