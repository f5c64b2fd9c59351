/*
 * Builds and caches the metadata for IPersistencyDataRequiredComSpec_InitValue, the choice
 * interface whose description lists the value-specification types allowed as an initial value. It
 * is built once, on the first read of TypeDescriptor, and has no properties of its own. After that
 * the getter returns the cached instance.
 */
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class that provides static access to type descriptors.
  /// </summary>
  public class IPersistencyDataRequiredComSpec_InitValueHelper
  {
    /// <summary>
    /// Single cached descriptor, null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of interface 'IPersistencyDataRequiredComSpec_InitValue'.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDataRequiredComSpec_InitValue));
          _typeDescriptor.XsdName = "IPersistencyDataRequiredComSpec_InitValue";
          // Here the qualified name is the same as the XSD name, prefix included, unlike the
          // non-choice helpers, which drop the leading I.
          _typeDescriptor.QualifiedName = "IPersistencyDataRequiredComSpec_InitValue";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // The field is already set, so this returns the same instance and the descriptor lists
          // itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Realizing the value-specification interface ties every choice element to the common
          // value-specification type.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  } // class IPersistencyDataRequiredComSpec_InitValueHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
