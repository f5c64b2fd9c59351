/*
 * Describes IApmcFunctionalClusterDefObjectRef, a reference type whose Dest property must point to
 * exactly one IApmcFunctionalClusterDef. The descriptor is created once on first read and cached
 * in a static field. IApmcFunctionalClusterValueHelper uses it as the type of its DefinitionRef
 * property, which links the value side to the definition side.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Type descriptor helper IApmcFunctionalClusterDefObjectRef

  /// <summary>
  /// Interface for object reference. Valid target types are:
  ///     ApmcFunctionalClusterDef
  /// </summary>
  public class IApmcFunctionalClusterDefObjectRefHelper
  {
    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor IApmcFunctionalClusterDefObjectRef.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          // Stored before the realized interfaces are read, so the self-reference on the first Add
          // returns this same object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( IApmcFunctionalClusterDefObjectRef ) );

          _typeDescriptor.XsdName = "IApmcFunctionalClusterDefObjectRef";
          _typeDescriptor.QualifiedName = "ApmcFunctionalClusterDefRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are: " +
                                        "    ApmcFunctionalClusterDef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Four realized interfaces: this descriptor itself, the two reference interfaces and
          // IAutosarObject.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcFunctionalClusterDefObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          #region Property descriptor Dest

          IPropertyDescriptor pdDest = _typeDescriptor.PropertyDescriptors.AddNew();
          pdDest.Name = "Dest";
          pdDest.XsdName = "DEST";
          pdDest.Description = "Attribute DEST.";
          // Reading IApmcFunctionalClusterDefHelper.TypeDescriptor builds that descriptor if it
          // does not exist yet, so the first read of this helper can construct both.
          pdDest.TypeDescriptors.Add( IApmcFunctionalClusterDefHelper.TypeDescriptor );
          // Lower and upper bound of 1: a reference carries exactly one destination. Unlike the
          // cluster properties, Dest has no qualified name set.
          pdDest.LowerMultiplicity = 1;
          pdDest.UpperMultiplicity = 1;
          pdDest.LifeCycleStatus = "valid";

          #endregion

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
  #endregion
}
