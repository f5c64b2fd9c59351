/*
 * Describes IApmcFunctionalClusterValueObjectRef, a reference whose Dest property must name
 * exactly one IApmcFunctionalClusterValue. It mirrors the definition-side reference helper with
 * the value descriptor as its target. Like that helper, it is built on first read and cached in a
 * static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Type descriptor helper IApmcFunctionalClusterValueObjectRef

  /// <summary>
  /// Interface for object reference. Valid target types are:
  ///     ApmcFunctionalClusterValue
  /// </summary>
  public class IApmcFunctionalClusterValueObjectRefHelper
  {
    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor IApmcFunctionalClusterValueObjectRef.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          // Stored before anything else is read, so the self-reference on the first Add returns
          // this object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof( IApmcFunctionalClusterValueObjectRef ) );

          _typeDescriptor.XsdName = "IApmcFunctionalClusterValueObjectRef";
          _typeDescriptor.QualifiedName = "ApmcFunctionalClusterValueRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are: " +
                                        "    ApmcFunctionalClusterValue";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // The descriptor lists itself, the two reference interfaces and IAutosarObject, the same
          // four as the definition-side reference.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IApmcFunctionalClusterValueObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          #region Property descriptor Dest

          IPropertyDescriptor pdDest = _typeDescriptor.PropertyDescriptors.AddNew();
          pdDest.Name = "Dest";
          pdDest.XsdName = "DEST";
          pdDest.Description = "Attribute DEST.";
          // The first read here may build IApmcFunctionalClusterValueHelper, which in turn builds
          // the definition reference descriptor and the definition descriptor.
          pdDest.TypeDescriptors.Add( IApmcFunctionalClusterValueHelper.TypeDescriptor );
          // Exactly one destination is required.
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
