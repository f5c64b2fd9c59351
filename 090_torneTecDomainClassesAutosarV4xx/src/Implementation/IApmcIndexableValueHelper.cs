/*
 * Describes IApmcIndexableValue, a value-side type that adds a single property, Index, to the
 * IApmcAbstractValue interfaces it realizes. The descriptor is created on first read and cached in
 * a static field, and every later read returns it unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Type descriptor helper IApmcIndexableValue

  /// <summary>
  /// This abstract meta-class provides the ability to define model elements that carry an index on the "value" side of the target-configuration.
  /// </summary>
  public class IApmcIndexableValueHelper
  {
    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor IApmcIndexableValue.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          // Assigned first, so the self-reference on the next Add returns this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( IApmcIndexableValue ) );

          _typeDescriptor.XsdName = "IApmcIndexableValue";
          _typeDescriptor.QualifiedName = "ApmcIndexableValue";
          _typeDescriptor.Description = "This abstract meta-class provides the ability to define model elements that carry an index on the " +
            "\"value\" side of the target-configuration.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // The realized list holds this descriptor itself, IApmcAbstractValue and the
          // identifiable and referrable chain. It has no package-element or variation-point
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcIndexableValueHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcAbstractValueHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          #region Property descriptor Index

          // Index is set up through the same AddNew pattern as the other properties.
          IPropertyDescriptor pdIndex = _typeDescriptor.PropertyDescriptors.AddNew();
          pdIndex.Name = "Index";
          pdIndex.XsdName = "INDEX";
          pdIndex.QualifiedName = "ApmcIndexableValue.index";
          pdIndex.Description = "This attribute represents the index value of an element of a collection where the \"logical\" position of the " +
            "element in the collection carries a dedicated semantics";
          // Unlike each other property in these helpers, Index has no type descriptor added, so
          // its TypeDescriptors collection stays as AddNew returned it. The bounds make it
          // optional, with at most one index.
          pdIndex.LowerMultiplicity = 0;
          pdIndex.UpperMultiplicity = 1;
          pdIndex.LifeCycleStatus = "valid";

          #endregion

        }
        // Returns the cached descriptor with its single Index property.
        return _typeDescriptor;
      }
    }
    #endregion
  }
  #endregion
}
