/*
 * Lazily builds and caches the descriptor for IProcessDesign. It realizes itself plus nine other
 * descriptors covering packageable, collectable, identifiable, referrable and variation-point
 * roles. Its one property, ExecutableRefs, holds any number of executable references. The first
 * read triggers the getters of all nine helpers and of IExecutableObjectRefHelper.
 * IProcessDesignObjectRefHelper reads this getter to type its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IProcessDesignHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IProcessDesign interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Only the first read builds. Every later read returns the same cached descriptor.
        if (_typeDescriptor == null)
        {
          // The field is set before the lists are filled, so the self read below returns this
          // object and does not start a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProcessDesign));
          _typeDescriptor.XsdName = "IProcessDesign";
          _typeDescriptor.QualifiedName = "ProcessDesign";
          _typeDescriptor.Description = "This meta-class has the ability to stand in for a Process at the time when the Process does not yet exist. But its future existence already needs to be considered during design phase and for that a dedicated model element is required..";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists itself first. The nine reads that follow each build their helper's descriptor on
          // first use, so the first read of this getter can cascade through all of them.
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
          // Initialize PropertyDescriptor for the Property "ExecutableRefs"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "ExecutableRefs";
          pd.XsdName = "EXECUTABLE-REFS";
          // QualifiedName uses the singular executable, while Name and XsdName carry the Refs
          // suffix of the reference collection.
          pd.QualifiedName = "ProcessDesign.executable";
          pd.Description = "Reference to executable that is executed in the process.";
          pd.TypeDescriptors.Add(IExecutableObjectRefHelper.TypeDescriptor);
          // Bounds 0 to int.MaxValue allow an empty list or any number of executable references.
          pd.LowerMultiplicity = 0;
          pd.UpperMultiplicity = int.MaxValue;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
