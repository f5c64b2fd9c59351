using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Model class for APMC-ELEMENT-CREATION-ENUM. It has no properties of its own, so everything by
  /// name is handled by the base class.
  /// </summary>
  public class ApmcElementCreationEnum : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IApmcElementCreationEnum
  {

    public ApmcElementCreationEnum()
    {
    }

    public ApmcElementCreationEnum(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region IAutosarObject

    /// <summary>
    /// Accepts a visitor and invokes the proper Visit method
    /// </summary>
    /// <param name="visitor">The visitor to be used.</param>
    /// <param name="role">The role that this object plays in the parent relationship.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
        // This object has no children, so the visitor depth is not changed here.
        visitor.Visit(this, role);
    }
    #endregion

    #region Type description, meta-model access

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for this type
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily and cached in a static field. It has no property descriptors of its own
        // beyond those of its base type and interfaces.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApmcElementCreationEnum));
          _typeDescriptor.XsdName = @"APMC-ELEMENT-CREATION-ENUM";
          _typeDescriptor.QualifiedName = @"ApmcElementCreationEnum";
          _typeDescriptor.Description = "This enumeration defines different approaches for the creation of a model element in the context of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";

          // define the parent type descriptor
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";

          // add the interface descriptors
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcElementCreationEnumHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this instance
    /// </summary>
    /// <returns>The type descriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets a value of a property by its name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Is set to <see langword="true"/> if the property was found.</param>
    /// <returns>The value or null.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
        // Any name the base class does not recognise sets found to false and returns null.
        default:
          found = false;
          break;
      }

      return null;
    }

    /// <summary>
    /// Sets a value of a property by its name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value for the property.</param>
    /// <returns><see langword="true"/>, if the property value was set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        // Names the base class does not handle are ignored, and the method reports false.
        default:
          break;
      }

      return false;
    }
    #endregion
  }
}
