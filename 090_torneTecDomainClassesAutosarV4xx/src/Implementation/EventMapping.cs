using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Mapping of a VariableDataPrototype that is located in a SenderReceiverInterface
  /// to an Event that is located in a ServiceInterface.
  /// </summary>
  public class EventMapping : AutosarIdentifiableObject, IEventMapping
  {
    #region Ctors and the destructor

    /// <summary>
    ///  Creates a new EventMapping object.
    /// </summary>
    public EventMapping()
      : base()
    { }

    /// <summary>
    /// Creates a new EventMapping object.
    /// </summary>
    /// <param name="parent"></param>
    public EventMapping(IAutosarObjectBase parent)
      : base(parent)
    { }

    /// <summary>
    /// Creates a new EventMapping object.
    /// </summary>
    /// <param name="shortName"></param>
    public EventMapping(string shortName)
      : base (shortName)
    { }

    #endregion

		#region Properties

		/// <summary>
		/// Possibility to provide a reference to the data element that is mapped to an event.
		/// </summary>
		public IVariableDataPrototypeObjectRef DataElementRef
		{
			get
			{
				// The reference is created on first read, so this getter never returns null and
				// callers can skip a null check.
				if (_dataElementRef == null)
				{
					// The new reference takes this mapping as its parent.
					_dataElementRef = new VariableDataPrototypeObjectRef(this);
				}

				return _dataElementRef;
			}
		}

		/// <summary>
		/// Possibility to provide a reference to an event.
		/// </summary>
		public IVariableDataPrototypeObjectRef EventRef
		{
			get
			{
				if (_eventRef == null)
				{
					// EventRef uses the same reference type as DataElementRef and is also created
					// lazily with this mapping as parent.
					_eventRef = new VariableDataPrototypeObjectRef(this);
				}

				return _eventRef;
			}
		}

		#endregion
    #region IAutosarObject implementation

    /// <summary>
    /// Shortcut for obtaining child elements. 
    /// </summary>
    /// <param name="shortName">The short name of the child to be obtained.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;

        // Children are searched in a fixed order: Desc, AdminData, Introduction, then Annotations.
        // The first match wins, so a name found in Desc hides the same name further down.
        if (this.Desc != null)
        {
          obj = this.Desc[shortName];

          if (obj != null) return obj;
        }

        if (this.AdminData != null)
        {
          obj = this.AdminData[shortName];

          if (obj != null) return obj;
        }

        if (this.Introduction != null)
        {
          obj = this.Introduction[shortName];

          if (obj != null) return obj;
        }

        // Annotations is read without a null check, unlike the members above.
        obj = this.Annotations[shortName];

        if (obj != null) return obj;

        // The two references are not searched by short name, so a lookup never returns them.
        return null;
      }
    }

    /// <summary>
    /// This method initiates a visiting process of the object passed by parameter model.
    /// It is part of a dynamic visitor implementation based on the hierarchical AUTOSAR Composite Pattern.
    /// An implementation object visits all objects of an AUTOSAR model tree to perform some operation on it.
    /// In addition the visitor can modify the model structure it is visiting.
    /// To avoid endless iterations during traversing the model tree the visitor algorithm provides a variable
    /// for counting the level of hierarchical depths currently reached.
    /// If a maximum level defined in the visitor is exceeded the iteration over the model tree ends.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">Name of the query used to access the element within model.</param>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // A deleted element is neither visited nor descended into.
      if (IsDeleted) return;

      visitor.Visit(this, role); // first visit this element

      // visit child elements
      visitor.CurrentLevel++;

      // The depth is checked again before each child because a child's visit can change
      // CurrentLevel. The increment and the final decrement must stay paired, or the parent's
      // depth count drifts.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.LongName != null)
        this.LongName.AcceptVisitor(visitor, "LongName");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Desc != null)
        this.Desc.AcceptVisitor(visitor, "Desc");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Introduction != null)
        this.Introduction.AcceptVisitor(visitor, "Introduction");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.Annotations.Count > 0)
        this.Annotations.AcceptVisitor(visitor, "Annotations");

      // The lazy getters make both references non-null, so these two children are always visited
      // while the depth allows it.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.DataElementRef != null)
        this.DataElementRef.AcceptVisitor(visitor, "DataElementRef");

      if ((visitor.CurrentLevel <= visitor.MaxLevel) && this.EventRef != null)
        this.EventRef.AcceptVisitor(visitor, "EventRef");

      // This restores the depth the caller had. An exception thrown by a child skips it and leaves
      // the count raised.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObject static related Implementation

    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built once on first access and then cached. Two threads reaching this
        // at the same time can each build one.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(EventMapping));
          _typeDescriptor.XsdName = "EVENT-MAPPING";
          _typeDescriptor.QualifiedName = "EventMapping";
          _typeDescriptor.Description = "Mapping of a VariableDataPrototype that is located in a SenderReceiverInterface to an Event that is located in a ServiceInterface.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Only the two properties declared on this class are listed here. Inherited ones are
          // reached through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IEventMappingHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEventMappingHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
        }

        return _typeDescriptor;
      }
    }

    #endregion

    #region IAutosarObjectBase Member

    /// <summary>
    /// This method provides the type descriptor of an AUTOSAR object at runtime.
    /// </summary>
    /// <returns>The type descriptor.</returns>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region IAutosarObject Member

    /// <summary>
    /// This method returns the value of the property which is addressed via the property name passed by argument.
    /// </summary>
    /// <param name="propertyName">The name of the property to be accessed via reflection.</param>
    /// <param name="found">Returns true if the property was found, false otherwise.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so an inherited property of the same name hides
      // these two.
      object propertyValue = base.GetPropertyValue(propertyName, ref found);

      if (found) return propertyValue;

      if (propertyName == "DataElementRef")
      {
        found = true;

        return this.DataElementRef;
      }

      if (propertyName == "EventRef")
      {
        found = true;

        return this.EventRef;
      }

      // This is reached only when neither the base class nor this class knows the name.
      found = false;
      return null;
    }
    /// <summary>
    /// This method sets a given value to the property of the object documented by the property name passed by argument.
    /// Note: This method is meant to be a companion of the <see cref="GetPropertyValue"/> method. Nevertheless we
    /// recommend to use strongly typed properties whenever possible instead of this method.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>False if propertyName was not found, True otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The references cannot be replaced by name. Changing them means editing the returned
      // reference object itself, for example its TargetPath.
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "DataElementRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EventMapping.DataElementRef' is readonly.");
      }

      if (propertyName == "EventRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'EventMapping.EventRef' is readonly.");
      }

      // Unknown names return false instead of throwing. Only the two reference names throw.
      return false;
    }

    #endregion

    #region IAutosarObjectBase Member

    /// <summary>
    /// This method deletes the element passed by argument objectToBeDeleted from the subtree
    /// within the AUTOSAR model navigable from this parent element.<br></br>
    /// Note that the element to be deleted must be a child of this element because this element is the parent
    /// of the element to be deleted. In addition the element to be deleted must have been held by the same
    /// attribute of this parent element as the attribute of this element used when attaching the element to be deleted.
    /// If the element is not associated to an attribute of the same name the element obviously is not a child of this
    /// element and thus can not be deleted within this method call.
    /// </summary>
    /// <param name="objectToBeDeleted">The element to be deleted from the subtree of this element.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The subtree is cleared first by calling DeleteChild with null, which deletes all of its
        // children. Only then is the object itself marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // The two references are not handled as children here, so passing either one throws after
        // it has already been marked deleted.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion

    #region IXmlSerializable

    /// <summary>
    /// This method based on parameter writes all non-attribute childnodes of this object as
    /// child XmlElement of the XmlElement node passed by parameter node .
    /// </summary>
    /// <param name="xmlWriter">The XML parent element.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      //
      // Element  DataElementRef
      if ((this.DataElementRef != null) && !String.IsNullOrEmpty(this.DataElementRef.TargetPath))
      {
        //
        // Write object reference mode
        xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);

        this.DataElementRef.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }

      //
      // Element  EventRef
      if ((this.EventRef != null) && !String.IsNullOrEmpty(this.EventRef.TargetPath))
      {
        //
        // Write object reference mode
        xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);

        this.EventRef.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// This method reads all child nodes of this object from the XML stream passed by parameter reader.
    ///  It also reads attributes if there are any.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads its own elements first and leaves the reader on the next sibling. The
      // checks below therefore expect DATA-ELEMENT-REF before EVENT-REF, in schema order.
      base.ReadElementsFromXml(xmlReader);

      //
      // Element  DataElementRef
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
      {
        this.DataElementRef.ReadFromXml(xmlReader);

        // This moves past the end of the reference element so the next check sees the following
        // sibling.
        xmlReader.Read(); // after this Read the reader will be positioned on the next element
      }

      //
      // Element  EventRef
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
      {
        // If EVENT-REF comes before DATA-ELEMENT-REF, the earlier check does not match and the
        // data element reference is left unread.
        this.EventRef.ReadFromXml(xmlReader);

        xmlReader.Read(); // after this Read the reader will be positioned on the next element
      }

    }

    #endregion


    #region Members

    private IVariableDataPrototypeObjectRef _dataElementRef;
    private IVariableDataPrototypeObjectRef _eventRef;

    private static ITypeDescriptor _typeDescriptor;
    #endregion

  }
}
