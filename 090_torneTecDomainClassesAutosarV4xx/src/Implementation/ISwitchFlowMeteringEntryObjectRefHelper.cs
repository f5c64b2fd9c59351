/*
 * Lazily builds and caches the descriptor for the reference type that points at a switch flow
 * metering entry. It records the realized reference and object interfaces and a single required
 * Dest property. That property links to the entry descriptor from ISwitchFlowMeteringEntryHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ISwitchFlowMeteringEntryObjectRefHelper
  { 
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      { 
        if (ISwitchFlowMeteringEntryObjectRefHelper._typeDescriptor == null)
        {
          // The cache is set before any self-lookup, so the self-reference below returns this
          // object instead of recursing.
          ISwitchFlowMeteringEntryObjectRefHelper._typeDescriptor = new TypeDescriptor(typeof(ISwitchFlowMeteringEntryObjectRef));
          _typeDescriptor.XsdName = "ISwitchFlowMeteringEntryObjectRef";
          _typeDescriptor.QualifiedName = "SwitchFlowMeteringEntryRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwitchFlowMeteringEntry";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list begins with this descriptor itself, then the object-reference, reference and
          // base object descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchFlowMeteringEntryObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest.Name = "Dest";
          ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest.XsdName = "DEST";
          ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest.Description = "Attribute DEST.";
          // Naming the target type here is what ties the reference to flow metering entries.
          // Reading it also triggers the entry helper's lazy build.
          ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwitchFlowMeteringEntryHelper.TypeDescriptor);
          // Multiplicity 1..1: every reference of this kind must carry exactly one Dest.
          ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest.LowerMultiplicity = 1;
          ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest.UpperMultiplicity = 1;
          ISwitchFlowMeteringEntryObjectRefHelper_Prop_Dest.LifeCycleStatus = "valid";
        }
        return ISwitchFlowMeteringEntryObjectRefHelper._typeDescriptor;
      }
    }
  }
}
