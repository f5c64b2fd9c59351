/*
 * Builds and caches the metadata descriptor for the ICanTpEcu interface on its first read. It
 * records names and a description, three realized interface descriptors (itself, the object base
 * and the variation point), and two optional single-valued members. As in the other helpers here,
 * the field is assigned before anything else so that the self-reference resolves to the same
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanTpEcuHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICanTpEcu));
                    _typeDescriptor.XsdName = "ICanTpEcu";
                    _typeDescriptor.QualifiedName = "CanTpEcu";
                    _typeDescriptor.Description = "ECU specific TP configuration parameters. Each TpEcu element has a reference to exactly one ECUInstance in the topology.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads the field that was just set, so it adds this descriptor itself rather
                    // than entering the build block again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    var cycleTimeMainFunction = _typeDescriptor.PropertyDescriptors.AddNew();
                    cycleTimeMainFunction.Name = "CycleTimeMainFunction";
                    cycleTimeMainFunction.XsdName = "CYCLE-TIME-MAIN-FUNCTION";
                    cycleTimeMainFunction.QualifiedName = "CanTpEcu.cycleTimeMainFunction";
                    cycleTimeMainFunction.Description = "The period between successive calls to the Main Function of the AUTOSAR TP. Specified in seconds.";
                    // CycleTimeMainFunction carries no type descriptor, so only its names,
                    // description, bounds and status describe it.
                    cycleTimeMainFunction.LowerMultiplicity = 0;
                    cycleTimeMainFunction.UpperMultiplicity = 1;
                    cycleTimeMainFunction.LifeCycleStatus = "valid";
                    var ecuInstance = _typeDescriptor.PropertyDescriptors.AddNew();
                    ecuInstance.Name = "EcuInstanceRef";
                    ecuInstance.XsdName = "ECU-INSTANCE-REF";
                    ecuInstance.QualifiedName = "CanTpEcu.ecuInstance";
                    ecuInstance.Description = "Connection to the ECUInstance in the Topology";
                    // EcuInstanceRef is the only reference member here. Reading
                    // IEcuInstanceObjectRefHelper.TypeDescriptor builds that descriptor on demand
                    // if it is still unset.
                    ecuInstance.TypeDescriptors.Add(IEcuInstanceObjectRefHelper.TypeDescriptor);
                    ecuInstance.LowerMultiplicity = 0;
                    ecuInstance.UpperMultiplicity = 1;
                    ecuInstance.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
