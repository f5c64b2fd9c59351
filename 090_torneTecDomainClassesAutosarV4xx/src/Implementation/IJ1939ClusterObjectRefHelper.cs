/*
 * Lazily builds the cached descriptor of the reference interface whose Dest must point to a J1939
 * cluster. It realizes the generic object-reference, reference and object descriptors. Its one
 * Dest property is typed by IJ1939ClusterHelper's descriptor, so the first read here also builds
 * the full cluster descriptor chain.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IJ1939ClusterObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IJ1939ClusterObjectRef interface. Valid target types are:  J1939Cluster
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Runs once; later reads return the instance stored on the first read.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IJ1939ClusterObjectRef));
          _typeDescriptor.XsdName = "IJ1939ClusterObjectRef";
          _typeDescriptor.QualifiedName = "J1939ClusterRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     J1939Cluster";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // Returns the instance under construction from the already set field, so the descriptor
          // lists itself first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ClusterObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
          IPropertyDescriptor pd_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_Dest.Name = "Dest";
          pd_Dest.XsdName = "DEST";
          pd_Dest.Description = "Attribute DEST.";
          // Only one target type is added, so J1939Cluster is the sole allowed destination; bounds
          // 1..1 make the reference mandatory and single.
          pd_Dest.TypeDescriptors.Add(IJ1939ClusterHelper.TypeDescriptor);
          pd_Dest.LowerMultiplicity = 1;
          pd_Dest.UpperMultiplicity = 1;
          pd_Dest.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
