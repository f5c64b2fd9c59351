/*
 * Lazily builds and caches the metadata descriptor for the IRPortInCompositionInstanceRef
 * interface. It lists four realized interface descriptors, this interface first, then declares two
 * optional single-valued reference properties. Each property carries its code name, schema element
 * name, qualified name, value type descriptor and multiplicity. The first read of this property
 * also triggers the first read of every other helper it names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for IRPortInCompositionInstanceRef</summary>
    public class IRPortInCompositionInstanceRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>Gets the type descriptor.</summary>
        /// <value>The type descriptor.</value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before anything else is filled in. Any read of this property made
                    // while the rest is built, including the self-add below and any helper that
                    // refers back, gets this same object rather than a new one.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRPortInCompositionInstanceRef));
                    _typeDescriptor.XsdName = "IRPortInCompositionInstanceRef";
                    _typeDescriptor.QualifiedName = "RPortInCompositionInstanceRef";
                    _typeDescriptor.Description = "Interface for class RPortInCompositionInstanceRef.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortInCompositionInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInCompositionTypeInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew returns a new property descriptor held by this type descriptor, and
                    // the following lines fill it in.
                    var propertyDesc0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc0.Name = "ContextComponentRef";
                    propertyDesc0.XsdName = "CONTEXT-COMPONENT-REF";
                    propertyDesc0.QualifiedName = "RPortInCompositionInstanceRef.contextComponent";
                    propertyDesc0.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
                    // Lower bound 0 and upper bound 1 make the reference optional and
                    // single-valued: zero or one occurrence.
                    propertyDesc0.LowerMultiplicity = 0;
                    propertyDesc0.UpperMultiplicity = 1;
                    propertyDesc0.LifeCycleStatus = "valid";
                    var propertyDesc1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc1.Name = "TargetRPortRef";
                    propertyDesc1.XsdName = "TARGET-R-PORT-REF";
                    propertyDesc1.QualifiedName = "RPortInCompositionInstanceRef.targetRPort";
                    // The value type comes from IAbstractRequiredPortPrototypeObjectRefHelper,
                    // whereas the context property above uses
                    // ISwComponentPrototypeObjectRefHelper.
                    propertyDesc1.TypeDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDesc1.LowerMultiplicity = 0;
                    propertyDesc1.UpperMultiplicity = 1;
                    propertyDesc1.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
