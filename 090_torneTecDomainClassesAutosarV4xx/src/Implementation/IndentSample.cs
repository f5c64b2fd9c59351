using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
	/// Implementation of the interface <c>IIndentSample</c>.
	/// <br/>
 	/// <br/>This represents the ability to specify indentation of a labeled list by providing a sample content.
	/// This content can be measured by the rendering system in order to determine the width of indentation.
	/// </summary>
	public class IndentSample : AutosarObject, IIndentSample
	{
    #region Attributes

    /// <summary>
    /// Holds a value only while _hasItemLabelPos is true; otherwise it keeps the enum default or an
    /// old value.
    /// </summary>
    private ItemLabelPosEnum _itemLabelPos;
    private bool _hasItemLabelPos;

    #endregion// Attributes


    #region Child members

    private ILOverviewParagraphCollection _l2s;

    #endregion //Child members

    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public IndentSample()
    {
    }
    
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public IndentSample(IAutosarObjectBase parent)
      : base(parent)
		{
		}
    
    /// <summary>
    /// Required property getter of the attribute <c>ItemLabelPos</c>, <em>xsd: ITEM-LABEL-POS</em>. 
    /// </summary>
    /// <value>
    /// Item label position.
    /// </value>
    public ItemLabelPosEnum ItemLabelPos
    {
      get
      {
        // Reading before any value is set throws rather than returning the enum default, so
        // callers check HasItemLabelPos first.
        if(!HasItemLabelPos)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'IndentSample.ItemLabelPos' failed. A value must be assigned first.");
        }
        return _itemLabelPos;
      }
      set
      {
        _itemLabelPos= value;
        // Any assignment marks the attribute as present, including an assignment of the enum
        // default.
        HasItemLabelPos= true;
      }
    }
    
    /// <summary>
    /// this attribute is contained in the XML if a value for the attribute
    /// 'IndentSample.ItemLabelPos' was set.
    /// </summary>
    /// <value>
    /// this indicates whether or not an value exists for attribute 'ItemLabelPos'.
    /// </value>
    public bool HasItemLabelPos
    {
      get
      {
        return _hasItemLabelPos;
      }
      // Setting this to false leaves the stored value in place but hides it from the getter and
      // from XML output.
      set
      {
        _hasItemLabelPos= value;
      }
    }

    /// <summary>
    /// Aggregated element <c>ILOverviewParagraph</c>, <em>xsd: L-2</em> of type <c>ILOverviewParagraph</c>.
    /// <br/>
    ///
    /// Parameterizes an overview list heading level 2.
    /// </summary>
    /// <value>
    /// List of 'L2' children.
    /// </value>
    public ILOverviewParagraphCollection L2s
    {
      get
      {
        // The collection is created lazily on first access, so this getter never returns null.
        if(_l2s == null)
        {
          _l2s= new LOverviewParagraphCollection(this);
        }
        return _l2s;
      }
    }
    
    /// <summary>
    /// Gets a child contained in this collection searched by its short name.
    /// </summary>
    /// <value>
    /// The autosar referrable object.
    /// </value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        // Short name lookup only searches the L2 children.
        return this.L2s[shortName];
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
      // Deleted objects and their whole subtree are skipped.
      if (IsDeleted == false)
      {
        visitor.Visit(this, role);
        // The level is raised before children are visited and lowered afterwards, so a visitor
        // with MaxLevel 0 sees only this object.
        visitor.CurrentLevel++;
        
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (this.L2s.Count > 0)
          {
            ((IAutosarObjectBase)L2s).AcceptVisitor(visitor, "L2s");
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
    /// Type descriptor of class 'IndentSample:.
    /// </value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Lazy static initialization with no locking; concurrent first calls may each build a
        // descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IndentSample));
          _typeDescriptor.XsdName = "INDENT-SAMPLE";
          _typeDescriptor.QualifiedName = "IndentSample";
          _typeDescriptor.Description = "This represents the ability to specify indentation of a labeled list by providing a sample content. This content can be measured by the rendering system in order to determine the width of indentation.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndentSampleHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IIndentSampleHelper.TypeDescriptor.PropertyDescriptors["ItemLabelPos"]);
          _typeDescriptor.PropertyDescriptors.Add(IIndentSampleHelper.TypeDescriptor.PropertyDescriptors["L2s"]);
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
      else if(propertyName=="ItemLabelPos")
      {
        found= true;
        // Null means the attribute is unset, and found is still true so the caller does not fall
        // through to another lookup.
        if(HasItemLabelPos)
        {
          return ItemLabelPos;
        }
        else
        {
          return null;
        }
      }
      else if(propertyName=="L2s")
      {
        found= true;
        return L2s;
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

      if (propertyName == "ItemLabelPos")
      {
        // Passing null clears the attribute instead of assigning a value.
        if(value == null)
        {
          HasItemLabelPos= false;
        }
        else
        {
          ItemLabelPos = (ItemLabelPosEnum)(value);
        }
        return true;
      }

      if (propertyName == "L2s")
      {
        // The list is replaced as a whole. A value that is not an enumerable of
        // ILOverviewParagraph makes the cast yield null, and GetEnumerator then throws after Clear
        // has already run.
        L2s.Clear();
        System.Collections.Generic.IEnumerator<ILOverviewParagraph> enumerator = (value as System.Collections.Generic.IEnumerable<ILOverviewParagraph>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          ILOverviewParagraph oldItem = enumerator.Current;
          L2s.Add(oldItem);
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
        // A null argument is passed down to the child first, so its own children are cleared
        // before it is marked deleted.
        objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
      }

      // With null, all L2 children are deleted.
      if (objectToBeDeleted == null)
      {
        L2s.DeleteChild(objectToBeDeleted);
        return;
      }
      if (L2s.Contains(objectToBeDeleted as ILOverviewParagraph))
      {
        L2s.DeleteChild(objectToBeDeleted);
        return;
      }
      // An object that belongs to another parent is still marked deleted above before this
      // exception is thrown.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteAttributesAsXml(XmlWriter)/>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      
      if (HasItemLabelPos)
      {
        xmlWriter.WriteStartAttribute("ITEM-LABEL-POS");
          // Enum member names use underscores and the XML uses hyphens; ReadAttributesFromXml
          // reverses this mapping.
          xmlWriter.WriteString(ItemLabelPos.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteElementsAsXml(XmlWriter)/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (this.L2s.Count > 0)
      {
        System.Collections.Generic.IEnumerator<ILOverviewParagraph> enumerator = L2s.GetEnumerator();
        while (enumerator.MoveNext())
        {
          LOverviewParagraph item = (LOverviewParagraph)enumerator.Current;
          xmlWriter.WriteStartElement("L-2", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadAttributesFromXml(XmlReader)/>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      
      if (xmlReader.LocalName == "ITEM-LABEL-POS")
      {
        ItemLabelPosEnum enumValue;
        if (XmlFormatUtilities.TryParseEnum<ItemLabelPosEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out enumValue, this, "ItemLabelPos"))
        {
          ItemLabelPos = enumValue;
        }
        return;
      }
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadElementsFromXml(XmlReader)/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Only consecutive L-2 elements are read; the first other element ends the loop and is left
      // for the caller.
      while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "L-2"))
      {
        ((IXmlFormat)L2s.AddNew()).ReadFromXml(xmlReader); 
        // Moves the reader past the end of the child element to the next sibling.
        xmlReader.Read();
      }
    }
  }
}
