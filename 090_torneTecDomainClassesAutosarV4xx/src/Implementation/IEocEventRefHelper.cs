/*
 * Builds and caches, on first read, the descriptor for a reference to an event used in an
 * execution-order constraint. After the names and flags are set, the first read lists seven
 * realized interfaces, the type itself included. It then adds four properties, each tied to
 * another helper's descriptor: a BSW module instance reference, a component instance reference,
 * the referenced event and a list of successor references. All four have lower multiplicity 0, so
 * an instance with none of them set still matches; only SuccessorRefs allows more than one value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #region Design time codings
    #endregion
    public class IEocEventRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list because the self-reference that
                    // follows reads TypeDescriptor again and must get this object rather than
                    // restart the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEocEventRef));
                    _typeDescriptor.XsdName = "IEocEventRef";
                    _typeDescriptor.QualifiedName = "EOCEventRef";
                    _typeDescriptor.Description = "This is used to define a reference to an RTE or BSW Event.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The executable-entity-ref base comes first after the type itself. Each read
                    // builds that helper's descriptor if it is still null.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEocExecutableEntityRefAbstractHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // BswModuleInstanceRef and ComponentIref are both optional single links. The
                    // first points through an object-ref descriptor; the second points through
                    // IComponentInCompositionInstanceRefHelper's descriptor.
                    IPropertyDescriptor bswModuleInstanceRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    bswModuleInstanceRefProperty.Name = "BswModuleInstanceRef";
                    bswModuleInstanceRefProperty.XsdName = "BSW-MODULE-INSTANCE-REF";
                    bswModuleInstanceRefProperty.QualifiedName = "EOCEventRef.bswModuleInstance";
                    bswModuleInstanceRefProperty.Description = "Specifies the BSW module instance the BSW event is related to.";
                    bswModuleInstanceRefProperty.TypeDescriptors.Add(IBswImplementationObjectRefHelper.TypeDescriptor);
                    bswModuleInstanceRefProperty.LowerMultiplicity = 0;
                    bswModuleInstanceRefProperty.UpperMultiplicity = 1;
                    bswModuleInstanceRefProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor componentIrefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    componentIrefProperty.Name = "ComponentIref";
                    componentIrefProperty.XsdName = "COMPONENT-IREF";
                    componentIrefProperty.QualifiedName = "EOCEventRef.component";
                    componentIrefProperty.Description = "This association references the specific instance of the SW-C prototype.";
                    componentIrefProperty.TypeDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor);
                    componentIrefProperty.LowerMultiplicity = 0;
                    componentIrefProperty.UpperMultiplicity = 1;
                    componentIrefProperty.LifeCycleStatus = "valid";

                    // EventRef is optional as well, so this descriptor alone does not require an
                    // event to be named.
                    IPropertyDescriptor eventRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    eventRefProperty.Name = "EventRef";
                    eventRefProperty.XsdName = "EVENT-REF";
                    eventRefProperty.QualifiedName = "EOCEventRef.event";
                    eventRefProperty.Description = "The AbstractEvent (event) whose execution order is restricted by the contraint.";
                    eventRefProperty.TypeDescriptors.Add(IAbstractEventObjectRefHelper.TypeDescriptor);
                    eventRefProperty.LowerMultiplicity = 0;
                    eventRefProperty.UpperMultiplicity = 1;
                    eventRefProperty.LifeCycleStatus = "valid";

                    // SuccessorRefs is the only list here. With 0..int.MaxValue an event reference
                    // may have no successor, one or several, for example three links through the
                    // executable-entity-ref object-ref descriptor.
                    IPropertyDescriptor successorRefsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    successorRefsProperty.Name = "SuccessorRefs";
                    successorRefsProperty.XsdName = "SUCCESSOR-REFS";
                    successorRefsProperty.QualifiedName = "EOCEventRef.successor";
                    successorRefsProperty.Description = "The logical successor of an executable entity or a group of executable entities.";
                    successorRefsProperty.TypeDescriptors.Add(IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor);
                    successorRefsProperty.LowerMultiplicity = 0;
                    successorRefsProperty.UpperMultiplicity = int.MaxValue;
                    successorRefsProperty.LifeCycleStatus = "valid";
                }
                // Returns the shared instance; every caller receives the same reference.
                return _typeDescriptor;
            }
        }
    }
}
