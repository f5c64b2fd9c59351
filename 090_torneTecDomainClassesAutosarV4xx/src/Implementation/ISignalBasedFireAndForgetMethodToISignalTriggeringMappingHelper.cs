/*
 * Lazily creates and caches the one shared type descriptor for
 * ISignalBasedFireAndForgetMethodToISignalTriggeringMapping. It uses the same realized-interface
 * chain as the event and field mapping helpers, starting with itself and the abstract signal-based
 * mapping helper. It then defines two optional single-valued properties: an instance reference to
 * a method argument member and a reference to an ISignalTriggering.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This provides an implementation of <see cref="ISignalBasedFireAndForgetMethodToISignalTriggeringMapping"/>.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This meta-class defines the mapping of a ServiceInterface fire and forget method part
  /// to an ISignalTriggering.
  /// </para>
  /// </remarks>
  public class ISignalBasedFireAndForgetMethodToISignalTriggeringMappingHelper
  {
    /// <summary>
    /// Null until the first read; it caches the descriptor for every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned first so that the self-reference among the realized interfaces
          // resolves to this same instance.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISignalBasedFireAndForgetMethodToISignalTriggeringMapping));
          _typeDescriptor.XsdName = "ISignalBasedFireAndForgetMethodToISignalTriggeringMapping";
          _typeDescriptor.QualifiedName = "SignalBasedFireAndForgetMethodToISignalTriggeringMapping";
          _typeDescriptor.Description = @"This meta-class defines the mapping of a ServiceInterface fire and forget method part to an ISignalTriggering.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The list runs from this type through the abstract mapping helper down to the
          // foundation object helper, seven entries in all.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalBasedFireAndForgetMethodToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor p;
          // The first property is appended to PropertyDescriptors and then configured in place
          // through p.
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "DataPrototypeInMethodArgumentInstanceRefIref";
          p.XsdName = "DATA-PROTOTYPE-IN-METHOD-ARGUMENT-INSTANCE-REF-IREF";
          p.QualifiedName = @"SignalBasedFireAndForgetMethodToISignalTriggeringMapping.dataPrototypeInMethodArgumentInstanceRef";
          p.Description = @"Instance reference to a (potentially structured) member of a ClientServerOperation. [LifeCycleStatus = CANDIDATE!!!]";
          // This property is typed by the instance-reference helper for data prototypes in a
          // service interface. The event and field mappings instead use the plain reference helper
          // for their data prototype property.
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeInServiceInterfaceInstanceRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          // Bounds of 0 and 1 make the instance reference optional and single.
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "ISignalTriggeringRef";
          p.XsdName = "I-SIGNAL-TRIGGERING-REF";
          p.QualifiedName = @"SignalBasedFireAndForgetMethodToISignalTriggeringMapping.iSignalTriggering";
          p.Description = @"Reference to an ISignalTriggering being part of a fire and forget message. [LifeCycleStatus = CANDIDATE!!!]";
          // As in the other mappings, the triggering is typed through its object-reference helper.
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalTriggeringObjectRefHelper.TypeDescriptor);
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "candidate";
        }
        // Returns the cached descriptor; after the first read, its two properties are not added
        // again.
        return _typeDescriptor;
      }
    }
  }
}
