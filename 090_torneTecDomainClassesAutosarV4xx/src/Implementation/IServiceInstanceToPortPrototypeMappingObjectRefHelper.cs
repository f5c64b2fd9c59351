/*
 * Lazily builds the descriptor for the object-reference interface that targets
 * ServiceInstanceToPortPrototypeMapping. It has one property, Dest, whose value type is taken from
 * IServiceInstanceToPortPrototypeMappingHelper. So the first read here also builds that helper's
 * descriptor if nothing else has yet.
 */
#pragma warning disable 1591 // Disable warning CS1591 (missing XML documentation)

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for API integration.
  /// </summary>
  #region Element visibility attributes
  #endregion
  public class IServiceInstanceToPortPrototypeMappingObjectRefHelper
  {
    #region Type descriptor
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The build block runs only while the static cache is still null.
        if (_typeDescriptor is null)
        {
          #region Type creation
          #region Common settings

          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInstanceToPortPrototypeMappingObjectRef));
          _typeDescriptor.XsdName = "IServiceInstanceToPortPrototypeMappingObjectRef";
          // The qualified name of a reference type is the target's name with "Ref" appended.
          _typeDescriptor.QualifiedName = "ServiceInstanceToPortPrototypeMappingRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     Servic" +
    "eInstanceToPortPrototypeMapping";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion
          #region Realized interfaces
          // The field is already set, so this call returns the same object, and the reference type
          // lists itself as a realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          #endregion
          #region Own properties
          // Property: IServiceInstanceToPortPrototypeMappingObjectRef.Dest
          var _DestPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          _DestPropertyDescriptor.Name = "Dest";
          _DestPropertyDescriptor.XsdName = "DEST";
          _DestPropertyDescriptor.Description = "Attribute DEST.";
          // Reading the target helper's getter may build that descriptor now. The helper shown for
          // that type does not read this one back, so the call does not re-enter this build.
          _DestPropertyDescriptor.TypeDescriptors.Add(IServiceInstanceToPortPrototypeMappingHelper.TypeDescriptor);
          _DestPropertyDescriptor.LowerMultiplicity = 1;
          // With bounds 1..1, Dest is the one required value of a reference.
          _DestPropertyDescriptor.UpperMultiplicity = 1;
          _DestPropertyDescriptor.LifeCycleStatus = "valid";

          #endregion
          #endregion
        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}

#pragma warning restore 1591 // Enable warning CS1591 (missing XML documentation)
