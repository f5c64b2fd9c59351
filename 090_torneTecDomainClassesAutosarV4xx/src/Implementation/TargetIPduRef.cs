/*
 * Holds an optional default value, adopted as a child, and a reference to a PDU triggering that is
 * created on demand and is never replaced. Reflection, visiting, deletion and XML handling cover
 * both members. The reference is read-only through SetPropertyValue and can be changed only
 * through the object the property returns. XML is written and read in the order DEFAULT-VALUE,
 * then TARGET-I-PDU-REF.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class TargetIPduRef : 
    AutosarObject, 
    torneTec.DomainClasses.Autosar.V4xx.ITargetIPduRef
  {
    #region ---ITargetIPduRef---	
    private IPduMappingDefaultValue _defaultValue;
    private IPduTriggeringObjectRef _targetIPduRefProperty;


    public IPduMappingDefaultValue DefaultValue
    {
      get
      {
        return this._defaultValue;
      }
      set
      {
        this._defaultValue = value;
        // A non-null default value gets this object as its parent; null just drops the reference.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the contained reference property for the 'targetIPduRefProperty' aggregate reference composition, which can be set via the path. 
    /// </summary>
    public IPduTriggeringObjectRef TargetIPduRefProperty 
    {
      get
      {
        // The reference object is made on first read with this object as parent, so the getter
        // never returns null and even a plain read creates it.
        if (_targetIPduRefProperty == null)
        {
          _targetIPduRefProperty = new PduTriggeringObjectRef(this);
        }
        return _targetIPduRefProperty;
      }
    }
   

    #endregion


    #region Constructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TargetIPduRef() {}
    public TargetIPduRef(Foundation.IAutosarObjectBase parent) : base(parent) {}
    #endregion
		
		#region ---CreateXXX Methods---
    /// <summary>
    /// Creates a new object of type IPduMappingDefaultValue and sets the DefaultValue property with this.
    /// </summary>
    public IPduMappingDefaultValue CreateDefaultValue()
    {
      // Replaces any existing default value with a new factory-made one, which the setter parents
      // to this object.
      this.DefaultValue = V4xxMain.Factory.CreatePduMappingDefaultValue(); 
      return this.DefaultValue;
    }

    #endregion
    #region ---IVisitee members---

    public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
    {
			if (IsDeleted) return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // The level is raised once for both children, so they are visited at the same depth. Because
      // the reference getter creates the object, the second null check always passes, and reaching
      // it instantiates the reference.
      if (visitor.CurrentLevel <= visitor.MaxLevel) if (this.DefaultValue != null) this.DefaultValue.AcceptVisitor(visitor, "DefaultValue");
      if (visitor.CurrentLevel <= visitor.MaxLevel) if (this.TargetIPduRefProperty != null) this.TargetIPduRefProperty.AcceptVisitor(visitor, "TargetIPduRefProperty");
      visitor.CurrentLevel--;
    }
    #endregion
    #region ---IReflection members---

    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for <see cref="TargetIPduRef"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
      // Built once on first access and cached; both property descriptors are borrowed from the
      // interface helper's descriptor.
      if (_typeDescriptor == null)
      {
        _typeDescriptor = new TypeDescriptor(typeof(TargetIPduRef));
        _typeDescriptor.XsdName = @"TARGET-I-PDU-REF";
        _typeDescriptor.QualifiedName = @"TargetIPduRef";
        _typeDescriptor.Description = @"Target destination of the referencing mapping.";
        _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITargetIPduRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.PropertyDescriptors.Add(ITargetIPduRefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
        _typeDescriptor.PropertyDescriptors.Add(ITargetIPduRefHelper.TypeDescriptor.PropertyDescriptors["TargetIPduRefProperty"]);
      }
      return _typeDescriptor;
      }
    }
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)  
    {
      // Base properties take precedence; unknown names leave found false and return null.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
	  
      if (propertyName == "DefaultValue")  
      {
        found = true;
        return this.DefaultValue;
      }

      if (propertyName == "TargetIPduRefProperty")
      {
        found = true;
        return this.TargetIPduRefProperty;
      }

      found = false;
      return null;
    }	
	
    public override bool SetPropertyValue(string propertyName, object value)  
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      
	     if (propertyName == "DefaultValue") {
        this.DefaultValue = value as IPduMappingDefaultValue; 
        return true;
      }
      
	    // The reference cannot be swapped through the generic setter; its target is changed on the
	    // object returned by TargetIPduRefProperty instead.
	    if (propertyName == "TargetIPduRefProperty") 
      { 
          throw new AutosarArgumentOutOfRangeException("Object reference property 'TargetIPduRef.TargetIPduRefProperty' is readonly.");
      }
      
	    return false;
    }
    #endregion
    #region ---IAutosarObject Members---
    public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
    {
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

      // Only the default value is a deletable child. Null clears it, and any other object,
      // including the reference, raises ArgumentOutOfRangeException.
      if (objectToBeDeleted == null || this.DefaultValue == objectToBeDeleted)
      {
        this.DefaultValue = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
		
    #region IXmlFormat

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
			
			if (this.DefaultValue != null)
			{
				xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				this.DefaultValue.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The reference always exists, so it is written only when it carries a non-empty
			// target path; an untouched reference produces no element.
			if (this.TargetIPduRefProperty != null
                && !string.IsNullOrEmpty(this.TargetIPduRefProperty.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TargetIPduRefProperty.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
			{
				// CreateDefaultValue already assigns the new object. It then reads its own
				// content, and Read steps past its end tag.
				this.DefaultValue = CreateDefaultValue();
				this.DefaultValue.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Tested only after DEFAULT-VALUE, so the two elements must come in this order. The
			// existing reference object is filled in place, not replaced.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-I-PDU-REF")
			{
				this.TargetIPduRefProperty.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
    }

    #endregion
  }
}
