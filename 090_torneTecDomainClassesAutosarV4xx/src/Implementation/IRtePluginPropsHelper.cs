/*
 * Lazily builds and caches the descriptor for the IRtePluginProps interface, which has two
 * optional references, each typed to an ECUC container value reference. The static getter creates
 * the object on its first read, registers the interfaces it realizes and then appends both
 * property descriptors. Later reads return the stored object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRtePluginPropsHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Setting the field before filling it lets the self-reference below return
                    // this object instead of re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(IRtePluginProps))
                    {
                        XsdName = "IRtePluginProps",
                        QualifiedName = "RtePluginProps",
                        Description = "The properties of a communication graph with respect to the utilization of RTE Implementation Plug-in.",
                        IsInterface = true,
                        LifeCycleStatus = @"valid"
                    };
                    // The descriptor is added to its own list of realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var element = _typeDescriptor.PropertyDescriptors.AddNew();
                    element.Name = "AssociatedCrossSwClusterComRtePluginRef";
                    element.XsdName = "ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF";
                    element.QualifiedName = "RtePluginProps.associatedCrossSwClusterComRtePlugin";
                    element.Description = "This associates a communication graph to a specific RTE Implementation Plug-in handling cross Software Cluster communication.";
                    // Both properties take the same reference type, so only Name, XsdName and
                    // QualifiedName tell the cross-cluster plug-in reference apart from the local
                    // one.
                    element.TypeDescriptors.Add(IEcucContainerValueObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make each plug-in reference optional and single.
                    element.LowerMultiplicity = 0;
                    element.UpperMultiplicity = 1;
                    element.LifeCycleStatus = @"valid";
                    var element1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    element1.Name = "AssociatedRtePluginRef";
                    element1.XsdName = "ASSOCIATED-RTE-PLUGIN-REF";
                    element1.QualifiedName = "RtePluginProps.associatedRtePlugin";
                    element1.Description = "This associates a communication graph to a specific RTE Implementation Plug-in handling local Software Cluster communication or communication in a non-cluster ECU.";
                    element1.TypeDescriptors.Add(IEcucContainerValueObjectRefHelper.TypeDescriptor);
                    element1.LowerMultiplicity = 0;
                    element1.UpperMultiplicity = 1;
                    element1.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
