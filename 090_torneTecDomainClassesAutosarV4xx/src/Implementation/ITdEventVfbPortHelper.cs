/*
 * Lazily builds and caches the metadata descriptor for the ITdEventVfbPort interface, a valid
 * timing event tied to a single port. The getter fills in the type's names, status and realized
 * interfaces, then appends four optional single-valued properties in a fixed order. IsExternal is
 * a plain value with no type descriptors attached. The other three properties list the reference
 * or instance-ref types they may hold, and each carries its own life-cycle status: two are valid,
 * one is draft and one is obsolete. Every later read of TypeDescriptor returns the instance built
 * by the first read.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITdEventVfbPortHelper
    {
        /// <summary>
        /// Cache for the descriptor; it stays null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification = "Provide complete metadata information about the type.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;

                    // Assigned before anything else so that the self-reference added below gets
                    // this partially filled instance rather than starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(ITdEventVfbPort));
                    _typeDescriptor.XsdName = "ITdEventVfbPort";
                    _typeDescriptor.QualifiedName = "TDEventVfbPort";
                    _typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] occuring on a [ARMetaClass{PortPrototype}].";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The first entry is the type itself, followed by its ancestors from
                    // ITdEventVfb down to IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The single local variable is reused. Each AddNew appends a fresh property
                    // descriptor, and the following assignments configure only that newest one.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "IsExternal";
                    propertyDescriptor.XsdName = "IS-EXTERNAL";
                    propertyDescriptor.QualifiedName = "TDEventVfbPort.isExternal";
                    propertyDescriptor.Description = "This attribute is used to refer to external events that are related to hardware I/O, like physical sensors and actuators, at Virtual Functional Bus (VFB) level.";
                    // No TypeDescriptors are added for IsExternal, so its value type is not one of
                    // the described interfaces. Bounds 0..1 make it optional and single.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "PortPrototypeBlueprintRef";
                    propertyDescriptor.XsdName = "PORT-PROTOTYPE-BLUEPRINT-REF";
                    propertyDescriptor.QualifiedName = "TDEventVfbPort.portPrototypeBlueprint";
                    propertyDescriptor.Description = "port on which the TimingEvent shall apply (in the context of an AUTOSAR blueprint)";
                    // The blueprint reference may hold only an IPortPrototypeBlueprintObjectRef.
                    propertyDescriptor.TypeDescriptors.Add(IPortPrototypeBlueprintObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "PortPrototypeIref";
                    propertyDescriptor.XsdName = "PORT-PROTOTYPE-IREF";
                    propertyDescriptor.QualifiedName = "TDEventVfbPort.portPrototype";
                    propertyDescriptor.Description = "[ARMetaClass{PortPrototype}] on which the TimingEvent occurs [LifeCycleStatus = DRAFT!!!]";
                    // Two allowed types are listed, so the single optional value may be either a
                    // P-port or an R-port instance reference in a composition.
                    propertyDescriptor.TypeDescriptors.Add(IPPortInCompositionInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IRPortInCompositionInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // This property is marked draft even though the type as a whole is valid; the
                    // status is kept per property.
                    propertyDescriptor.LifeCycleStatus = "draft";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "PortRef";
                    propertyDescriptor.XsdName = "PORT-REF";
                    propertyDescriptor.QualifiedName = "TDEventVfbPort.port";
                    propertyDescriptor.Description = "port on which the TimingEvent shall apply [LifeCycleStatus = OBSOLETE!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Marked obsolete, yet it is still described with the same 0..1 bounds as the
                    // other properties, so consumers can still read it.
                    propertyDescriptor.LifeCycleStatus = "obsolete";
                }

                return _typeDescriptor;
            }
        }
    }
}
