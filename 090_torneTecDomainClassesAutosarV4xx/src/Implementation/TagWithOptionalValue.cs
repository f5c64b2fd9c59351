/*
 * Models a tag entry with an optional key, sequence offset and value, plus an optional variation
 * point. The strings are plain fields, while the variation point is adopted as a child by setting
 * its parent. The same four members are reached by name through GetPropertyValue and
 * SetPropertyValue and walked by AcceptVisitor. They are written and read as XML in the fixed
 * order KEY, SEQUENCE-OFFSET, VALUE, VARIATION-POINT, and reading depends on that order because
 * each element is tested only once, in sequence.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class TagWithOptionalValue : 
    AutosarObject, 
    torneTec.DomainClasses.Autosar.V4xx.ITagWithOptionalValue
  {
    #region ---ITagWithOptionalValue---	
    private string _key;
    private string _sequenceOffset;
    private string _value;

    /// <summary>
    /// Gets or sets the Key property.
    /// </summary>
    public string Key {
      get {
        return this._key;
      }
      set {
        this._key = value;
      }
    }

    public string SequenceOffset
    {
      get
      {
        return _sequenceOffset;
      }
      set
      {
        #region Pattern Constraint Checking
        // The check only reports. Whether it passes or fails, execution falls through and the
        // value is stored, so an offset that fails the check is kept and later written out
        // unchanged.
        if (DomainClassHelpers.CheckIntegerFacets(value) == false)
        {
          // The message path is built from the nearest referrable ancestor. Without a referrable
          // ancestor the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "SequenceOffset", value));
        }
        #endregion
        _sequenceOffset = value;
      }
    }
    public string Value {
      get {
        return _value;
      }
      set {
        _value = value;
      }
    }

    public IVariationPoint VariationPoint {
      get {
        return this._variationPoint;
      }
      set {
        this._variationPoint = value;
        // A non-null variation point gets this object as its parent; assigning null just drops the
        // reference and leaves the old object's parent as it was.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    IVariationPoint _variationPoint;

  
    #region IAutosarObject Members

    /// <summary>
    /// Gets the contained object according to role and shortName.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        // Lookups by short name go only through the variation point; without one, nothing here can
        // be found and null is returned.
        if (this.VariationPoint != null)
        {
          return this.VariationPoint[shortName];
        }

        return null;
      }
    }
    #endregion
    #endregion
		
    #region Constructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TagWithOptionalValue() {}
    public TagWithOptionalValue(Foundation.IAutosarObjectBase parent) : base(parent) {}
    #endregion
		
		#region ---CreateXXX Methods---
    /// <summary>
    /// Creates a new object of type VariationPoint and sets the VariationPoint property with this.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced by a new one from the factory, which the property
      // setter then parents to this object.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint(); 
      return this.VariationPoint;
    }

    #endregion
    #region ---IVisitee members---

    public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
    {
			// A deleted object and everything below it are skipped entirely.
			if (IsDeleted) return;

      visitor.Visit(this, role);
      // The level is raised before the child is visited and lowered afterwards, so siblings see
      // the same depth. With MaxLevel 1 and CurrentLevel 0, this object is visited, the level
      // becomes 1, and since 1 <= 1 the variation point is visited too.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel) if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      visitor.CurrentLevel--;
    }
    #endregion
    #region ---IReflection members---

    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for <see cref="TagWithOptionalValue"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
      // The descriptor is built on first access and cached in the static field; its property
      // descriptors are taken from the interface helpers' descriptors, not created here.
      if (_typeDescriptor == null)
      {
        _typeDescriptor = new TypeDescriptor(typeof(TagWithOptionalValue));
        _typeDescriptor.XsdName = @"TAG-WITH-OPTIONAL-VALUE";
        _typeDescriptor.QualifiedName = @"TagWithOptionalValue";
        _typeDescriptor.Description =  @"A tagged value is a combination of a tag (key) and a value that gives supplementary information that is attached to a model element. Please note that keys without a value are allowed."  ;
        _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        _typeDescriptor.PropertyDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor.PropertyDescriptors["Key"]);
        _typeDescriptor.PropertyDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor.PropertyDescriptors["SequenceOffset"]);
        _typeDescriptor.PropertyDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
        _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);  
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
      // The base class is asked first, so its properties win over same-named ones here; names
      // neither side knows leave found false and return null.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
	  
      if (propertyName == "Key") 
      {
        found = true;
        return Key;
      }

      if (propertyName == "SequenceOffset")
      {
        found = true;
        return SequenceOffset;
      }

      if (propertyName == "Value") 
      {
        found = true;
        return Value;
      }

      if (propertyName == "VariationPoint")  
      {
        found = true;
        return this.VariationPoint;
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
      
	     if (propertyName == "Key") {
        // The as cast turns a value of the wrong type into null instead of throwing, so such a
        // value clears the property and still reports success.
        this.Key = value as string; 
        return true;
      }
      
	    if (propertyName == "SequenceOffset")
      {
        this.SequenceOffset = value as string;
        return true;
      }

      if (propertyName == "Value") {
        this.Value = value as string; 
        return true;
      }
      
	     if (propertyName == "VariationPoint") {
        this.VariationPoint = value as IVariationPoint; 
        return true;
      }
      
	    return false;
    }
    #endregion
    #region ---IAutosarObject Members---
    public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
    {
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child drop all of its own children first; only then is it
				// flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

      // A null argument means delete all children, which here is just the variation point; any
      // other object that is not the current variation point raises ArgumentOutOfRangeException.
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
		
    #region IXmlFormat

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
			
			// A null field produces no element at all, while an empty string still writes an empty
			// element.
			if (_key != null)
			{
				xmlWriter.WriteStartElement("KEY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Key);
				xmlWriter.WriteEndElement();
			}
			if (_sequenceOffset != null)
			{
				xmlWriter.WriteStartElement("SEQUENCE-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SequenceOffset);
				xmlWriter.WriteEndElement();
			}
			if (_value != null)
			{
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Value);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "KEY")
			{
				// For an empty element nothing is assigned and the property keeps its value.
				// Otherwise the reader steps onto the text, CheckTextNode inspects it, and
				// ReadContentAsString consumes it up to the end tag.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "KEY");
					this.Key = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the empty element, so the next test sees the
				// following sibling.
				xmlReader.Read();
			}
			// Each test runs once, in this order, so an element that appears earlier than its
			// place in the sequence is not consumed here.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEQUENCE-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEQUENCE-OFFSET");
					this.SequenceOffset = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();   
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VALUE")
			{
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
					this.Value = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new child, so this assignment stores
				// the same object again. The child then reads its own content, and the final Read
				// steps past its end.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
    }

    #endregion
  }
}
