/*
 * Builds and caches, on first read, a descriptor for the interface shared by the items of the
 * formula's mixed content list. It declares no properties of its own and carries only names,
 * description, status and two realized interfaces: itself and the base object interface. The
 * formula helper lists the concrete item types separately on its mixed content property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// Interface for the elements in a choice collection. Valid element types are:
  ///     AutosarOperationArgumentInstanceArgumentObjectRef
  ///     TimingDescriptionEventEventObjectRef
  ///     TimingModeInstanceModeObjectRef
  ///     AutosarVariableInstanceVariableObjectRef
  ///     StringObject
  /// </summary>
  public class ITdEventOccurrenceExpressionFormula_MixedContentItemHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Returns the type descriptor of ITdEventOccurrenceExpressionFormula_MixedContentItem.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference below, which therefore returns this object
          // instead of starting a second build.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventOccurrenceExpressionFormula_MixedContentItem));
          _typeDescriptor.XsdName = @"ITdEventOccurrenceExpressionFormula_MixedContentItem";
          _typeDescriptor.QualifiedName = @"ITdEventOccurrenceExpressionFormula_MixedContentItem";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     AutosarOperationArgumentInstanceArgumentObjectRef     TimingDescriptionEventEventObjectRef     TimingModeInstanceModeObjectRef     AutosarVariableInstanceVariableObjectRef     StringObject";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventOccurrenceExpressionFormula_MixedContentItemHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        // Every later read returns this same instance.
        return _typeDescriptor;
      }
    }
  }
}
