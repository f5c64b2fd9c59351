/*
 * Builds and caches the descriptor for IEthernetClusterObjectRef on first read. It is a reference
 * interface that realizes IAutosarObjectRef, IRef and IAutosarObject besides itself. Its single
 * Dest property points at the IEthernetCluster descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Helper class for interface IEthernetClusterObjectRef.
  /// Interface for object reference. Valid target types are:
  ///     EthernetCluster
  /// </summary>
  public class IEthernetClusterObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set first so the self-reference below resolves to this object instead of starting the
          // getter again.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetClusterObjectRef));
          _typeDescriptor.XsdName = "IEthernetClusterObjectRef";
          _typeDescriptor.QualifiedName = "EthernetClusterRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     EthernetCluster";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetClusterObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Dest sets no QualifiedName, unlike the other properties in these helpers, and its
          // multiplicity of exactly one makes a target mandatory. Reading IEthernetClusterHelper
          // here builds the cluster, conditional and content descriptors if they do not exist yet.
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "Dest";
          propertyDescriptor1.XsdName = "DEST";
          propertyDescriptor1.Description = @"Attribute DEST.";
          propertyDescriptor1.TypeDescriptors.Add(IEthernetClusterHelper.TypeDescriptor);
          propertyDescriptor1.LowerMultiplicity = 1;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
