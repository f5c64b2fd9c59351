/*
 * Lazily builds and caches the descriptor for IProcessDesignObjectRef, a reference whose single
 * required Dest property targets the IProcessDesign descriptor. Alongside itself and the base
 * object descriptor, it realizes the object-reference and ref descriptors. Its first read also
 * builds IProcessDesignHelper's descriptor. IProcessDesignToMachineDesignMappingHelper reads this
 * getter to type its ProcessDesignRef property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IProcessDesignObjectRefHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IProcessDesignObjectRef interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          // Assigned before filling, so the self read below returns this instance rather than
          // recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProcessDesignObjectRef));
          _typeDescriptor.XsdName = "IProcessDesignObjectRef";
          _typeDescriptor.QualifiedName = "ProcessDesignRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ProcessDesign";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Realized interfaces in order: itself, object reference, ref, then the base object
          // descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "Dest"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest gets a Name, XsdName and Description here, but no QualifiedName assignment.
          pd.Name = "Dest";
          pd.XsdName = "DEST";
          pd.Description = "Attribute DEST.";
          // The target type is the process design descriptor, so reading it here builds that
          // descriptor if it does not exist yet.
          pd.TypeDescriptors.Add(IProcessDesignHelper.TypeDescriptor);
          // Bounds 1..1: every reference must name exactly one destination.
          pd.LowerMultiplicity = 1;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
