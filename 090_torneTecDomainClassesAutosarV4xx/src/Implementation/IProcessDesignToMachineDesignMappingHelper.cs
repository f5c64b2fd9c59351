/*
 * Lazily builds and caches the descriptor for IProcessDesignToMachineDesignMapping, which links a
 * process design to a machine design through two optional reference properties. It realizes the
 * same ten interface descriptors as IProcessDesignHelper, starting with itself. Its first read
 * builds each of those helpers' descriptors and both reference descriptors. The ProcessDesignRef
 * step goes through IProcessDesignObjectRefHelper and, from there, IProcessDesignHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IProcessDesignToMachineDesignMappingHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IProcessDesignToMachineDesignMapping interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Only the first read builds. Later reads get the cached instance.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the lists are filled. The self read below returns this
          // object instead of starting another build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProcessDesignToMachineDesignMapping));
          _typeDescriptor.XsdName = "IProcessDesignToMachineDesignMapping";
          _typeDescriptor.QualifiedName = "ProcessDesignToMachineDesignMapping";
          _typeDescriptor.Description = "This element is used in the design phase to predefine a mapping of a process to a machine. Such a mapping may be overruled in the target-configuration phase.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists itself first, then the nine element and referrable descriptors in the same order
          // IProcessDesignHelper uses.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "MachineDesignRef"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "MachineDesignRef";
          pd.XsdName = "MACHINE-DESIGN-REF";
          pd.QualifiedName = "ProcessDesignToMachineDesignMapping.machineDesign";
          pd.Description = "This reference identifies the MachineDesign in the context of the ProcessDesignToMachineDesignMapping.";
          // Typed by the machine design reference descriptor, which is built here on first use.
          pd.TypeDescriptors.Add(IMachineDesignObjectRefHelper.TypeDescriptor);
          // Bounds 0..1 make the machine design reference optional and single.
          pd.LowerMultiplicity = 0;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
          // Initialize PropertyDescriptor for the Property "ProcessDesignRef"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "ProcessDesignRef";
          pd.XsdName = "PROCESS-DESIGN-REF";
          pd.QualifiedName = "ProcessDesignToMachineDesignMapping.processDesign";
          pd.Description = "This reference identifies the ProcessDesign in the context of the ProcessDesignToMachineDesignMapping.";
          // Trace of a first read: this getter creates the mapping descriptor, then reads
          // IProcessDesignObjectRefHelper.TypeDescriptor. If that is still null, it creates the
          // reference descriptor and reads IProcessDesignHelper.TypeDescriptor for Dest. Each
          // descriptor is fully built before it is returned here.
          pd.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
          // Also 0..1, and nothing in this descriptor requires both references to be present
          // together.
          pd.LowerMultiplicity = 0;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
