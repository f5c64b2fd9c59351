/*
 * Lazily builds and caches the shared type descriptor for IShortNameFragment and returns it. The
 * descriptor names the type, lists itself and the foundation object helper as realized interfaces,
 * and defines two properties, Role and Fragment, each required exactly once.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This provides an implementation of <see cref="IShortNameFragment"/>.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This class describes how the Referrable.shortName is composed of several shortNameFragments.
  /// </para>
  /// </remarks>
  public class IShortNameFragmentHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; it caches the result for all later reads.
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
          // The field is assigned before the realized interfaces are added, so the self-reference
          // on the next Add returns this instance and does not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment));
          _typeDescriptor.XsdName = "IShortNameFragment";
          _typeDescriptor.QualifiedName = "ShortNameFragment";
          _typeDescriptor.Description = @"This class describes how the Referrable.shortName is composed of several shortNameFragments.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This list has two entries, the type itself and the foundation-level object helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IShortNameFragmentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor p;
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "Role";
          p.XsdName = "ROLE";
          p.QualifiedName = @"ShortNameFragment.role";
          p.Description = @"This specifies the role of fragment to define e.g. the order of the fragments.";
          // Lower and upper bounds of 1 make Role mandatory and single. No type descriptor is
          // attached to this property.
          p.LowerMultiplicity = 1;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "valid";
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "Fragment";
          p.XsdName = "FRAGMENT";
          p.QualifiedName = @"ShortNameFragment.fragment";
          p.Description = @"This specifies a single shortName (fragment) which is part of the composed shortName.";
          // Fragment is typed through the identifier helper's descriptor, which is built on demand
          // if it does not yet exist.
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifierHelper.TypeDescriptor);
          p.LowerMultiplicity = 1;
          p.UpperMultiplicity = 1;
          p.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
