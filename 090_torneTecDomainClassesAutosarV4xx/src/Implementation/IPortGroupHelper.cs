/*
 * Lazily builds and caches the metadata descriptor for the IPortGroup interface: its names,
 * description, the chain of interfaces it realizes, and two collection properties. The first read
 * of TypeDescriptor fills the static field, and later reads return the cached object. The
 * interface chain and property types come from the TypeDescriptor of other helpers, which are
 * built on demand when they are read here. The OuterPorts property also carries split and
 * binding-time settings that the inner-group property does not have.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPortGroupHelper
    {
        /// <summary>
        /// Shared cache for the descriptor; it stays null until the getter's first run.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortGroup));
                    _typeDescriptor.XsdName = "IPortGroup";
                    _typeDescriptor.QualifiedName = "PortGroup";
                    _typeDescriptor.Description = "Group of ports which share a common functionality. begin restrict to CP AP Example: need specific network resources. This information shall be available on the VFB level in order to delegate it properly via compositions. When propagated into the ECU extract, this information is used as input for the configuration of Services like the Communication Manager. end restrict to CP AP A PortGroup is defined locally in a component (which can be a composition) and refers to the \"outer\" ports belonging to the group as well as to the \"inner\" groups which propagate this group into the components which are part of a composition. A PortGroup within an atomic SWC cannot be linked to inner groups.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // First of two properties. Both may hold many values, so their names and XSD
                    // names are plural.
                    IPropertyDescriptor aInnerGroupIrefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    aInnerGroupIrefs.Name = "InnerGroupIrefs";
                    aInnerGroupIrefs.XsdName = "INNER-GROUP-IREFS";
                    aInnerGroupIrefs.QualifiedName = "PortGroup.innerGroup";
                    aInnerGroupIrefs.Description = "Links a PortGroup in a composition to another PortGroup, that is defined in a component which is part of this CompositionSwComponentType.";
                    aInnerGroupIrefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IInnerPortGroupInCompositionInstanceRefHelper.TypeDescriptor);
                    aInnerGroupIrefs.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper limit; with lower 0, the list may
                    // be empty or hold any number of inner-group references.
                    aInnerGroupIrefs.UpperMultiplicity = int.MaxValue;
                    aInnerGroupIrefs.LifeCycleStatus = "valid";
                    IPropertyDescriptor aOuterPorts = _typeDescriptor.PropertyDescriptors.AddNew();
                    aOuterPorts.Name = "OuterPorts";
                    aOuterPorts.XsdName = "OUTER-PORTS";
                    aOuterPorts.QualifiedName = "PortGroup.outerPort";
                    aOuterPorts.Description = "Outer PortPrototype of this AtomicSwComponentType which belongs to the group. A port can belong to several groups or to no group at all. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // Entries are typed by the conditional port-prototype reference helper, not by
                    // a plain port reference.
                    aOuterPorts.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortPrototypeRefConditionalHelper.TypeDescriptor);
                    aOuterPorts.LowerMultiplicity = 0;
                    aOuterPorts.UpperMultiplicity = int.MaxValue;
                    // Only OuterPorts is marked splitable here, and only it carries the Splitkey
                    // and LatestBindingTime settings below.
                    aOuterPorts.IsSplitable = true;
                    // The key is a comma-separated pair of property paths: the referenced port
                    // prototype and the short label of the entry's variation point.
                    aOuterPorts.Splitkey = "outerPort.portPrototype, outerPort.variationPoint.shortLabel";
                    // Stored as a plain string; the descriptor does not check it against a fixed
                    // set of values here.
                    aOuterPorts.LatestBindingTime = "preCompileTime";
                    aOuterPorts.LifeCycleStatus = "valid";
                }

                // Returns the cached descriptor, which is the same instance on every call after
                // the first.
                return _typeDescriptor;
            }
        }
    }
}
