/*
 * Lazily builds and caches the descriptor for IBswEvent, the common event interface that the more
 * specific BSW event descriptors list among their realized interfaces. It declares three
 * properties: an unbounded list of partition references that limit where the event applies, an
 * unbounded list of mode instance references in which the event is disabled, and one optional
 * reference to the entity the event starts. Building it forces the partition-reference, mode
 * instance-reference and entity-reference helpers to build their descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswEventHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field first lets the self-reference below, and any path that leads back
          // to this getter, return this object instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IBswEvent));
          _typeDescriptor.XsdName = "IBswEvent";
          _typeDescriptor.QualifiedName = "BswEvent";
          _typeDescriptor.Description = "Base class of various kinds of events which are used to trigger a BswModuleEntity of this BSW module or cluster. The event is local to the BSW module or cluster. The short name of the meta-class instance is intended as an input to configure the required API of the BSW Scheduler.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Realizes itself, then IAbstractEvent, then the identifiable, referrable, object and
          // variation-point interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // 0..int.MaxValue with an empty default: having no partition reference leaves the event
          // unlimited, while each added reference narrows it to that partition.
          IPropertyDescriptor contextLimitationRefsPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          contextLimitationRefsPropertyDesc.Name = "ContextLimitationRefs";
          contextLimitationRefsPropertyDesc.XsdName = "CONTEXT-LIMITATION-REFS";
          contextLimitationRefsPropertyDesc.QualifiedName = "BswEvent.contextLimitation";
          contextLimitationRefsPropertyDesc.Description = "The existence of this reference indicates that the usage of the event is limited to the context of the referred BswDistinguishedPartitions.";
          // Taking this helper's descriptor builds the partition-reference descriptor, which in
          // turn builds the partition descriptor.
          contextLimitationRefsPropertyDesc.TypeDescriptors.Add(IBswDistinguishedPartitionObjectRefHelper.TypeDescriptor);
          contextLimitationRefsPropertyDesc.LowerMultiplicity = 0;
          contextLimitationRefsPropertyDesc.UpperMultiplicity = int.MaxValue;
          contextLimitationRefsPropertyDesc.LifeCycleStatus = "valid";
          // Like the context limitation, this list is unbounded and may be empty, meaning the
          // event is not disabled in any mode.
          IPropertyDescriptor disabledInModeIrefsPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          disabledInModeIrefsPropertyDesc.Name = "DisabledInModeIrefs";
          disabledInModeIrefsPropertyDesc.XsdName = "DISABLED-IN-MODE-IREFS";
          disabledInModeIrefsPropertyDesc.QualifiedName = "BswEvent.disabledInMode";
          disabledInModeIrefsPropertyDesc.Description = "The modes, in which this event is disabled.";
          disabledInModeIrefsPropertyDesc.TypeDescriptors.Add(IModeInBswModuleDescriptionInstanceRefHelper.TypeDescriptor);
          disabledInModeIrefsPropertyDesc.LowerMultiplicity = 0;
          disabledInModeIrefsPropertyDesc.UpperMultiplicity = int.MaxValue;
          // Only this property is marked splitable; the split key names two sub-paths of each mode
          // instance reference, separated by a comma.
          disabledInModeIrefsPropertyDesc.IsSplitable = true;
          disabledInModeIrefsPropertyDesc.Splitkey = "disabledInMode.contextModeDeclarationGroup, disabledInMode.targetMode";
          disabledInModeIrefsPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor startsOnEventRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          startsOnEventRefPropertyDesc.Name = "StartsOnEventRef";
          startsOnEventRefPropertyDesc.XsdName = "STARTS-ON-EVENT-REF";
          startsOnEventRefPropertyDesc.QualifiedName = "BswEvent.startsOnEvent";
          startsOnEventRefPropertyDesc.Description = "The entity which is started by the event.";
          // At most one entity is started; 0..1 also allows an event whose started entity is not
          // set.
          startsOnEventRefPropertyDesc.TypeDescriptors.Add(IBswModuleEntityObjectRefHelper.TypeDescriptor);
          startsOnEventRefPropertyDesc.LowerMultiplicity = 0;
          startsOnEventRefPropertyDesc.UpperMultiplicity = 1;
          startsOnEventRefPropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
