/*
 * Builds the descriptor for IDoIpFunctionalClusterDesignObjectRef the first time it is read and
 * caches it. It is a reference type whose single property, Dest, points at the functional cluster
 * design descriptor. It realizes itself, the object-reference and reference descriptors, and the
 * base object descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpFunctionalClusterDesignObjectRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { get {
            if(_typeDescriptor == null) {
                _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDoIpFunctionalClusterDesignObjectRef));
                _typeDescriptor.XsdName = "IDoIpFunctionalClusterDesignObjectRef";
                // QualifiedName drops the Object part of the interface name.
                _typeDescriptor.QualifiedName = "DoIpFunctionalClusterDesignRef";
                _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DoIpFunctionalClusterDesign";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Dest";
                    pd.XsdName = "DEST";
                    pd.Description = "Attribute DEST.";
                    // Reading IDoIpFunctionalClusterDesignHelper.TypeDescriptor here builds the
                    // target descriptor if it is not cached yet.
                    pd.TypeDescriptors.Add(IDoIpFunctionalClusterDesignHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest required and single-valued,
                    // unlike the optional properties elsewhere. No QualifiedName is set for it.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
            }
            return _typeDescriptor;
        }}
    }
}
