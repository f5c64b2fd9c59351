/*
 * Lazily builds the cached descriptor for the IMemoryUsage interface, with six realized interface
 * descriptors including itself. It has one optional, single-valued property for memory
 * consumption, which carries no element type descriptor. The field is set first, so the self-entry
 * in the realized list returns the object being built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IMemoryUsageHelper
    {
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if (_typeDescriptor == null)
            {
              // Assigned before filling so the self-reference below does not restart the build.
              _typeDescriptor = new TypeDescriptor(typeof(IMemoryUsage));
              _typeDescriptor.XsdName = "IMemoryUsage";
              _typeDescriptor.QualifiedName = "MemoryUsage";
              _typeDescriptor.Description = "This meta-class is used to describe the memory consumption.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = @"valid";
              // Six entries in all; unlike the memory section list, this one has no
              // variation-point entry.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMemoryUsageHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               
               
              {
                 // The only property: optional, at most one value, with no element type descriptor
                 // attached.
                 IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "MemoryConsumption";
                 pd.XsdName = "MEMORY-CONSUMPTION";
                 pd.QualifiedName = "MemoryUsage.memoryConsumption";
                 pd.Description = "Provides a formal worst case system usage. The unit is byte.";
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = @"valid";
              }
            }
            return _typeDescriptor;
          }
        }
    }
}
