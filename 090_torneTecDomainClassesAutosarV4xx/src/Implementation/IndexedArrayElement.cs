using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
	/// Implementation of the interface <c>IIndexedArrayElement</c>.
	/// <br/>
 	/// <br/>This element represents exactly one indexed element in the array. Either the applicationArrayElement or implementationArrayElement reference shall be used.
	/// </summary>
	public class IndexedArrayElement : AutosarObject, IIndexedArrayElement
	{

    #region Child members

    private IApplicationArrayElementObjectRef _applicationArrayElementRef;
    private IImplementationDataTypeElementObjectRef _implementationArrayElementRef;

    #endregion //Child members
    
    #region Value members
    
    private string _index;
    
    #endregion //Value members


    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Constructor.
    /// </summary>
    public IndexedArrayElement()
    {
    }
    
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public IndexedArrayElement(IAutosarObjectBase parent)
      : base(parent)
		{
		}
    


    /// <summary>
    /// Aggregated element <c>IApplicationArrayElementObjectRef</c>, <em>xsd: APPLICATION-ARRAY-ELEMENT-REF</em> of type <c>IApplicationArrayElementObjectRef</c>.
    /// <br/>
    ///
    /// This specifies a reference to an application array element.
    /// It must be the same element as pointed to by the corresponding ApplicationArrayInstanceRef.
    /// </summary>
    /// <value>
    /// Application array element reference.
    /// </value>
    public IApplicationArrayElementObjectRef ApplicationArrayElementRef
    {
      get
      {
        if(_applicationArrayElementRef == null)
        {
          // Created lazily, so the getter never returns null and the null check in AcceptVisitor
          // is always true.
          _applicationArrayElementRef= new ApplicationArrayElementObjectRef(this);
        }
        return _applicationArrayElementRef;
      }
    }

    /// <summary>
    /// Aggregated element <c>IImplementationDataTypeElementObjectRef</c>, <em>xsd: IMPLEMENTATION-ARRAY-ELEMENT-REF</em> of type <c>IImplementationDataTypeElementObjectRef</c>.
    /// <br/>
    ///
    /// This specifies a reference to an implementation data type array element.
    /// The element must be referenced by an innerApplicationTypeInInstanceRef or an implementationTypeInInstanceRef.
    /// The referenced element must be the one that corresponds to the applicationArrayElement referenced by the applicationArrayElement reference.
    /// </summary>
    /// <value>
    /// Implementation array element reference.
    /// </value>
    public IImplementationDataTypeElementObjectRef ImplementationArrayElementRef
    {
      get
      {
        if(_implementationArrayElementRef == null)
        {
          _implementationArrayElementRef= new ImplementationDataTypeElementObjectRef(this);
        }
        return _implementationArrayElementRef;
      }
    }
    

    /// <summary>
    /// Required property getter of the element <c>Index</c>, <em>xsd: INDEX</em> . 
    /// <br/>
    ///
    /// This specifies which element of the array is referenced.
    /// </summary>
    /// <value>
    /// Index within the array.
    /// </value>
    public string Index
    {
      get
      {
        return _index;
      }
      set
      {
        // A value that fails the integer check is reported to the validator but is still stored,
        // so invalid text can round-trip.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath +"/.../","Index",value, null));
        }
        _index= value;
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
        
        // Both references are visited at the same level, so the level check is repeated for each
        // one.
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (ApplicationArrayElementRef != null)
          ((IAutosarObjectBase)ApplicationArrayElementRef).AcceptVisitor(visitor, "ApplicationArrayElementRef");
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel)
        {
          if (ImplementationArrayElementRef != null)
          ((IAutosarObjectBase)ImplementationArrayElementRef).AcceptVisitor(visitor, "ImplementationArrayElementRef");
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
    /// Type descriptor of class 'IndexedArrayElement:.
    /// </value>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IndexedArrayElement));
          _typeDescriptor.XsdName = "INDEXED-ARRAY-ELEMENT";
          _typeDescriptor.QualifiedName = "IndexedArrayElement";
          _typeDescriptor.Description = "This element represents exactly one indexed element in the array. Either the applicationArrayElement or implementationArrayElement reference shall be used.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndexedArrayElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IIndexedArrayElementHelper.TypeDescriptor.PropertyDescriptors["ApplicationArrayElementRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIndexedArrayElementHelper.TypeDescriptor.PropertyDescriptors["ImplementationArrayElementRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IIndexedArrayElementHelper.TypeDescriptor.PropertyDescriptors["Index"]);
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
      else if(propertyName=="ApplicationArrayElementRef")
      {
        found= true;
        return ApplicationArrayElementRef;
      }
      else if(propertyName=="ImplementationArrayElementRef")
      {
        found= true;
        return ImplementationArrayElementRef;
      }
      else if(propertyName=="Index")
      {
        found= true;
        return Index;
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

      if (propertyName == "ApplicationArrayElementRef")
      {
        // Reference properties cannot be replaced as a whole; the target is changed through the
        // reference object itself.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'IndexedArrayElement.ApplicationArrayElementRef' is readonly.");
      }

      if (propertyName == "ImplementationArrayElementRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'IndexedArrayElement.ImplementationArrayElementRef' is readonly.");
      }

      if (propertyName == "Index")
      {
        // A value that is not a string is stored as null, and WriteElementsAsXml then omits INDEX.
        Index= value as string;
        return true;
      }
      return false;
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.WriteElementsAsXml(XmlWriter)/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // A reference whose TargetPath is empty counts as unset and is not written.
      if (this.ApplicationArrayElementRef != null && !string.IsNullOrEmpty(ApplicationArrayElementRef.TargetPath))
      {
				xmlWriter.WriteStartElement("APPLICATION-ARRAY-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ApplicationArrayElementRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();      }
      if (this.ImplementationArrayElementRef != null && !string.IsNullOrEmpty(ImplementationArrayElementRef.TargetPath))
      {
				xmlWriter.WriteStartElement("IMPLEMENTATION-ARRAY-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ImplementationArrayElementRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();      }
      // Only a null index is omitted; an empty string is still written as an empty INDEX element.
      if (this._index != null)
      {
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndElement();
      }
    }
    
    /// <copydoc torneTec.DomainClasses.Autosar.Foundation.IXmlFormat.ReadElementsFromXml(XmlReader)/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Elements are read in schema order: application reference, implementation reference, then
      // INDEX. If they appear out of order, the later ones are not consumed here.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ARRAY-ELEMENT-REF"))
      {
        ((IXmlFormat)this.ApplicationArrayElementRef).ReadFromXml(xmlReader); 
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IMPLEMENTATION-ARRAY-ELEMENT-REF"))
      {
        ((IXmlFormat)this.ImplementationArrayElementRef).ReadFromXml(xmlReader); 
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INDEX"))
      {
        // An empty INDEX element such as <INDEX/> leaves Index unchanged.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
          Index = xmlReader.ReadContentAsString();
        }
        // Steps past the text and end tag, or past the self-closing element.
        xmlReader.Read();
      }
    }
  }
}
