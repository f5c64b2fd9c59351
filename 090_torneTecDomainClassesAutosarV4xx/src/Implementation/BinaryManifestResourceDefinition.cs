using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The BinaryManifestResourceDefinition element represents all attributes that are shared by all resources with references to this
  /// BinaryManifestResourceDefinition.
  /// </summary>
  public class BinaryManifestResourceDefinition : AutosarIdentifiableObject, IBinaryManifestResourceDefinition
  {
    #region Fields
    /// <summary>
    /// Stays null until ItemDefinitions is first read, so an instance that never touches its item
    /// definitions allocates no collection.
    /// </summary>
    private IBinaryManifestItemDefinitionCollection _itemDefinitions;
    #endregion

    #region Constructor
    /// <summary>
    /// This is the default constructor.
    /// </summary>
    public BinaryManifestResourceDefinition()
    {
    }
   
    /// <summary>
    /// Constructor initializing. <code>Parent</code>
    /// </summary>
    /// <param name="parent"></param>
    public BinaryManifestResourceDefinition(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor initializing. <code>ShortName</code>
    /// </summary>
    /// <param name="shortName"></param>
    public BinaryManifestResourceDefinition(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region IBinaryManifestResourceDefinition Members
    /// <summary>
    /// Item definitions.
    /// </summary>
    public IBinaryManifestItemDefinitionCollection ItemDefinitions
    { 
      get
      {
        if (_itemDefinitions == null)
        {
          // The collection is created with this object as parent, so items added to it are owned
          // by this resource definition.
          _itemDefinitions = new BinaryManifestItemDefinitionCollection(this);
        }
        return (IBinaryManifestItemDefinitionCollection)_itemDefinitions;
      }
    }
    #endregion

    #region IIdentifiable Members

    /// <summary>
    /// Returns the element having the specified short name.
    /// </summary>
    /// <param name="shortName">The short name of the element to be found.</param>
    /// <returns>The element (if found) otherwise <code>null</code>.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup order is item definitions first, then Desc, AdminData, Introduction and finally
        // Annotations; the first non-null match wins, so a short name found in item definitions
        // hides a same-named element further down.
        IAutosarReferrableObject result;
        result = ItemDefinitions[shortName];
        if (result != null)
        {
          return result;
        }
        // Desc, AdminData and Introduction may be null and are checked before use; ItemDefinitions
        // and Annotations are dereferenced directly.
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        // Null means no child at any level matched; it is returned rather than thrown.
        return null;
      }
    }
    #endregion

    #region Visitor Pattern Member

    /// <summary>
    /// Accepts a generic visitor.
    /// </summary>
    /// <param name="visitor">IVisitor: A reference to the used visitor.</param>
    /// <param name="role">A role set by the caller.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Deleted objects are skipped completely, so neither they nor any of their children reach
      // the visitor.
      if (IsDeleted == false)
      {
        visitor.Visit(this, role);

        // The level is raised before children are visited so that each child is checked against
        // MaxLevel one level deeper, and lowered again at the end so siblings see the same depth;
        // an exception thrown by a child leaves the level raised.
        visitor.CurrentLevel++;

        // Visit the child objects...
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }

        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }

        // Children are visited in the same order they are written to XML, with item definitions
        // last; empty collections and null members are never visited.
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ItemDefinitions.Count > 0))
        {
          ((IAutosarObjectBase)ItemDefinitions).AcceptVisitor(visitor, "ItemDefinitions");
        }

        visitor.CurrentLevel--;
      }
    }
    #endregion

    #region Type Descriptor
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets meta-info of the instances' type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and then shared by all instances; the null check is not
        // locked, so concurrent first access may build more than one descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BinaryManifestResourceDefinition));
          _typeDescriptor.XsdName = "BINARY-MANIFEST-RESOURCE-DEFINITION";
          _typeDescriptor.QualifiedName = "BinaryManifestResourceDefinition";
          _typeDescriptor.Description = @"This meta-class represents the ability to specify a resource definition that provides information that can be shared by all resources that refer to the respective resource definition.";
          // Chaining to the base descriptor lets metadata consumers reach the inherited
          // properties.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add the infos on realized interfaces...
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestResourceDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Object is concrete; add info on all properties...
          _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestResourceDefinitionHelper.TypeDescriptor.PropertyDescriptors["ItemDefinitions"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the object's ITypeDescriptor.
    /// </summary>
    /// <returns>An ITypeDescriptor describing the object's meta-info.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a specified property.
    /// </summary>
    /// <param name="propertyName">The name of the property that shall be read.</param>
    /// <param name="found">This argument indicates whether the passed propertyName could be identified at all.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so an inherited property name always resolves there before
      // the switch below is reached.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      switch (propertyName)
      {
        case "ItemDefinitions":
          found = true;
          return ItemDefinitions;
      }
      // Reset explicitly so an unknown name reports not found even though the base call may have
      // set the flag.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a given property by its name.
    /// </summary>
    /// <param name="propertyName">The name of the property to be set.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>True if the value could be set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }
      switch (propertyName)
      {
        case "ItemDefinitions":
          // Assigning replaces the whole content: the collection is cleared first and then
          // refilled from the value in its order.
          ItemDefinitions.Clear();
          // The value must be an IEnumerable of IBinaryManifestItemDefinition; any other value,
          // including null, makes the 'as' cast yield null and throws NullReferenceException after
          // the collection has already been cleared.
          IEnumerator<IBinaryManifestItemDefinition> enumerator = (value as IEnumerable<IBinaryManifestItemDefinition>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            IBinaryManifestItemDefinition current = enumerator.Current;
            ItemDefinitions.Add(current);
          }
          return true;
      }
      return false;
    }
    #endregion

    #region IAutosarObjectBase Members

    /// <summary>
    /// Deletes a given child object. An <code>ArgumentOutOfRangeException</code>
    /// is thrown in case the given object is not a child. Passing <code>null</code>
    /// deletes all children.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own children are deleted first and then the child is flagged, so a deleted
      // subtree is skipped by visitors.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child here; the chain below handles a single child.
      if (objectToBeDeleted == null)
      {
        ShortNameFragments.DeleteChild(null);
        LongName = null;
        Desc = null;
        AdminData = null;
        Introduction = null;
        Annotations.DeleteChild(null);
        ItemDefinitions.DeleteChild(null);
        return;
      }
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
      }
      else
      {
        if (objectToBeDeleted == null || LongName == objectToBeDeleted)
        {
          LongName = null;
        }
        else
        {
          if (objectToBeDeleted == null || Desc == objectToBeDeleted)
          {
            Desc = null;
          }
          else
          {
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
              AdminData = null;
            }
            else
            {
              if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
              {
                Introduction = null;
              }
              else
              {
                if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                {
                  Annotations.DeleteChild(objectToBeDeleted);
                }
                else
                {
                  // Item definitions are checked last; an object found in no member falls through
                  // to the exception below, after its own children have already been deleted and
                  // it has been flagged deleted.
                  if (objectToBeDeleted == null || ItemDefinitions.Contains(objectToBeDeleted as IBinaryManifestItemDefinition))
                  {
                    ItemDefinitions.DeleteChild(objectToBeDeleted);
                  }
                  else
                  {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                  }
                }
              }
            }
          }
        }
      }
    }
    #endregion

    #region XML Read/Write Methods

    /// <summary>
    /// Writes all child elements of the AUTOSAR element that shall be serialized to
    /// AUTOSAR XML now using the passed XmlWriter object.
    /// The method is called in <code>Write()</code> after the container's opening element
    /// has been written. Write the element's child elements in the order specified in the AUTOSAR meta-model here. It
    /// is recommended that derived classes always call their base class' method first.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter instance used to serialize this AUTOSAR object.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base elements are written first so the inherited children come before
      // ITEM-DEFINITIONS, in meta-model order.
      base.WriteElementsAsXml(xmlWriter);
      #region Write ItemDefinitions (IBinaryManifestItemDefinition*)

      // An empty collection writes no wrapper element at all rather than an empty
      // ITEM-DEFINITIONS.
      if (ItemDefinitions.Count > 0)
      {
        xmlWriter.WriteStartElement("ITEM-DEFINITIONS", XmlFormatHelpers.ArNamespaceUrl);
        // The cast to the concrete class throws InvalidCastException for any item that is a
        // different implementation of the interface.
        foreach (BinaryManifestItemDefinition current in (IEnumerable<IBinaryManifestItemDefinition>)ItemDefinitions)
        {
          xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM-DEFINITION", XmlFormatHelpers.ArNamespaceUrl);
          current.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      #endregion // ItemDefinitions (IBinaryManifestItemDefinition*)

    }

    /// <summary>
    /// Reads the child elements of the AUTOSAR element from an AUTOSAR XML file now using
    /// the passed streamreader object.
    /// The methods is called in <code>ReadAttributes()</code> after the container's opening
    /// element's attributes have been read and the elements 'md-flagged' and 'shortname-path'
    /// if present. Read the element's child elements in the order specified in the
    /// AUTOSAR meta-model here. It is recommended that derived classes always call
    /// their base class' method first.
    /// </summary>
    /// <param name="xmlReader">The XmlReader instance used to deserialize this AUTOSAR object.</param>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      // The base reads the inherited children first and leaves the reader on the next sibling,
      // which is expected to be ITEM-DEFINITIONS if it is present.
      base.ReadElementsFromXml( xmlReader );

			#region ITEM-DEFINITIONS: BinaryManifestItemDefinition
			// ITEM-DEFINITIONS is optional; if the reader is on any other node, nothing is
			// consumed.
			if (
				(xmlReader.NodeType == XmlNodeType.Element) &&
				(xmlReader.LocalName == "ITEM-DEFINITIONS")
				)
			{
				// A self-closing <ITEM-DEFINITIONS/> has no end tag, so the inner loop is skipped
				// and only the final Read moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if (
							(xmlReader.NodeType == XmlNodeType.Element) &&
							(xmlReader.LocalName == "BINARY-MANIFEST-ITEM-DEFINITION")
							)
						{
							// AddNew adds and parents the item before it is read, so a read
							// failure leaves a partly filled item in the collection.
							IXmlFormat item = ItemDefinitions.AddNew() as IXmlFormat;
							item.ReadFromXml(xmlReader);
							// Moves past the item's end tag; the item's own read is assumed to
							// stop on that end tag.
							xmlReader.Read();
							continue;
						}
						else if (
							(xmlReader.NodeType == XmlNodeType.EndElement) &&
							(xmlReader.LocalName == "ITEM-DEFINITIONS")
							)
						{
							break;
						}
						else
						{
							// Unexpected nodes inside the wrapper are passed to the shared
							// handler; the loop only moves forward if that handler advances the
							// reader.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ITEM-DEFINITIONS");
						}
					}
				}
				// Consumes the ITEM-DEFINITIONS end tag, or the empty element, so the caller's
				// reader sits on the next sibling.
				xmlReader.Read();
			}
			#endregion // ITEM-DEFINITIONS: BinaryManifestItemDefinition
		}
		#endregion
	}
}
