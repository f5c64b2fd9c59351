/*
 * Builds one shared metadata descriptor for the FrGlobalTimeDomainProps interface on first read
 * and returns that same object on every later read. The descriptor records its names and
 * description, and the interfaces it counts as realizing, which it collects by reading other
 * helpers' TypeDescriptor getters. It also defines two ordered list properties, each capped at 16
 * entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///  Enables the definition of Flexray GlobalTime specific properties.
  /// </summary>
  public class IFrGlobalTimeDomainPropsHelper
  {
    /// <summary>
    /// Stays null until the first TypeDescriptor read. After that it holds the single instance that
    /// every caller shares.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor "FrGlobalTimeDomainProps" from the "AUTOSAR" domain model.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything else so that the self-reference below finds it
          // non-null and returns this instance instead of starting a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFrGlobalTimeDomainProps));
          _typeDescriptor.XsdName = "IFrGlobalTimeDomainProps";
          _typeDescriptor.QualifiedName = "FrGlobalTimeDomainProps";
          _typeDescriptor.Description = "Enables the definition of Flexray GlobalTime specific properties.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This reads the property that is being built. Because the field is already set, it adds
          // the descriptor to its own list rather than recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractGlobalTimeDomainPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "OfsDataIdLists";
            p.XsdName = "OFS-DATA-ID-LISTS";
            p.QualifiedName = "FrGlobalTimeDomainProps.ofsDataIDList";
            p.Description = "The DataIDList for OFS messages to calculate CRC.";
            // Allows from 0 to 16 entries. No element type descriptor is attached to this
            // property, unlike the reference properties in the other helpers.
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = 16;
            p.IsOrdered = true;
            p.LifeCycleStatus = "valid";
          }
          {
            var p = _typeDescriptor.PropertyDescriptors.AddNew();
            p.Name = "SyncDataIdLists";
            p.XsdName = "SYNC-DATA-ID-LISTS";
            p.QualifiedName = "FrGlobalTimeDomainProps.syncDataIDList";
            p.Description = "The DataIDList for SYNC messages to calculate CRC.";
            p.LowerMultiplicity = 0;
            p.UpperMultiplicity = 16;
            p.IsOrdered = true;
            p.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
