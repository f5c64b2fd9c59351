/*
 * Lazily builds and caches the descriptor for IUdpNmClusterCoupling, which has four realized
 * interface descriptors and three properties. The first read creates the descriptor, stores it,
 * and adds itself and the helpers' descriptors to the realized list. It then appends a list of
 * coupled-cluster references and two optional flags. One flag stays in the descriptor but is
 * marked "removed", so code that checks LifeCycleStatus can tell it apart from the valid members.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
  public class IUdpNmClusterCouplingHelper
  {
    /// <summary>
    /// Null until the first read; after that, the one descriptor returned by every call.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;


    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IUdpNmClusterCoupling));
          _typeDescriptor.XsdName = "IUdpNmClusterCoupling";
          _typeDescriptor.QualifiedName = "UdpNmClusterCoupling";
          _typeDescriptor.Description = "Udp attributes that are valid for each of the referenced (coupled) UdpNm clusters.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterCouplingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "CoupledClusterRefs";
            propertyDescriptor.XsdName = "COUPLED-CLUSTER-REFS";
            propertyDescriptor.QualifiedName = "UdpNmClusterCoupling.coupledCluster";
            propertyDescriptor.Description = "Reference to coupled UdpNm Clusters.";
            propertyDescriptor.TypeDescriptors.Add(IUdpNmClusterObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Bounds 0 to int.MaxValue allow any number of coupled cluster references, including
            // none. Unlike ordered lists elsewhere, IsOrdered is not set here.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "NmBusLoadReductionEnabled";
            propertyDescriptor.XsdName = "NM-BUS-LOAD-REDUCTION-ENABLED";
            propertyDescriptor.QualifiedName = "UdpNmClusterCoupling.nmBusLoadReductionEnabled";
            propertyDescriptor.Description = "Enables busload reduction support [LifeCycleStatus = REMOVED!!!]";
            // No type descriptor is attached to this flag; it is optional and holds at most one
            // value.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // Kept in the property list with status "removed" rather than left out, so its schema
            // name still appears in the descriptor.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "NmImmediateRestartEnabled";
            propertyDescriptor.XsdName = "NM-IMMEDIATE-RESTART-ENABLED";
            propertyDescriptor.QualifiedName = "UdpNmClusterCoupling.nmImmediateRestartEnabled";
            propertyDescriptor.Description = "Enables the asynchronous transmission of a CanNm PDU upon bus-communication request in Prepare-Bus-Sleep mode.";
            // Optional single value with no type descriptor and status "valid", the last of the
            // three properties appended.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
