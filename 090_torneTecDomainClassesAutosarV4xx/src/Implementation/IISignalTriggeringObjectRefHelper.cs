/*
 * Builds the metadata record for the interface that references an ISignalTriggering, and caches it
 * on first read. The record holds its names, description, realized interface descriptors and one
 * required Dest property, which is typed by the ISignalTriggering descriptor. The getter stores
 * the new instance in the static field and then reads other helpers' getters, so the first read
 * here also builds their descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IISignalTriggeringObjectRefHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; after that, every read returns this same instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IISignalTriggeringObjectRef interface. Valid target types are:  ISignalTriggering
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field is assigned before any other helper is read, so a chain of getters that
          // leads back here gets this partly filled instance instead of recursing without end.
          _typeDescriptor = new TypeDescriptor(typeof(IISignalTriggeringObjectRef));
          _typeDescriptor.XsdName = "IISignalTriggeringObjectRef";
          _typeDescriptor.QualifiedName = "ISignalTriggeringRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ISignalTriggering";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // The field is already non-null, so this call returns the descriptor under construction,
          // which then lists itself as its first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
          IPropertyDescriptor pd_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_Dest.Name = "Dest";
          pd_Dest.XsdName = "DEST";
          pd_Dest.Description = "Attribute DEST.";
          pd_Dest.TypeDescriptors.Add(IISignalTriggeringHelper.TypeDescriptor);
          // With both bounds set to 1, Dest is mandatory and single.
          pd_Dest.LowerMultiplicity = 1;
          pd_Dest.UpperMultiplicity = 1;
          pd_Dest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
