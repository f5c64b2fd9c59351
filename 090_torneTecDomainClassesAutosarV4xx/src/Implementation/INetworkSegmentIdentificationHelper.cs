/*
 * Builds the descriptor for INetworkSegmentIdentification on first read and caches it. It realizes
 * itself and IAutosarObject and carries one property, NetworkSegmentId. The first read builds and
 * stores it; later reads return the stored instance.
 */
using System.ComponentModel;
using AUTOSAR04xR40 = torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class INetworkSegmentIdentificationHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INetworkSegmentIdentification));
          _typeDescriptor.XsdName = "INetworkSegmentIdentification";
          _typeDescriptor.QualifiedName = "NetworkSegmentIdentification";
          _typeDescriptor.Description = "This meta-class represents the ability to identify the PhysicalChannel on a system scope in a numerical way. One possible application of this approach is the Time Validation.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry relies on the field already being assigned; moving this line above that
          // assignment would make the read recurse.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INetworkSegmentIdentificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
    
          // NetworkSegmentId gets no element type descriptor, so building it triggers no other
          // helper's build.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor networkSegmentIdProperty;
          networkSegmentIdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
          networkSegmentIdProperty.Name = "NetworkSegmentId";
          networkSegmentIdProperty.XsdName = "NETWORK-SEGMENT-ID";
          networkSegmentIdProperty.QualifiedName = "NetworkSegmentIdentification.networkSegmentId";
          networkSegmentIdProperty.Description = "This attribute represents the numerical identifier of a PhysicalChannel on system level scope.";
          // Multiplicity 0..1 means the numeric identifier is optional and single. A segment with
          // no identifier set still matches this multiplicity.
          networkSegmentIdProperty.LowerMultiplicity = 0;
          networkSegmentIdProperty.UpperMultiplicity = 1;
          networkSegmentIdProperty.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
