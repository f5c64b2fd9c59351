/*
 * Builds, on first read, the descriptor for the reference type that points at a CouplingPortFifo,
 * and caches it. The descriptor realizes itself plus the object-reference, reference and object
 * base interfaces. It declares one mandatory Dest property, whose only allowed type is the
 * CouplingPortFifo descriptor, so reading this getter also builds the FIFO descriptor if it does
 * not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation type for the AUTOSAR type ICouplingPortFifoObjectRef
    /// </summary>
    public class ICouplingPortFifoObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the static ITypeDescriptor instance for type ICouplingPortFifoObjectRef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the lists are filled, so the self-add below
                    // reads back this instance rather than recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortFifoObjectRef));
                    _typeDescriptor.XsdName = "ICouplingPortFifoObjectRef";
                    // The qualified name "CouplingPortFifoRef" differs from the schema name set on
                    // the line above.
                    _typeDescriptor.QualifiedName = "CouplingPortFifoRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CouplingPortFifo";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Dest is required and single (1..1), unlike the optional properties of
                        // the FIFO type. No QualifiedName is set for it here.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Dest";
                        pd.XsdName = "DEST";
                        pd.Description = "Attribute DEST.";
                        // Reading the FIFO helper here runs its full build, including its three
                        // shaper descriptors, if that build has not already happened.
                        pd.TypeDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor);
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
