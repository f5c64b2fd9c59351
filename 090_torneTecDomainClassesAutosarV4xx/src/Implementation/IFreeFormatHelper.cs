/*
 * Lazily builds the descriptor for FreeFormat, freely defined data made of byte values. It
 * realizes the schedule table entry interface and defines one ordered, open-ended ByteValues list.
 * The FreeFormatEntry descriptor lists this one among its realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  Representing freely defined data.
  /// </summary>
  public class IFreeFormatHelper
  {
    /// <summary>
    /// Null until first access; afterwards the single shared instance.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor "FreeFormat" from the "AUTOSAR" domain model.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-add so that the getter read there returns this
          // object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFreeFormat));
          _typeDescriptor.XsdName = "IFreeFormat";
          _typeDescriptor.QualifiedName = "FreeFormat";
          _typeDescriptor.Description = "Representing freely defined data.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IScheduleTableEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "ByteValues";
            p.XsdName = "BYTE-VALUES";
            p.QualifiedName = "FreeFormat.byteValue";
            p.Description = "The integer Value of a freely defined data byte.";
            // Allows zero values upward, with int.MaxValue as the cap. IsOrdered marks the byte
            // sequence as ordered. No element type descriptor is attached.
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = int.MaxValue;
            p.IsOrdered = true;
            p.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
