/*
 * Models an AUTOSAR data-format tailoring that owns two child lists, class tailorings and
 * constraint tailorings, and connects them to name lookup, the visitor walk, string-keyed property
 * access, deletion and XML reading and writing. Both lists are created lazily with this object as
 * their parent, so any member that reads them also creates them. The companion collection holds
 * class tailorings, which are either abstract or concrete, and points each added item's parent at
 * the collection itself. XML output writes class tailorings before constraint tailorings, and
 * reading expects that same order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DataFormatTailoring : AutosarObject, IDataFormatTailoring
  {
    #region ' Constructors '
    /// <summary>
    /// Parameterless constructor of DataFormatTailoring objects.
    /// </summary>
    public DataFormatTailoring()
    {
    }

    /// <summary>
    /// Constructor of DataFormatTailoring objects accepting a parent object.
    /// </summary>
    public DataFormatTailoring(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion // ' Constructors '

    #region ' Collection type properties '
    #region ClassTailorings
    /// <summary>
    /// Null until the ClassTailorings getter first runs.
    /// </summary>
    private IDataFormatTailoring_ClassTailoringsCollection _classTailorings;

    /// <summary>
    /// Returns a collection of IDataFormatTailoring_ClassTailoring objects from the AUTOSAR XML schema class DataFormatTailoring.
    /// </summary>
    public IDataFormatTailoring_ClassTailoringsCollection ClassTailorings
    {
      get
      {
        if (_classTailorings == null)
        {
          // The collection gets this object as its parent.
          _classTailorings = new DataFormatTailoring_ClassTailoringsCollection(this);
        }
        return _classTailorings;
      }
    }
    #endregion // ClassTailorings
    #region ConstraintTailorings
    /// <summary>
    /// Null until the ConstraintTailorings getter first runs.
    /// </summary>
    private IConstraintTailoringCollection _constraintTailorings;

    /// <summary>
    /// Returns a collection of IConstraintTailoring objects from the AUTOSAR XML schema class DataFormatTailoring.
    /// </summary>
    public IConstraintTailoringCollection ConstraintTailorings
    {
      get
      {
        if (_constraintTailorings == null)
        {
          _constraintTailorings = new ConstraintTailoringCollection(this);
        }
        return _constraintTailorings;
      }
    }
    #endregion // ConstraintTailorings
    #endregion // ' Collection type properties '

    /// <summary>
    /// Looks a short name up in the class tailorings first, then in the constraint tailorings. If
    /// both lists hold the same name, the class tailoring wins. Returns null when neither list
    /// matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Reading the property here creates the collection if it does not exist yet.
        result = ClassTailorings[shortName];
        if (result != null)
        {
          return result;
        }
        result = ConstraintTailorings[shortName];
        if (result != null)
        {
          return result;
        }
        return null;
      }
    }
    #region ' Visitor pattern support '
    /// <summary>
    /// A deleted object is skipped together with its whole subtree. Otherwise it visits itself,
    /// then descends one level for its non-empty child lists.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the depth check. With CurrentLevel 0 and MaxLevel 0 it becomes
      // 1, which exceeds 0, so both child lists are skipped.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ClassTailorings.Count > 0))
      {
        ((IAutosarObjectBase)ClassTailorings).AcceptVisitor(visitor, "ClassTailorings");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ConstraintTailorings.Count > 0))
      {
        ((IAutosarObjectBase)ConstraintTailorings).AcceptVisitor(visitor, "ConstraintTailorings");
      }
      // Restores the level that the caller had, so that sibling objects are checked against the
      // same depth.
      visitor.CurrentLevel--;
    }
    #endregion // ' Visitor pattern support '

    #region ' Type descriptor support '
    /// <summary>
    /// Static, so one descriptor is built and shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Returns an object describing the type DataFormatTailoring.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Runs only on the first call. Later calls return the stored descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(DataFormatTailoring));
          _typeDescriptor.XsdName = "DATA-FORMAT-TAILORING";
          _typeDescriptor.QualifiedName = "DataFormatTailoring";
          _typeDescriptor.Description = "This class collects all rules that tailor the AUTOSAR templates for a specific data exchange point.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatTailoringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Reuses the property descriptors defined on the interface helper, looked up by name,
          // instead of building new ones.
          _typeDescriptor.PropertyDescriptors.Add(IDataFormatTailoringHelper.TypeDescriptor.PropertyDescriptors["ClassTailorings"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataFormatTailoringHelper.TypeDescriptor.PropertyDescriptors["ConstraintTailorings"]);
        }
        return _typeDescriptor;
      }
    }
    #endregion // ' Type descriptor support '

    #region ' IAutosarObjectBase method implementations '
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region ' Property handling '
    #region GetPropertyValue
    /// <summary>
    /// Names known to the base type are resolved first and shadow the names below. An unknown name
    /// returns null with found set to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue (propertyName, ref found);
      if (found == true)
      {
        return result;
      }
      if (propertyName == "ClassTailorings")
      {
        found = true;
        return ClassTailorings;
      }
      if (propertyName == "ConstraintTailorings")
      {
        found = true;
        return ConstraintTailorings;
      }
      found = false;
      return null;
    }
    #endregion

    #region SetPropertyValue
    /// <summary>
    /// Replaces the whole collection with the given items and returns true, as a base-class match
    /// does.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Stop if value was found in base type
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        // A base-type property was handled, so the local names are not checked.
        return true;
      }
      if (propertyName == "ClassTailorings")
      {
        // Clearing first means the result holds exactly the supplied items in the order they were
        // given.
        ClassTailorings.Clear();
        foreach (IDataFormatTailoring_ClassTailoring item in (value as System.Collections.Generic.IEnumerable<IDataFormatTailoring_ClassTailoring>))
        {
          ClassTailorings.Add(item);
        }
        return true;
      }
      if (propertyName == "ConstraintTailorings")
      {
        ConstraintTailorings.Clear();
        foreach (IConstraintTailoring item in (value as System.Collections.Generic.IEnumerable<IConstraintTailoring>))
        {
          ConstraintTailorings.Add(item);
        }
        return true;
      }
      // The name matched no property here or in the base type.
      return false;
    }
    #endregion
    #endregion // ' Property handling '
    #region ' IAutosarObjectBase method implementations '
    /// <summary>
    /// For a non-null argument, the object first deletes its own children and is marked deleted. It
    /// is then removed from whichever list holds it, class tailorings being checked first. An
    /// object found in neither list causes an ArgumentOutOfRangeException.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // A null argument asks the child to delete all of its own children.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ClassTailorings.Contains(objectToBeDeleted as IDataFormatTailoring_ClassTailoring))
      {
        ClassTailorings.DeleteChild(objectToBeDeleted);
        // A specific object lives in only one list, so there is no need to check the constraint
        // tailorings as well.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ConstraintTailorings.Contains(objectToBeDeleted as IConstraintTailoring))
      {
        ConstraintTailorings.DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion 
    #region ' IXmlFormat methods '
    /// <summary>
    /// Each list is wrapped in its container element only when it has items, so an empty list
    /// writes nothing at all.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (ClassTailorings.Count > 0)
      {
        xmlWriter.WriteStartElement("CLASS-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IDataFormatTailoring_ClassTailoring item in ClassTailorings)
        {
          // The concrete type of each item decides the element name. An item that is neither
          // abstract nor concrete is left out of the output.
          if (item is IAbstractClassTailoring)
          {
            IAbstractClassTailoring aItem = (IAbstractClassTailoring)item;
            xmlWriter.WriteStartElement("ABSTRACT-CLASS-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
            aItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
          else if (item is IConcreteClassTailoring)
          {
            IConcreteClassTailoring aItem = (IConcreteClassTailoring)item;
            xmlWriter.WriteStartElement("CONCRETE-CLASS-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
            aItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (ConstraintTailorings.Count > 0)
      {
        xmlWriter.WriteStartElement("CONSTRAINT-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl);
        // Each constraint tailoring is written inside its own CONSTRAINT-TAILORING element.
        foreach (ConstraintTailoring item in ConstraintTailorings)
        {
          xmlWriter.WriteStartElement("CONSTRAINT-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader to be positioned just after the elements that the base type consumed.
    /// Both containers are optional but must appear in this order, because each one is checked only
    /// once.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Read + handle XML-ELEMENT of type IDataFormatTailoring_ClassTailoring minOccurs = 0 maxOccurs = -1
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLASS-TAILORINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the container start tag to its first child node.
          xmlReader.Read();
          while(true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ABSTRACT-CLASS-TAILORING"))
            {
              ((IXmlFormat)ClassTailorings.AddNewAbstractClassTailoring()).ReadFromXml(xmlReader);
              // Steps past the node on which the child's own reader stopped, so that the loop sees
              // the next sibling.
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONCRETE-CLASS-TAILORING"))
            {
              ((IXmlFormat)ClassTailorings.AddNewConcreteClassTailoring()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CLASS-TAILORINGS"))
            {
              break;
            }
            else
            {
              // Any other node inside the container is passed to the shared handler, with this
              // object and the container name as context.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CLASS-TAILORINGS");
            }
          }
        }
        // Moves past the container's end tag, or past the self-closing tag when the container is
        // empty.
        xmlReader.Read();
      }
      // Read + handle XML-ELEMENT of type ConstraintTailoring minOccurs = 0 maxOccurs = -1
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTRAINT-TAILORINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONSTRAINT-TAILORING"))
            {
              ((IXmlFormat)ConstraintTailorings.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONSTRAINT-TAILORINGS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONSTRAINT-TAILORINGS");
            }
          }
        }
        // Same as above, for the constraint container.
        xmlReader.Read();
      }
    }
    #endregion
  }

  /// <summary>
  /// A list of class tailorings, abstract or concrete, that sets each added item's parent to this
  /// collection rather than to the owning DataFormatTailoring.
  /// </summary>
  public class DataFormatTailoring_ClassTailoringsCollection :
  AutosarObjectCollection<IDataFormatTailoring_ClassTailoring>, IDataFormatTailoring_ClassTailoringsCollection
  {
    public DataFormatTailoring_ClassTailoringsCollection()
    {
    }
    public DataFormatTailoring_ClassTailoringsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    /// <summary>
    /// The getter returns the first item whose short name matches, or null if none does.
    /// </summary>
    public IDataFormatTailoring_ClassTailoring this[string shortName]
    {
      get
      {
        foreach (IDataFormatTailoring_ClassTailoring item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      // Replaces the first item with a matching short name, or removes it when the value is null.
      // When nothing matches, a non-null value is appended and a null value does nothing.
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    #region ' IAutosarObjectCollection implementation '
    /// <summary>
    /// Returns a subcollection of the type parameter TSub that wraps this collection.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, IDataFormatTailoring_ClassTailoring
    {
      return new AutosarObjectChoiceSubcollection<TSub, IDataFormatTailoring_ClassTailoring>(this);
    }
    #endregion ' Base class IAutosarObjectCollection implementation '

    #region From IList method implementations
    /// <summary>
    /// Hides the base Add so that the parent link is set on every add.
    /// </summary>
    public void Add(IDataFormatTailoring_ClassTailoring item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public TT AddNew<TT>(string shortName = null) where TT : class, IDataFormatTailoring_ClassTailoring
    {
      // The short name is handed to the factory and is also assigned again after the item is
      // added.
      TT result = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
      Add(result);
      if (shortName != null)
      {
        result.ShortName = shortName;
      }
      return result;
    }
    public IAbstractClassTailoring AddNewAbstractClassTailoring(string shortName = null)
    {
      // The factory receives no name here, so the short name is set only after the item has been
      // added.
      IAbstractClassTailoring result = V4xxMain.Factory.CreateAbstractClassTailoring();
      Add(result);
      if (shortName != null)
      {
        result.ShortName = shortName;
      }
      return result;
    }
    public IConcreteClassTailoring AddNewConcreteClassTailoring(string shortName = null)
    {
      IConcreteClassTailoring result = V4xxMain.Factory.CreateConcreteClassTailoring();
      Add(result);
      if (shortName != null)
      {
        result.ShortName = shortName;
      }
      return result;
    }
    /// <summary>
    /// Like Add, it sets the parent link after inserting.
    /// </summary>
    public void Insert(int index, IDataFormatTailoring_ClassTailoring item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    /// <summary>
    /// An explicit interface member that passes the call on to the base sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
    #endregion // From IList method implementations
  }

}
