using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Reference whose DEST attribute records the concrete deployment subtype of the target. The
  /// target itself is resolved by the base reference.
  /// </summary>
  public class ServiceMethodDeploymentObjectRef : AutosarObjectRef, IServiceMethodDeploymentObjectRef
  {
    public ServiceMethodDeploymentObjectRef() : base()
    { }
    public ServiceMethodDeploymentObjectRef(IAutosarObjectBase parent) : base(parent)
    { }
    private ServiceMethodDeploymentSubtypesEnum _dest;
    private string _blueprintValue;
    #region IServiceMethodDeploymentObjectRef Members
    public ServiceMethodDeploymentSubtypesEnum Dest
    {
      get
      {
        return this._dest;
      }
      set
      {
      this._dest = value;
      }
    }
    public string BlueprintValue
    {
      get
      {
        return this._blueprintValue;
      }
      set
      {
      this._blueprintValue = value;
      }
    }
    #endregion


    #region IServiceMethodDeploymentObjectRef Members


    public IServiceMethodDeployment Target
    {
      get
      {
        // Target returns the base target only when Dest is a method-deployment subtype,
        // SERVICE_METHOD_DEPLOYMENT or Undefined. For any other Dest value it returns null.
        if (Dest == ServiceMethodDeploymentSubtypesEnum.SOMEIP_METHOD_DEPLOYMENT) return this.TargetAsReferrable as IServiceMethodDeployment;
        if (Dest == ServiceMethodDeploymentSubtypesEnum.USER_DEFINED_METHOD_DEPLOYMENT) return this.TargetAsReferrable as IServiceMethodDeployment;
        if (Dest == ServiceMethodDeploymentSubtypesEnum.SERVICE_METHOD_DEPLOYMENT) return this.TargetAsReferrable as IServiceMethodDeployment;
        if (Dest == ServiceMethodDeploymentSubtypesEnum.Undefined) return this.TargetAsReferrable as IServiceMethodDeployment;
        return null;
      }
      set
      {
        // The target is stored before the type checks run. A null value just clears the target:
        // no check below matches it, so Dest keeps its previous value and nothing is thrown.
        this.TargetAsReferrable = value;
        // The most specific interface is tested first. A target that implements neither subtype
        // falls back to SERVICE_METHOD_DEPLOYMENT.
        if (value is ISomeipMethodDeployment)
          Dest = ServiceMethodDeploymentSubtypesEnum.SOMEIP_METHOD_DEPLOYMENT;
        else if (value is IUserDefinedMethodDeployment)
          Dest = ServiceMethodDeploymentSubtypesEnum.USER_DEFINED_METHOD_DEPLOYMENT;
        else if (value != null)
          Dest = ServiceMethodDeploymentSubtypesEnum.SERVICE_METHOD_DEPLOYMENT;
        else if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
      }
    }
    #endregion

    #region ISomeipMethodDeployment Downcast Support (GOF Visitor Design Pattern)
    public ISomeipMethodDeployment TargetAsSomeipMethodDeployment
    {
      get { return Target as ISomeipMethodDeployment; }
      set { Target = value; }
    }
    #endregion
    #region IUserDefinedMethodDeployment Downcast Support (GOF Visitor Design Pattern)
    public IUserDefinedMethodDeployment TargetAsUserDefinedMethodDeployment
    {
      get { return Target as IUserDefinedMethodDeployment; }
      set { Target = value; }
    }
    #endregion

    #region IVisitable members

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
    }
    #endregion

    #region IAutosarObject members

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// "new" hides AutosarObjectRef.TypeDescriptor. Code that accesses the property through the
    /// base type gets the base descriptor, while GetTypeDescriptor returns this one.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ServiceMethodDeploymentObjectRef));
          _typeDescriptor.XsdName = "ServiceMethodDeploymentObjectRef";
          _typeDescriptor.QualifiedName = "ServiceMethodDeploymentObjectRef";
          _typeDescriptor.Description = "Object reference class. Valid target types are:     SomeipMethodDeployment     UserDefinedMethodDeployment";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceMethodDeploymentObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IServiceMethodDeploymentObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor;
      }
    }


    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// This overloaded method returns a value of properties defined in this class and all inherited classes.
    /// </summary>
    /// <param name="propertyName">The name of the object's property.</param>
    /// <param name="found">If true the property is found, otherwise not.</param>
    /// <returns>The property value object.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object foundValue = base.GetPropertyValue(propertyName, ref found);
      if (found == true) return foundValue;
      if (propertyName == "Dest") { found = true; return Dest; }
      if (propertyName == "BlueprintValue") { found = true; return BlueprintValue; }
      found = false;
      return null;
    }

    /// <summary>
    /// This overloaded method sets the value a value to properties defined in this class and all inherited classes.
    /// </summary>
    /// <param name="propertyName">The name of the object's property.</param>
    /// <param name="value">The property value that should be set.</param>
    /// <returns>True if the property was found and the value could be set, otherwise not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      var result = base.SetPropertyValue(propertyName, value);
      if (result == true) return true;
      // A direct cast is used, so a value that is not this enum type throws InvalidCastException,
      // and a null value throws NullReferenceException.
      if (propertyName == "Dest") { Dest = (ServiceMethodDeploymentSubtypesEnum)value; return true; }
      if (propertyName == "BlueprintValue") { BlueprintValue = value as string; return true; }
      return false;
    }
    #endregion
    #region IXmlFormat members


    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      // Enum names use underscores while XML uses hyphens. For example, SOMEIP_METHOD_DEPLOYMENT
      // is written as "SOMEIP-METHOD-DEPLOYMENT". DEST is always written, even when its value is
      // Undefined.
      xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if (this.BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(this.BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }


    /// <summary>
    /// Handles one attribute per call, selected by the reader's current attribute name.
    /// </summary>
    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
      {
        ServiceMethodDeploymentSubtypesEnum enum_value;
        // Hyphens are turned back into underscores to match the enum names. If parsing fails, Dest
        // keeps its previous value, and the failure is passed to TryParseEnum along with this
        // object and the "Dest" property name.
        if (XmlFormatUtilities.TryParseEnum<ServiceMethodDeploymentSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enum_value, this, "Dest"))
        {
          this.Dest = enum_value;
        }
      }
      else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
      }

    }

    #endregion
  }
}
