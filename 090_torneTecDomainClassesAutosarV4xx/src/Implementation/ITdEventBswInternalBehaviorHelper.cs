/*
 * Builds, on its first read, a single type descriptor for ITdEventBswInternalBehavior and keeps it
 * in a static field for reuse. The descriptor holds the interface's XSD and qualified names, its
 * description and its life-cycle status. Its realized-interface list holds the descriptor itself,
 * then the descriptors of the interfaces it realizes. It also carries two optional single-valued
 * properties. Reading TypeDescriptor is the only entry point, and the helper reads made during the
 * build may build those helpers' descriptors on their own first access.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///This class provides a type descriptor for the interface type <see cref="ITdEventBswInternalBehavior"/>.
  /// </summary>
  public class ITdEventBswInternalBehaviorHelper
  {
    /// <summary>
    ///The type descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides the type descriptor for the interface type <see cref="ITdEventBswInternalBehavior"/>.
    ///<para>
    /// This is used to describe timing events related to the BswInternalBehavior of a BSW module.
    ///</para>
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // A null field means nothing has been built yet; once it is set, the block is skipped and
        // every later read returns the same instance.
        if (_typeDescriptor == null)
        {
          // The field is set before any other helper is read, so a nested read that comes back to
          // this getter finds it non-null and gets this partly filled instance rather than
          // starting a second build.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventBswInternalBehavior));
          _typeDescriptor.XsdName = "ITdEventBswInternalBehavior";
          _typeDescriptor.QualifiedName = "TDEventBswInternalBehavior";
          _typeDescriptor.Description = "This is used to describe timing events related to the BswInternalBehavior of a BSW module.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor is the first entry in its own realized-interface list, and the entries
          // after it keep the order in which they are added here.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          // Each AddNew appends a new property descriptor and points the reused property variable
          // at it, so the settings that follow apply to the newest property until the next AddNew.
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "BswModuleEntityRef";
          property.XsdName = "BSW-MODULE-ENTITY-REF";
          property.QualifiedName = "TDEventBswInternalBehavior.bswModuleEntity";
          property.Description = "The scope of this timing event.";
          property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntityObjectRefHelper.TypeDescriptor);
          // A lower bound of 0 and an upper bound of 1 make the reference optional and
          // single-valued.
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          // Unlike the reference above, this property gets no entry in its TypeDescriptors list.
          property.Name = "TdEventBswInternalBehaviorType";
          property.XsdName = "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE";
          property.QualifiedName = "TDEventBswInternalBehavior.tdEventBswInternalBehaviorType";
          property.Description = "The specific type of this timing event.";
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }
        // The cached instance is returned, so any change a caller makes to it is seen by every
        // later reader.
        return _typeDescriptor;
      }
    }
  }
}
