/*
 * Represents a table body with an optional vertical-alignment setting and a list of rows. The
 * alignment keeps its own has-value flag because an enum cannot be null, and the row collection is
 * created on first access with this object as parent. Reflection, visiting, deletion and XML
 * handling all go through those two members. The alignment is stored as the VALIGN attribute and
 * each row as a repeated ROW element.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{  
  public class Tbody : 
    AutosarObject, 
    torneTec.DomainClasses.Autosar.V4xx.ITbody
  {
    #region ---ITbody---	
    private ValignEnum _valign;
    private bool _hasValign = false;
    public torneTec.DomainClasses.Autosar.V4xx.ValignEnum Valign {
      get {
        // Reading an alignment that was never assigned, or was cleared through HasValign, throws
        // instead of returning the enum's default.
        if (this.HasValign == false)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Tbody.Valign' failed. A value must be assigned first.");
        }
        return _valign;
      }
      set {
        _valign = value;
        // Assigning a value is what marks it present; setting HasValign to false later hides the
        // stored value without clearing it.
        this.HasValign = true;
      }
    }

    public bool HasValign {
      get {
        return _hasValign;
      }
      set {
        _hasValign = value;
      }
    }


    private IRowCollection _rows;
    /// <summary>
    /// Gets the contained aggregate property for the 'rows' aggregate composite reference.
    /// </summary>
    public IRowCollection Rows 
    {
      get
      {
        // Created on first read, so reading Rows, even just to check Count, allocates the
        // collection.
        if (_rows == null)
        {
          _rows = new RowCollection(this);
        }
        return _rows;
      }
    }
    #endregion

    #region ---IAutosarObject Members---

    /// <summary>
    /// Gets the contained object according to role (and shortName). 
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] 
    {
      get {
        // Short-name lookups are delegated entirely to the row collection.
        return this.Rows[shortName];
      }
    }
    #endregion

    #region Constructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public Tbody() {}
    public Tbody(Foundation.IAutosarObjectBase parent) : base(parent) {}
    #endregion

    #region ---IVisitee members---

    public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
    {
			if (IsDeleted) return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // The row list is visited as one child under the role Rows, and only when it holds at least
      // one entry.
      if (visitor.CurrentLevel <= visitor.MaxLevel) if (this.Rows.Count > 0) this.Rows.AcceptVisitor(visitor, "Rows");
      visitor.CurrentLevel--;
    }
    #endregion

    #region ---IReflection members---

    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for <see cref="Tbody"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
      if (_typeDescriptor == null)
      {
        _typeDescriptor = new TypeDescriptor(typeof(Tbody));
        _typeDescriptor.XsdName = @"TBODY";
        _typeDescriptor.QualifiedName = @"Tbody";
        _typeDescriptor.Description = @"This meta-class represents a part within a table group. Such a part can be the table head, the table body or the table foot.";
        _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ITbodyHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.PropertyDescriptors.Add(ITbodyHelper.TypeDescriptor.PropertyDescriptors["Valign"]);
        _typeDescriptor.PropertyDescriptors.Add(ITbodyHelper.TypeDescriptor.PropertyDescriptors["Rows"]);  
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
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
	  
      if (propertyName == "Valign") 
      {
        found = true;
        // An unset alignment comes back as null here instead of the getter's exception; a set one
        // is boxed.
        return this.HasValign ? (object)Valign : null;
      }

      if (propertyName == "Rows")
      {
        found = true;
        return this.Rows;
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

      if (propertyName == "Valign")
      {
        // Null clears the flag; any other value is cast to ValignEnum and marks the alignment as
        // set.
        if (value == null)
        {
          this.HasValign = false;
        }
        else
        {
          this.Valign = (ValignEnum)value;
        }
        return true;
      }

      if (propertyName == "Rows")
      {
        // The rows are replaced wholesale: the list is emptied, then refilled in the order the
        // given sequence enumerates.
        this.Rows.Clear();
        foreach (IRow o in (value as System.Collections.Generic.IEnumerable<IRow>))
        {
          this.Rows.Add(o);
        }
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
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

      // A null argument is forwarded so the collection handles deleting everything; an object not
      // found in Rows raises ArgumentOutOfRangeException.
      if (objectToBeDeleted == null || this.Rows.Contains(objectToBeDeleted as IRow))
      {
        this.Rows.DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion
		
    #region IXmlFormat

    public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
			
			// VALIGN is written only when set, using the enum member's name from ToString.
			if (this.HasValign)
			{
				xmlWriter.WriteStartAttribute("VALIGN");
				xmlWriter.WriteString(this.Valign.ToString());
				xmlWriter.WriteEndAttribute();
			}
		}

    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
			
			if (this.Rows.Count > 0)
			{
				foreach (IRow rows in this.Rows)
				{
					// Each row is cast to the concrete Row class, so an IRow from another
					// implementation throws InvalidCastException here.
					Row arRow = (Row)rows;
					xmlWriter.WriteStartElement("ROW", XmlFormatHelpers.ArNamespaceUrl);
					arRow.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
    }

    public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
		// Only the VALIGN attribute is handled here; when TryParseEnum fails, the alignment is
		// left as it was.
		if (xmlReader.LocalName == "VALIGN")
			{
        ValignEnum valign;
        if (XmlFormatUtilities.TryParseEnum<ValignEnum>(xmlReader.ReadContentAsString(), out valign, this, "Valign"))
				{
					this.Valign = valign;
				}
				return;
			}
    }

    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

			// ROW may repeat, so the loop reads consecutive ROW siblings, each into a new row
			// appended in document order. Read then steps past that row's end tag so the loop sees
			// the next sibling.
			while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ROW")
			{
				this.Rows.AddNew().ReadFromXml(xmlReader); 
				xmlReader.Read();
			}
    }

    #endregion
  }
}
