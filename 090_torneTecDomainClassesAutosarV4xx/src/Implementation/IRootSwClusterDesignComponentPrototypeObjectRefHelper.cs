/*
 * Lazily builds the descriptor for an object reference whose only valid target is a
 * RootSwClusterDesignComponentPrototype. It realizes the generic reference interfaces and defines
 * a single mandatory Dest property. That property is typed by the prototype helper's descriptor,
 * so the first read here also builds that descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IRootSwClusterDesignComponentPrototypeObjectRef.
    /// </summary>
    public class IRootSwClusterDesignComponentPrototypeObjectRefHelper
    {
        /// <summary>
        /// Holds the single shared descriptor once it is built. It is null before that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IRootSwClusterDesignComponentPrototypeObjectRef interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IRootSwClusterDesignComponentPrototypeObjectRef))
                        {
                            XsdName = "IRootSwClusterDesignComponentPrototypeObjectRef",
                            QualifiedName = "RootSwClusterDesignComponentPrototypeRef",
                            Description = "Interface for object reference. Valid target types are:     RootSwClusterDesignComponentPrototype",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // The self-reference works because the field was set before this read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // The Dest property carries no QualifiedName, unlike the model properties in
                    // the prototype helpers.
                    var destins = _typeDescriptor.PropertyDescriptors.AddNew();
                    destins.Name = "Dest";
                    destins.XsdName = "DEST";
                    destins.Description = "Attribute DEST.";
                    // This links the reference to its target kind. Reading it calls
                    // IRootSwClusterDesignComponentPrototypeHelper.TypeDescriptor.
                    destins.TypeDescriptors.Add(IRootSwClusterDesignComponentPrototypeHelper.TypeDescriptor);
                    // Multiplicity 1..1: a reference must name exactly one destination, whereas
                    // the prototype's own references are 0..1.
                    destins.LowerMultiplicity = 1;
                    destins.UpperMultiplicity = 1;
                    destins.LifeCycleStatus = "valid";
                    
                    
                  }

                return _typeDescriptor;
            }
        }
     }
}
