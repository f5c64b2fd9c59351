/*
 * Creates on first access, and then reuses, the type descriptor for ITdEventBswModule. It fills in
 * the names, description and status, and lists the descriptor itself first, then ITdEventBsw, then
 * the remaining realized interfaces. It defines an optional bswModuleEntry reference and an
 * optional type property. Reading the helper descriptors during the build may build those
 * descriptors too.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///This class provides a type descriptor for the interface type <see cref="ITdEventBswModule"/>.
  /// </summary>
  public class ITdEventBswModuleHelper
  {
    /// <summary>
    ///The type descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides the type descriptor for the interface type <see cref="ITdEventBswModule"/>.
    ///<para>
    /// This is used to describe timing events related to the interaction between BSW modules.
    ///</para>
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is the only guard for the one-time build, and nothing here resets the
        // field, so the built descriptor lasts for the rest of the process.
        if (_typeDescriptor == null)
        {
          // The field is set before the nested reads, so a read that comes back here returns this
          // instance instead of building again.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventBswModule));
          _typeDescriptor.XsdName = "ITdEventBswModule";
          _typeDescriptor.QualifiedName = "TDEventBswModule";
          _typeDescriptor.Description = "This is used to describe timing events related to the interaction between BSW modules.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor itself is the first realized-interface entry, followed by ITdEventBsw
          // and the rest in the order added.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventBswHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          // AddNew appends the property, and the assignments that follow configure it until the
          // next AddNew.
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "BswModuleEntryRef";
          property.XsdName = "BSW-MODULE-ENTRY-REF";
          property.QualifiedName = "TDEventBswModule.bswModuleEntry";
          property.Description = "The scope of this timing event.";
          // The reference is typed by the BSW module entry reference descriptor, whose helper is
          // read here and built if it has not been built yet.
          property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntryObjectRefHelper.TypeDescriptor);
          // Zero to one occurrence, so the reference may be absent.
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          // This property is given no type descriptor, only names, a description, multiplicity and
          // status.
          property.Name = "TdEventBswModuleType";
          property.XsdName = "TD-EVENT-BSW-MODULE-TYPE";
          property.QualifiedName = "TDEventBswModule.tdEventBswModuleType";
          property.Description = "The specific type of this timing event.";
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }
        // The same cached object is returned on every read.
        return _typeDescriptor;
      }
    }
  }
}
