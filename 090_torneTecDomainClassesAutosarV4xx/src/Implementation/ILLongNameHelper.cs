/*
 * Builds the descriptor of the ILLongName interface once, on first read, and caches it. The static
 * TypeDescriptor getter sets the schema name, qualified name, description and life-cycle status,
 * then adds the interface descriptors the type realizes and two property descriptors. It stores
 * the new object in the cached field before filling it in. Because of that, the self-reference
 * among the realized interfaces gets back the same partly built object instead of recursing.
 * Reading other helpers' TypeDescriptor getters along the way builds their descriptors on demand.
 */
#region Using Directives

using System.ComponentModel;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for <see cref="ILLongName"/> Interface.
  /// </summary>
  public class ILLongNameHelper
  {
    # region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the single instance that
    /// every later read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of type interface <see cref="ILLongName"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // This assignment must come before the steps below. The self-reference two lines down
          // reads this property again, and only a non-null field keeps that nested read from
          // entering this block a second time.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILLongName));
          _typeDescriptor.XsdName = "ILLongName";
          _typeDescriptor.QualifiedName = "LLongName";
          _typeDescriptor.Description = "MixedContentForLongNames in one particular language. The language is denoted in the attribute l.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Resolves to the object being built here, not a new one, because the field was already
          // assigned above.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILLongNameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propDesc = null;
          // BlueprintValue has no type descriptors attached and bounds of 0 and 1, so it is
          // optional and takes at most one value.
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "BlueprintValue";
          propDesc.XsdName = "BLUEPRINT-VALUE";
          propDesc.QualifiedName = "LLongName.blueprintValue";
          propDesc.Description = "This represents a description that documents how the value shall be defined when deriving objects from the blueprint. [LifeCycleStatus = DRAFT!!!]";
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "draft";
          propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "MixedContentItems";
          propDesc.XsdName = "MixedContentItems";
          propDesc.Description = "Mixed content collection. Valid element types are:     Tt     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject";
          // The six descriptors added here are the element types the mixed content collection
          // admits. With bounds of 0 and int.MaxValue, the collection may be empty or hold any
          // number of items.
          propDesc.TypeDescriptors.Add(ITtHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(IEmphasisTextHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(IIndexEntryHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = int.MaxValue;
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
