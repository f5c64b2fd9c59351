namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  FreeFormat transmits a fixed master request frame with the eight data bytes provided. This may for instance be used to issue user specific fixed frames.
  /// </summary>
  public class IFreeFormatEntryHelper
  {
    /// <summary>
    /// Cached descriptor, built lazily on first read.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor "FreeFormatEntry" from the "AUTOSAR" domain model.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field before filling the list keeps the self-reference that follows from
          // recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFreeFormatEntry));
          _typeDescriptor.XsdName = "IFreeFormatEntry";
          _typeDescriptor.QualifiedName = "FreeFormatEntry";
          _typeDescriptor.Description = "FreeFormat transmits a fixed master request frame with the eight data bytes provided. This may for instance be used to issue user specific fixed frames.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self entry, then FreeFormat and the schedule entry base. Entries inherit ByteValues
          // only by way of the FreeFormat descriptor, so this entry declares no properties of its
          // own.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFreeFormatHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IScheduleTableEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
