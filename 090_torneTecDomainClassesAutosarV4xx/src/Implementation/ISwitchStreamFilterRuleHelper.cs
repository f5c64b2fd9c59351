/*
 * Lazily builds the descriptor for a switch stream filter rule. Its three properties are optional,
 * single-valued sub-rules for the data link layer, IEEE 1722 transport and IP/transport layers.
 * Each sub-rule is typed by the descriptor of its own helper class rather than by an object
 * reference, unlike the reference properties of the filter entry helper. The first read of
 * TypeDescriptor fills the cache, and later reads reuse it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ISwitchStreamFilterRuleHelper
  { 
    /// <summary>
    /// Holds the one descriptor instance once the first read has built it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      { 
        // A null check is the only gate, so the block runs just once for as long as the cache
        // stays set.
        if (ISwitchStreamFilterRuleHelper._typeDescriptor == null)
        {
          // Assigning before configuring lets the self-referencing Add below return this partly
          // built object instead of recursing.
          ISwitchStreamFilterRuleHelper._typeDescriptor = new TypeDescriptor(typeof(ISwitchStreamFilterRule));
          _typeDescriptor.XsdName = "ISwitchStreamFilterRule";
          _typeDescriptor.QualifiedName = "SwitchStreamFilterRule";
          _typeDescriptor.Description = "SwitchStreamIdentification";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The realized interfaces are this descriptor itself followed by the identifiable,
          // referrable and base object descriptors, in the order shown.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchStreamFilterRuleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Each of the three sub-rules follows one pattern: names, description, a helper
          // descriptor as type, multiplicity 0..1 and candidate status.
          IPropertyDescriptor ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.Name = "DataLinkLayerRule";
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.XsdName = "DATA-LINK-LAYER-RULE";
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.QualifiedName = "SwitchStreamFilterRule.dataLinkLayerRule";
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.Description = "Definition of a filter rule on the data link layer. [LifeCycleStatus = CANDIDATE!!!]";
          // The type is the data-link-layer rule helper's descriptor directly, not a reference
          // descriptor. Reading it runs that helper's lazy build.
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStreamFilterRuleDataLinkLayerHelper.TypeDescriptor);
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.LowerMultiplicity = 0;
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.UpperMultiplicity = 1;
          ISwitchStreamFilterRuleHelper_Prop_DataLinkLayerRule.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.Name = "Ieee1722TpRule";
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.XsdName = "IEEE-1722-TP-RULE";
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.QualifiedName = "SwitchStreamFilterRule.ieee1722TpRule";
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.Description = "Definition of a filter rule for IEEE1722Tp. [LifeCycleStatus = CANDIDATE!!!]";
          // The IEEE 1722 sub-rule is typed by IStreamFilterIeee1722TpHelper's descriptor under
          // the same 0..1 rule.
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStreamFilterIeee1722TpHelper.TypeDescriptor);
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.LowerMultiplicity = 0;
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.UpperMultiplicity = 1;
          ISwitchStreamFilterRuleHelper_Prop_Ieee1722TpRule.LifeCycleStatus = "candidate";
          IPropertyDescriptor ISwitchStreamFilterRuleHelper_Prop_IpTpRule = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.Name = "IpTpRule";
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.XsdName = "IP-TP-RULE";
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.QualifiedName = "SwitchStreamFilterRule.ipTpRule";
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.Description = "Definition of a filter rule IP and TP. [LifeCycleStatus = CANDIDATE!!!]";
          // The last sub-rule is typed by IStreamFilterRuleIpTpHelper. Like the others it is
          // optional, so a rule may carry any combination of the three, including none.
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStreamFilterRuleIpTpHelper.TypeDescriptor);
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.LowerMultiplicity = 0;
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.UpperMultiplicity = 1;
          ISwitchStreamFilterRuleHelper_Prop_IpTpRule.LifeCycleStatus = "candidate";
        }
        // Returns the cached descriptor shared by all callers.
        return ISwitchStreamFilterRuleHelper._typeDescriptor;
      }
    }
  }
}
