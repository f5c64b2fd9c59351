/*
 * Lazily builds the descriptor for an object reference that targets a RootSwComponentPrototype. It
 * lists the generic reference interfaces it realizes and adds one required Dest property. That
 * property is typed by the RootSwComponentPrototype helper's descriptor, which the first read here
 * builds if needed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IRootSwComponentPrototypeObjectRef.
    /// </summary>
    public class IRootSwComponentPrototypeObjectRefHelper
    {
        /// <summary>
        /// The single cached descriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IRootSwComponentPrototypeObjectRef interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IRootSwComponentPrototypeObjectRef))
                        {
                            XsdName = "IRootSwComponentPrototypeObjectRef",
                            QualifiedName = "RootSwComponentPrototypeRef",
                            Description = "Interface for object reference. Valid target types are:     RootSwComponentPrototype",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // The nested self-read returns the half-built instance, since the field is
                    // already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Dest is the only property. It has no QualifiedName, and its description is
                    // generic.
                    var destins = _typeDescriptor.PropertyDescriptors.AddNew();
                    destins.Name = "Dest";
                    destins.XsdName = "DEST";
                    destins.Description = "Attribute DEST.";
                    // Reading IRootSwComponentPrototypeHelper.TypeDescriptor here may trigger that
                    // helper's one-time build.
                    destins.TypeDescriptors.Add(IRootSwComponentPrototypeHelper.TypeDescriptor);
                    // Multiplicity 1..1: exactly one target is required.
                    destins.LowerMultiplicity = 1;
                    destins.UpperMultiplicity = 1;
                    destins.LifeCycleStatus = "valid";
                    
                    
                  }

                return _typeDescriptor;
            }
        }
     }
}
