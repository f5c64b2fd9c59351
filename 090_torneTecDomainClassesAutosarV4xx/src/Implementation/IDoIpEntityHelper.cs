/*
 * Builds the descriptor for the IDoIpEntity interface on first read and then caches it. It records
 * the names, description, interface flag, lifecycle status and realized interfaces, plus one
 * optional property, DoIpEntityRole.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpEntityHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { get {
            if(_typeDescriptor == null) {
                _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDoIpEntity));
                _typeDescriptor.XsdName = "IDoIpEntity";
                _typeDescriptor.QualifiedName = "DoIpEntity";
                _typeDescriptor.Description = "ECU providing this infrastructure service is a DoIP-Entity.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";
                // The descriptor lists itself among its realized interfaces. The getter returns
                // the field already assigned above, so this does not recurse.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                {
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DoIpEntityRole";
                    pd.XsdName = "DO-IP-ENTITY-ROLE";
                    pd.QualifiedName = "DoIpEntity.doIpEntityRole";
                    pd.Description = "Identifies the role in terms of DoIP this network-node has.";
                    // No element type descriptor is added for this property; only its names,
                    // description and 0..1 multiplicity are recorded.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                }
            }
            return _typeDescriptor;
        }}
    }
}
