/*
 * Lazily builds the descriptor for an object reference whose valid target is a
 * RootSwCompositionPrototype. It realizes the generic reference interfaces and has one mandatory
 * Dest property. Dest is typed by the composition prototype helper, whose first read builds that
 * descriptor and every descriptor it depends on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IRootSwCompositionPrototypeObjectRef.
    /// </summary>
    public class IRootSwCompositionPrototypeObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor, shared process-wide after the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IRootSwCompositionPrototypeObjectRef interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IRootSwCompositionPrototypeObjectRef))
                        {
                            XsdName = "IRootSwCompositionPrototypeObjectRef",
                            QualifiedName = "RootSwCompositionPrototypeRef",
                            Description = "Interface for object reference. Valid target types are:     RootSwCompositionPrototype",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // The self-read returns the instance already stored in the field, so it does
                    // not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Dest is the only property. It has no QualifiedName, like the other
                    // object-reference helpers.
                    var destins = _typeDescriptor.PropertyDescriptors.AddNew();
                    destins.Name = "Dest";
                    destins.XsdName = "DEST";
                    destins.Description = "Attribute DEST.";
                    // Reading IRootSwCompositionPrototypeHelper.TypeDescriptor can build the whole
                    // composition descriptor, including its calibration, flat map and composition
                    // type helpers.
                    destins.TypeDescriptors.Add(IRootSwCompositionPrototypeHelper.TypeDescriptor);
                    // Multiplicity 1..1: a reference must have exactly one destination.
                    destins.LowerMultiplicity = 1;
                    destins.UpperMultiplicity = 1;
                    destins.LifeCycleStatus = "valid";
                    
                    
                  }

                return _typeDescriptor;
            }
        }
     }
}
