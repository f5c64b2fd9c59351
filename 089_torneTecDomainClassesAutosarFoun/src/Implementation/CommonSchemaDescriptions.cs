/*
 * Builds, on first request, static type descriptors that carry schema metadata for the
 * IAutosarObject and IAutosarObjectRef interfaces. The metadata covers the XSD name, the qualified
 * schema name, the life-cycle status, the realized interfaces and one property descriptor per
 * attribute. Each helper caches its descriptor in a private static field, so later reads return
 * the same instance. The reference descriptor pulls in the object descriptor as a realized
 * interface, so reading IAutosarObjectRefHelper.TypeDescriptor first also builds
 * IAutosarObjectHelper's. AutosarObject.TypeDescriptor copies the S and T entries from here by
 * looking them up by name.
 */
namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
  #region General elements

  /// <summary>
  /// Provides meta information of the <see cref="IAutosarObject"/> element.
  /// </summary>
  /// <seealso cref="IAutosarModel"/>
  /// <seealso cref="ITypeDescriptor"/>
  public class IAutosarObjectHelper
  {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor; after that it holds the one shared
    /// descriptor for the interface.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Provides meta information of the <see cref="IAutosarObject"/> element.
    /// </summary>
    /// <seealso cref="IAutosarModel"/>
    /// <seealso cref="ITypeDescriptor"/>    
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The setup below runs only once; every later read goes straight to the return.
        if (_typeDescriptor == null)
        {
          // The field must be assigned before the self-reference further down. That read of
          // TypeDescriptor re-enters this getter, and only the non-null field stops it from
          // starting the setup again.
          _typeDescriptor = new TypeDescriptor(typeof(IAutosarObject));

          _typeDescriptor.XsdName = "IAutosarObject";
          _typeDescriptor.QualifiedName = "ARObject";
          _typeDescriptor.IsInterface = true;

          _typeDescriptor.LifeCycleStatus = "valid";

          // Re-enters the getter, finds the field already set, and gets back this same half-built
          // instance, so the descriptor lists itself among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Name is the key under which AutosarObject.TypeDescriptor fetches this entry from
          // PropertyDescriptors, and it matches the case label in AutosarObject.GetPropertyValue,
          // so renaming it breaks both.
          propertyDescriptor.Name = "S";
          propertyDescriptor.XsdName = "S";
          propertyDescriptor.QualifiedName = "ARObject.checksum";
          propertyDescriptor.Description = "Checksum calculated by the users tool environment for an ArObject. May be used in an own tool environment to determine if an ArObject has changed. The checksum has no semantic meaning for an AUTOSAR model and there is no requirement for AUTOSAR tools to manage the checksum.";
          // Multiplicity 0..1 marks the attribute optional; AutosarObject writes it only when its
          // value is not null.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "T";
          propertyDescriptor.XsdName = "T";
          propertyDescriptor.QualifiedName = "ARObject.timestamp";
          propertyDescriptor.Description = "Timestamp calculated by the users tool environment for an ArObject. May be used in an own tool environment to determine the last change of an ArObject. The timestamp has no semantic meaning for an AUTOSAR model and there is no requirement for AUTOSAR tools to manage the timestamp.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
  #endregion General elements

  #region AutosarObjectRef

  /// <summary>
  /// Type helper class for the <see cref="IAutosarObjectRef"/> element.
  /// </summary>
  /// <seealso cref="IAutosarModel"/>
  /// <seealso cref="ITypeDescriptor"/>
  public class IAutosarObjectRefHelper
  {
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Provides meta information of the <see cref="IAutosarObjectRef"/> element.
    /// </summary>
    /// <seealso cref="IAutosarModel"/>
    /// <seealso cref="ITypeDescriptor"/>    
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IAutosarObjectRef));

          _typeDescriptor.XsdName = "IAutosarObjectRef";
          _typeDescriptor.QualifiedName = "Ref";
          _typeDescriptor.Description = "Common interface for all object references.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Reading IAutosarObjectHelper.TypeDescriptor here builds that descriptor if nothing has
          // requested it yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Base";
          // Name holds the property name while XsdName holds the upper-case attribute name; here
          // the two differ only in case.
          propertyDescriptor.XsdName = "BASE";
          propertyDescriptor.QualifiedName = "Ref.base";
          propertyDescriptor.Description = "This attribute reflects the base to be used for this reference.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Index";
          propertyDescriptor.XsdName = "INDEX";
          propertyDescriptor.QualifiedName = "Ref.index";
          propertyDescriptor.Description = "This attribute supports the use case to point on specific elements in an array. This is in particular required if arrays are used to implement particular data objects. The counting of array indices starts with the value 0, i.e. the index of the first array element is 0.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "TargetPath";
          propertyDescriptor.XsdName = "TargetPath";
          propertyDescriptor.QualifiedName = "Ref.targetPath";
          propertyDescriptor.Description = "The full path name of the target object.";
          // Lower multiplicity 1 makes the target path the one required member of a reference,
          // unlike the optional base and index.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }

  #endregion AutosarObjectRef
}
