/*
 * Builds the metadata descriptor for the switch flow metering entry interface once, on first
 * request. The descriptor holds its schema element name, qualified name, description, lifecycle
 * status and the interface descriptors it realizes. It also holds six optional scalar property
 * descriptors. Callers read the static TypeDescriptor property: the first read fills the cached
 * field, and every later read returns that same object. The object-reference helper for this entry
 * pulls this descriptor in through its Dest property, so reading that helper first also builds
 * this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ISwitchFlowMeteringEntryHelper
  { 
    /// <summary>
    /// Cache for the descriptor. It is null until the first TypeDescriptor read, and the shown code
    /// sets it once and never resets it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      { 
        // Lazy build: only a read that finds the cache still null runs the block below. Every
        // later read goes straight to the return.
        if (ISwitchFlowMeteringEntryHelper._typeDescriptor == null)
        {
          // The field is assigned before any setting is made, and this order matters for the
          // self-reference below. That nested TypeDescriptor read sees a non-null cache and
          // returns this half-built object, instead of entering this block again and recursing
          // without end.
          ISwitchFlowMeteringEntryHelper._typeDescriptor = new TypeDescriptor(typeof(ISwitchFlowMeteringEntry));
          _typeDescriptor.XsdName = "ISwitchFlowMeteringEntry";
          _typeDescriptor.QualifiedName = "SwitchFlowMeteringEntry";
          _typeDescriptor.Description = "Defines a Flow Metering Entry for a switch.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The realized-interface list starts with this descriptor itself, followed by the
          // base-interface descriptors in the order shown. Reading each helper's TypeDescriptor
          // runs that helper's own lazy build if it has not run yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchFlowMeteringEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          // The partial name Foundation.Implementation resolves through the enclosing
          // torneTec.DomainClasses.Autosar namespace, so it reaches the Foundation helper rather
          // than a V4xx one.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // AddNew hands back a new property descriptor, and the following lines fill it in field
          // by field. Name is the code-side property name, XsdName the upper-case hyphenated
          // schema element, and QualifiedName the Class.member form. The properties are created in
          // the order shown.
          IPropertyDescriptor ISwitchFlowMeteringEntryHelper_Prop_ColorMode = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchFlowMeteringEntryHelper_Prop_ColorMode.Name = "ColorMode";
          ISwitchFlowMeteringEntryHelper_Prop_ColorMode.XsdName = "COLOR-MODE";
          ISwitchFlowMeteringEntryHelper_Prop_ColorMode.QualifiedName = "SwitchFlowMeteringEntry.colorMode";
          ISwitchFlowMeteringEntryHelper_Prop_ColorMode.Description = "Defines whether color-aware or color-blind mode shall be used. [LifeCycleStatus = CANDIDATE!!!]";
          // Multiplicity 0..1 means the value is optional and occurs at most once. No
          // TypeDescriptors entry is added here, unlike the reference-valued properties built by
          // the other helpers.
          ISwitchFlowMeteringEntryHelper_Prop_ColorMode.LowerMultiplicity = 0;
          ISwitchFlowMeteringEntryHelper_Prop_ColorMode.UpperMultiplicity = 1;
          ISwitchFlowMeteringEntryHelper_Prop_ColorMode.LifeCycleStatus = "candidate";
          // Same optional single-value pattern and candidate status as ColorMode. Only the three
          // names and the description differ.
          IPropertyDescriptor ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize.Name = "CommittedBurstSize";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize.XsdName = "COMMITTED-BURST-SIZE";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize.QualifiedName = "SwitchFlowMeteringEntry.committedBurstSize";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize.Description = "Committed Burst Size (CBS) (accepted burst size in green token bucket). [LifeCycleStatus = CANDIDATE!!!]";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize.LowerMultiplicity = 0;
          ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize.UpperMultiplicity = 1;
          ISwitchFlowMeteringEntryHelper_Prop_CommittedBurstSize.LifeCycleStatus = "candidate";
          // Another optional 0..1 scalar. Its unit, bits per second, appears only in the
          // description text, not in any field.
          IPropertyDescriptor ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate.Name = "CommittedInformationRate";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate.XsdName = "COMMITTED-INFORMATION-RATE";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate.QualifiedName = "SwitchFlowMeteringEntry.committedInformationRate";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate.Description = "Committed Information Rate (CIR) (accepted rate in green token bucket) in bits per second. [LifeCycleStatus = CANDIDATE!!!]";
          ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate.LowerMultiplicity = 0;
          ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate.UpperMultiplicity = 1;
          ISwitchFlowMeteringEntryHelper_Prop_CommittedInformationRate.LifeCycleStatus = "candidate";
          // Optional flag with the same 0..1 multiplicity. Like the other scalars it carries no
          // type descriptor.
          IPropertyDescriptor ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag.Name = "CouplingFlag";
          ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag.XsdName = "COUPLING-FLAG";
          ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag.QualifiedName = "SwitchFlowMeteringEntry.couplingFlag";
          ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag.Description = "Coupling Flag that defines if unused \"green\" tokens in the first bucket are transferred to the second bucket as \"yellow\" tokens. [LifeCycleStatus = CANDIDATE!!!]";
          ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag.LowerMultiplicity = 0;
          ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag.UpperMultiplicity = 1;
          ISwitchFlowMeteringEntryHelper_Prop_CouplingFlag.LifeCycleStatus = "candidate";
          // Excess-side counterpart of the committed burst size above, built with identical
          // multiplicity and status.
          IPropertyDescriptor ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize.Name = "ExcessBurstSize";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize.XsdName = "EXCESS-BURST-SIZE";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize.QualifiedName = "SwitchFlowMeteringEntry.excessBurstSize";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize.Description = "Excess burst size (EBS) (accepted burst size in yellow token bucket). [LifeCycleStatus = CANDIDATE!!!]";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize.LowerMultiplicity = 0;
          ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize.UpperMultiplicity = 1;
          ISwitchFlowMeteringEntryHelper_Prop_ExcessBurstSize.LifeCycleStatus = "candidate";
          // Last property added. It pairs with ExcessBurstSize just as CommittedInformationRate
          // pairs with CommittedBurstSize.
          IPropertyDescriptor ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate.Name = "ExcessInformationRate";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate.XsdName = "EXCESS-INFORMATION-RATE";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate.QualifiedName = "SwitchFlowMeteringEntry.excessInformationRate";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate.Description = "Excess Information Rate (EIR) (accepted rate in yellow token bucket) in bits per second. [LifeCycleStatus = CANDIDATE!!!]";
          ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate.LowerMultiplicity = 0;
          ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate.UpperMultiplicity = 1;
          ISwitchFlowMeteringEntryHelper_Prop_ExcessInformationRate.LifeCycleStatus = "candidate";
        }
        // Every caller gets the same cached instance, so any change made to the descriptor through
        // one reference is seen through all others.
        return ISwitchFlowMeteringEntryHelper._typeDescriptor;
      }
    }
  }
}
