/*
 * Lazily builds the descriptor for a reference to a FramePort. Its single Dest property must hold
 * exactly one target, typed by IFramePortHelper's descriptor. The first read here therefore also
 * builds the FramePort descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  Interface for object reference. Valid target types are:     FramePort
  /// </summary>
  public class IFramePortObjectRefHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor "FramePortObjectRef" from the "AUTOSAR" domain model.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFramePortObjectRef));
          _typeDescriptor.XsdName = "IFramePortObjectRef";
          // The QualifiedName ends in "Ref" while the XsdName keeps "ObjectRef". Both strings are
          // stored exactly as given.
          _typeDescriptor.QualifiedName = "FramePortRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FramePort";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already non-null here, so this adds the descriptor to its own list
          // instead of recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "Dest";
            p.XsdName = "DEST";
            p.Description = "Attribute DEST.";
            p.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFramePortHelper.TypeDescriptor);
            // Lower and upper multiplicity are both 1, so a reference carries exactly one
            // destination.
            p.LowerMultiplicity = 1;
            p.UpperMultiplicity = 1;
            p.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
