using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
	/// Implementation of the interface <c>IIndexEntry</c>.
	/// <br/>
 	/// <br/>This class represents an index entry.
	/// </summary>
	public class IndexEntry : AutosarObject, ILLongName_MixedContentItem, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ISingleLanguageLongName_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, IIndexEntry
	{

    #region Child members

    /// <summary>
    /// Holds SUP, SUB and text items in document order; that order becomes the XML order on write.
    /// </summary>
    private IIndexEntry_MixedContentItemsCollection _mixedContentItems;

    #endregion //Child members


    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public IndexEntry()
    {
    }
    
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public IndexEntry(IAutosarObjectBase parent)
      : base(parent)
		{
		}

    /// <summary>
    /// Aggregated element <c>IIndexEntry_MixedContentItem</c>, <em>xsd: mixed content (XSD choice)</em> of type <c>IIndexEntry_MixedContentItem</c>.
    /// <br/>
    ///
    /// This is the container for normal character data, mixed content elements and references.
    /// </summary>
    /// <value>
    /// Mixed content items.
    /// </value>
    public IIndexEntry_MixedContentItemsCollection MixedContentItems
    {
      get
      {
        if(_mixedContentItems == null)
        {
          _mixedContentItems= new IndexEntry_MixedContentItemsCollection(this);
        }
        return _mixedContentItems;
      }
    }
    
    /// <summary>
    /// This operation is automatically implemented by the code generator. It refers to the pattern Visitor.
    /// <br/>
    ///
    /// It accepts a visitor, to determine the active change type. The visit operation of the visitor
    /// is double dispatched. This way it is possible for the visitor to operate on typed objects.
    /// </summary>
    /// <param name="visitor">The visitor which operates on the visited object.</param>
    /// <param name="role">Role of the accepted visitor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted == false)
      {
        visitor.Visit(this, role);
        visitor.CurrentLevel++;
        
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.MixedContentItems.Count > 0)
          {
            ((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
          }
        }
        
        visitor.CurrentLevel--;
      }
    }
        
    /// <summary>
    /// An instance of the TypeDescriptor class which is implementing the
    /// ITypeDescriptor interface contains detailed meta information about
    /// the described object.
    /// </summary>
    /// <value>
    /// Type descriptor of class 'IndexEntry:.
    /// </value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IndexEntry));
          _typeDescriptor.XsdName = "INDEX-ENTRY";
          _typeDescriptor.QualifiedName = "IndexEntry";
          _typeDescriptor.Description = "This class represents an index entry.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndexEntryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IIndexEntryHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
        }
        return _typeDescriptor;
      }
    }

    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase.GetTypeDescriptor()/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
			return TypeDescriptor;
    }
    
    /// <summary>
    /// Encapsulates the read access to properties based on the name of the property.
    /// </summary>
    /// <param name="propertyName">Name of the property to be retrieved.</param>
    /// <param name="found">Flag indicating if the property supports the querried name.</param>
    /// <returns>The propereties value, if false the property was not found.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value= base.GetPropertyValue(propertyName, ref found);
      if(found)
      {
        return value;
      }
      else if(propertyName=="MixedContentItems")
      {
        found= true;
        return MixedContentItems;
      }
      found= false;
      return null;
    }
      
    /// <summary>
    /// Encapsulates the write access to properties based on the name of the property.
    /// </summary>
    /// <param name="propertyName">Name of the property to be changed.</param>
    /// <param name="value">Valued to be assigned to the querried property.</param>
    /// <returns>Flag indicating if the property supports the querried name. In this case the flag is always false because the commands itself are submitted.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "MixedContentItems")
      {
        MixedContentItems.Clear();
        System.Collections.Generic.IEnumerator<IIndexEntry_MixedContentItem> enumerator = (value as System.Collections.Generic.IEnumerable<IIndexEntry_MixedContentItem>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          IIndexEntry_MixedContentItem oldItem = enumerator.Current;
          MixedContentItems.Add(oldItem);
        }
        return true;
      }
      return false;
    }
    
    /// <summary>
    /// Delete a child contained in this collection.
    /// </summary>
    /// <param name="objectToBeDeleted">Object to be removed from the collection.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
      }

      if (objectToBeDeleted == null)
      {
        MixedContentItems.DeleteChild(objectToBeDeleted);
        return;
      }
      // The as-cast gives null for a wrong type, so an unrelated object fails Contains and reaches
      // the exception.
      if (MixedContentItems.Contains(objectToBeDeleted as IIndexEntry_MixedContentItem))
      {
        MixedContentItems.DeleteChild(objectToBeDeleted);
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteElementsAsXml(XmlWriter)/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.MixedContentItems.Count > 0)
      {
        System.Collections.Generic.IEnumerator<IIndexEntry_MixedContentItem> enumerator = this.MixedContentItems.GetEnumerator();
        // hasNext is cleared on each outer pass and set again only by a MoveNext inside the inner
        // loops. An item of any other type therefore ends the loop, along with everything after
        // it.
        bool hasNext = enumerator.MoveNext();
        while (hasNext)
        {
          hasNext = false;
					// Consecutive runs of each kind are written in turn. For the items SUP, text,
					// SUP, the outer loop makes two passes.
					while (enumerator.Current is ISupscriptSupObject)
					{
						ISupscriptSupObject item = (ISupscriptSupObject)enumerator.Current;
						xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISupscriptSubObject)
					{
						ISupscriptSubObject item = (ISupscriptSubObject)enumerator.Current;
						xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IStringObject)
					{
						IStringObject item = (IStringObject)enumerator.Current;
						// Text items are written as plain text, not wrapped in an element, which
						// produces XML mixed content.
						xmlWriter.WriteString(item.Value);
						hasNext = enumerator.MoveNext();
					}
        }
      }
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadElementsFromXml(XmlReader)/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      
      // The start tag and depth mark where this entry's content ends.
      String startTag = xmlReader.LocalName;
      int startDepth = xmlReader.Depth;
      while (true)
      {
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUP"))
        {
          ((IXmlFormat)this.MixedContentItems.AddNewSupscriptSupObject()).ReadFromXml(xmlReader); 
          xmlReader.Read();
          continue;
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUB"))
        {
          ((IXmlFormat)this.MixedContentItems.AddNewSupscriptSubObject()).ReadFromXml(xmlReader); 
          xmlReader.Read();
          continue;
        }
        // ReadContentAsString moves the reader forward, so continue does not loop on the same
        // node.
        if (xmlReader.NodeType == XmlNodeType.Text)
        {
          if (!xmlReader.IsEmptyElement)
          {
            this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
          }
          continue;
        }
        // Any end element, or a node with the entry's own name, stops the read and leaves that
        // node for the caller.
        if ((xmlReader.NodeType == XmlNodeType.EndElement) || (xmlReader.LocalName == startTag))
        {
          break;
        }
        if (xmlReader.Depth <= startDepth)
        {
          break;
        }
        // Other nodes are handed off; this handler must move the reader forward or the loop never
        // ends.
        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, startTag);
      }
    }
  }
}
