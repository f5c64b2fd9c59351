/*
 * Creates the descriptor for IVariationPointProxy_ValueAccess the first time it is read. It
 * describes choice-collection elements whose valid element types are listed only in its
 * description text, not in any property descriptor. The descriptor declares no properties of its
 * own. It records only names, status and four realized interfaces: itself,
 * IAttributeValueVariationPoint, IFormulaExpression and IAutosarObject.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<fileHeader> 
  /// <summary>
  /// Represents the type descriptor for interface IVariationPointProxy_ValueAccess. Interface for the elements in a choice collection. Valid element types are:  BooleanValueVariationPoint  DiagnosticDebounceBehaviorEnumValueVariationPoint  DiagnosticIndicatorTypeEnumValueVariationPoint  DiagnosticTestResultUpdateEnumValueVariationPoint  DiagnosticUdsSeverityEnumValueVariationPoint  DiagnosticWwhObdDtcClassEnumValueVariationPoint  FloatValueVariationPoint  IntegerValueVariationPoint  Limit  NameTokenValueVariationPoint  NumericalValueVariationPoint  PositiveIntegerValueVariationPoint  TimeValueValueVariationPoint  UnlimitedIntegerValueVariationPoint.
  /// </summary>
 //</fileHeader> 
  public class IVariationPointProxy_ValueAccessHelper
  {
  
    #region Type descriptor
    /// <summary>
    /// The field is null before the first read; afterwards it holds the one descriptor that every
    /// read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IVariationPointProxy_ValueAccess));
          _typeDescriptor.XsdName = @"IVariationPointProxy_ValueAccess";
          _typeDescriptor.QualifiedName = @"IVariationPointProxy_ValueAccess";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     BooleanValueVariationPoint     DiagnosticDebounceBehaviorEnumValueVariationPoint     DiagnosticIndicatorTypeEnumValueVariationPoint     DiagnosticTestResultUpdateEnumValueVariationPoint     DiagnosticUdsSeverityEnumValueVariationPoint     DiagnosticWwhObdDtcClassEnumValueVariationPoint     FloatValueVariationPoint     IntegerValueVariationPoint     Limit     NameTokenValueVariationPoint     NumericalValueVariationPoint     PositiveIntegerValueVariationPoint     TimeValueValueVariationPoint     UnlimitedIntegerValueVariationPoint";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // As in the other helpers, the field was set first, so this self-reference returns the
          // object being built instead of recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IVariationPointProxy_ValueAccessHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        // Later calls skip the block and return the cached object directly.
        return _typeDescriptor;
      }
    } // TypeDescriptor
    #endregion Type descriptor
    
  } // class IVariationPointProxy_ValueAccessHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
