/*
 * Builds, on first read, the descriptor for the reference type that points at a CouplingPort, and
 * caches it. The descriptor realizes itself plus the object-reference, reference and object base
 * interfaces. It declares one mandatory Dest property typed to the CouplingPort descriptor, so
 * reading this getter also triggers the coupling port build, along with every helper that build
 * reads.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation type for the AUTOSAR type ICouplingPortObjectRef
    /// </summary>
    public class ICouplingPortObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the static ITypeDescriptor instance for type ICouplingPortObjectRef
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A later read finds the field set and returns it without rebuilding.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the lists are filled, so the self-add below
                    // gets this instance back rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortObjectRef));
                    _typeDescriptor.XsdName = "ICouplingPortObjectRef";
                    _typeDescriptor.QualifiedName = "CouplingPortRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CouplingPort";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Dest is required and single (1..1). No QualifiedName is set for it here,
                        // unlike the properties of the target type.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Dest";
                        pd.XsdName = "DEST";
                        pd.Description = "Attribute DEST.";
                        // This one read builds the whole coupling port descriptor, with its
                        // sixteen properties and their helpers, if that has not happened yet.
                        pd.TypeDescriptors.Add(ICouplingPortHelper.TypeDescriptor);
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
