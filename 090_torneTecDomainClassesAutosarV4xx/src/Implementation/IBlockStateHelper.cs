/*
 * Lazily creates and caches the descriptor for the IBlockState interface: names, description,
 * lifecycle status, and the realized interface descriptors from itself through Identifiable,
 * Referrable and AutosarObject. It adds no property descriptors, so every property a block state
 * has comes only from those realized interfaces.
 */
using system = global::System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IBlockStateHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor != null)
          return _typeDescriptor;
        _typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof (IBlockState));
        _typeDescriptor.XsdName = "IBlockState";
        _typeDescriptor.QualifiedName = "BlockState";
        _typeDescriptor.Description = "This meta-class defines a block state that is part of the collection of block states belonging to a specific IdsmInstance. The IdsM shall discard any reported security event that is mapped to a filter chain containing a SecurityEventStateFilter that references the block state which is currently active in the IdsM.";
        _typeDescriptor.IsInterface = new bool?(true);
        // Marked candidate instead of valid, unlike the binary manifest descriptors alongside it.
        _typeDescriptor.LifeCycleStatus = "candidate";
        // The self-lookup returns the field that was just assigned, so no second descriptor is
        // built.
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlockStateHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        return _typeDescriptor;
      }
    }
  }
}
