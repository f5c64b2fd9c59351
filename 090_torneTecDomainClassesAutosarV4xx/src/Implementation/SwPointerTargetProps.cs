using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements a AUTOSAR object.
  /// </summary> 
  [Serializable()]
  [DebuggerDisplay("{AsDebugString}")]
  public class SwPointerTargetProps : AutosarObject, ISwPointerTargetProps
  {
    #region Constructor(s) and Destructor

    /// <summary>
    /// The class constructor.
    /// </summary>
    public SwPointerTargetProps()
       : base()
    { 
    } // Constructor()

    /// <summary>
    /// The class constructor.
    /// </summary>
    /// <param name="parent">The object which will be the parent of this object.
    /// </param>
    public SwPointerTargetProps(IAutosarObjectBase parent)
       : base(parent)
    { 
    } // Constructor(...)

    #endregion // Constructor(s) and Destructor
     
    #region ISwPointerTargetProps Members

    // Fields and properties for composition ------------------------------------
     
    private IIdentifier _targetCategory = null;

    /// <summary>
    /// Gets and sets the property TargetCategory.
    /// </summary>
    public IIdentifier TargetCategory 
    {
      get  
      {
        return _targetCategory;
      }
      set 
      {
        _targetCategory = value;
        // A null assignment clears the field without touching any parent link.
        if (value != null)   
        { 
           value.ParentElement = this; 
        }
      } 
    }  //  TargetCategory 
     
    /// <summary>
    /// Creates and initializes the TargetCategory object.
    /// </summary>
    public IIdentifier CreateTargetCategory()
    {
      // Goes through the property setter, so the new object is parented to this instance.
      this.TargetCategory = V4xxMain.Factory.CreateIdentifier();  
      return this.TargetCategory;
    }  // CreateTargetCategory()
    private ISwDataDefProps _swDataDefProps = null;

    /// <summary>
    /// Gets and sets the property SwDataDefProps.
    /// </summary>
    public ISwDataDefProps SwDataDefProps 
    {
      get  
      {
        return _swDataDefProps;
      }
      set 
      {
        _swDataDefProps = value;
        if (value != null)   
        { 
           value.ParentElement = this; 
        }
      } 
    }  //  SwDataDefProps 
     
    /// <summary>
    /// Creates and initializes the SwDataDefProps object.
    /// </summary>
    public ISwDataDefProps CreateSwDataDefProps()
    {
      this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();  
      return this.SwDataDefProps;
    }  // CreateSwDataDefProps()
    // Implementation of IAutosarObject ------------------------------------  

    /// <summary>
    /// Gets the child element of this object with the given name.
    /// </summary>
    /// <param name="shortName">The short name of the child element to be retrieved.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Child lookup by short name only searches SwDataDefProps; with none set, it returns null.
        if (this.SwDataDefProps != null)
        {
          return this.SwDataDefProps[shortName];
        }
        return null;      
      }
    }   // this[]

    private IBswModuleEntryObjectRef _functionPointerSignatureRef;

    /// <summary>
    /// Gets the property FunctionPointerSignatureRef.
    /// </summary>
    ///  
    /// <remarks>
    /// Reference to the signature of the function that is referenced by this function pointer. The ServiceId parameter in the BSW Module description describes the service.
    /// </remarks>
    public IBswModuleEntryObjectRef FunctionPointerSignatureRef
    {
      get
      {
        // Created on first access and parented to this object, so the getter never returns null.
        if ( _functionPointerSignatureRef == null )
        {
          _functionPointerSignatureRef = new BswModuleEntryObjectRef( this );
        }
        return _functionPointerSignatureRef; 
      }
    }

    #endregion // ISwPointerTargetProps Members

    #region Implements IVisitable

    /// <summary>
    /// Part of the visitor design pattern implementation allows a visitor to visit
    /// all elements of a brick model. The visit order is defined by the
    /// elements implementing this method and must not be changed by visitors.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of the calling element.
    /// The name of the calling class member.</param>
    /// <remarks>
    /// Specific visitors can prevent the visitor mechanism from accessing lower-level
    /// objects, that is the composition hierarchy will not be descended.
    /// This could even done on element level, e.g. for a massive array.
    /// </remarks>
    /// <exception cref="ArgumentNullException">
    /// If one of the parameters is a null reference.
    /// </exception> 
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      
      // The level is raised for the children and restored afterwards, so the depth limit applies
      // per nesting level.
      visitor.CurrentLevel++;

      // Each child is visited only while the current depth is within the visitor's MaxLevel.
      if ( visitor.CurrentLevel <= visitor.MaxLevel && this.TargetCategory != null ) 
      { 
        this.TargetCategory.AcceptVisitor( visitor,  @"TargetCategory" ); 
      } 
      if ( visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null ) 
      { 
        this.SwDataDefProps.AcceptVisitor( visitor,  @"SwDataDefProps" ); 
      } 
      // FunctionPointerSignatureRef is created on demand by its getter, so this check always
      // passes and the reference is always visited.
      if ( visitor.CurrentLevel <= visitor.MaxLevel && this.FunctionPointerSignatureRef != null ) 
      { 
        this.FunctionPointerSignatureRef.AcceptVisitor( visitor,  @"FunctionPointerSignatureRef" ); 
      } 
      // Restores the level for the caller's remaining siblings.
      visitor.CurrentLevel--;

    } // AcceptVisitor( ... )
    #endregion

    #region Implements IMetaDataObject

    /// <summary>
    /// Gets the meta type of the element.
    /// </summary> 
    /// <value> the meta type. </value>
    /// <remarks>
    /// This property gets the meta type of the element.
    /// Meta types will be created in a lazy mode, 
    /// which means that the meta type is only initialized once when the property is accessed the first time.
    /// </remarks>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwPointerTargetProps));
          _typeDescriptor.XsdName = "SW-POINTER-TARGET-PROPS";
          _typeDescriptor.QualifiedName = "SwPointerTargetProps";
          // The description is kept as metadata only; it does not affect reading or writing.
          _typeDescriptor.Description = @"This element defines, that the data object (which is specified by the aggregating element) contains a reference to another data object or to a function in the CPU code. This corresponds to a pointer in the C-language. The attributes of this element describe the category and the detailed properties of the target which is either a data description or a function signature.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor; 
          _typeDescriptor.LifeCycleStatus = @"valid";
          // interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwPointerTargetPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // properties
          _typeDescriptor.PropertyDescriptors.Add( ISwPointerTargetPropsHelper.TypeDescriptor.PropertyDescriptors["TargetCategory"] );
          _typeDescriptor.PropertyDescriptors.Add( ISwPointerTargetPropsHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"] );
          _typeDescriptor.PropertyDescriptors.Add( ISwPointerTargetPropsHelper.TypeDescriptor.PropertyDescriptors["FunctionPointerSignatureRef"] );
        }
        return _typeDescriptor;
      }
    }
 
    /// <summary>
    /// Gets the meta type of the element.
    /// </summary> 
    /// <returns>The meta-type.</returns>
    /// <remarks>
    /// This method gets the meta type of the element.
    /// Meta types will be created in a lazy mode, 
    /// which means that the meta type is only initialized once when the method is called the first time.
    /// </remarks>
    public override ITypeDescriptor GetTypeDescriptor() 
    {
      return TypeDescriptor; 
    } // GetTypeDescriptor()

     /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">indicates, if property was found.</param>
    /// <returns>the value of the property; null on error.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      int ret;
      int len;

      object objret = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return objret;

      len = "TargetCategory".Length;
      // As in the other accessors, the compare result and the length must both match, so only
      // exact names are accepted.
      ret = string.Compare(propertyName, 0, "TargetCategory", 0, 65535);
      if (ret == 0 && len == propertyName.Length)
      {
        found = true;
        return this.TargetCategory ;
      }

      len = "SwDataDefProps".Length;
      ret = string.Compare(propertyName, 0, "SwDataDefProps", 0, 65535);
      if (ret == 0 && len == propertyName.Length)
      {
        found = true;
        return this.SwDataDefProps ;
      }

      len = "FunctionPointerSignatureRef".Length;
      ret = string.Compare(propertyName, 0, "FunctionPointerSignatureRef", 0, 65535);
      if (ret == 0 && len == propertyName.Length)
      {
        found = true;
        return this.FunctionPointerSignatureRef;
      }

      found = false;
      return null;
    }  // GetPropertyValue(...)

 
    /// <summary>
    /// Sets the value of the property with the given name.
    /// Returns false on error.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>true if successfull, false if not.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if ( base.SetPropertyValue( propertyName, value ) )
         return true;

       switch (propertyName)
       {      
         case "TargetCategory":
           {
               this.TargetCategory = value as IIdentifier ;
             return true;
           }
         case "SwDataDefProps":
           {
               this.SwDataDefProps = value as ISwDataDefProps ;
             return true;
           }
         case "FunctionPointerSignatureRef":
           {
             // The reference object is owned and created by the getter, so replacing it by name is
             // refused with an exception rather than returning false.
             throw new AutosarArgumentOutOfRangeException( "Object reference property 'SwPointerTargetProps.FunctionPointerSignatureRef' is readonly." );
           }
       }
      return false;
    } // SetPropertyValue(...)

 #endregion // Implements IMetaDataObject

    #region Implements IDeleteChild

    /// <summary>
    /// Deletes a child element from its parent.
    /// </summary>
    /// <param name="objectToBeDeleted">
    /// The child element to be deleted.
    /// </param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// Is thrown if the object to be deleted is not a child of the parent.</exception>
    /// <remarks>
    /// Deletion does not consider direct references to the child object.
    /// </remarks> 
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own children are cleared first, and the child is marked deleted before it is
        // detached here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.TargetCategory == objectToBeDeleted)
      {
        this.TargetCategory = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
      {
        this.SwDataDefProps = null;
        return;
      }
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    } // DeleteChild(...)

    #endregion // Implements IDeleteChild

     #region Implements IPersist

    #region XmlWriter

     /// <summary>
    /// Writes all collections and objects as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML data will be written into this writer object.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Write base properties
      base.WriteElementsAsXml(xmlWriter);

      if (this.TargetCategory != null)
      {
        xmlWriter.WriteStartElement( @"TARGET-CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
        this.TargetCategory.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); 
      }

      if (this.SwDataDefProps != null)
      {
        xmlWriter.WriteStartElement( @"SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
        this.SwDataDefProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); 
      }

      // The lazily created reference always exists, so it is written only once a target path has
      // been set.
      if (this.FunctionPointerSignatureRef != null && !string.IsNullOrEmpty( this.FunctionPointerSignatureRef.TargetPath )) 
      { 
        xmlWriter.WriteStartElement( @"FUNCTION-POINTER-SIGNATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.FunctionPointerSignatureRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); 
      }
    } // WriteElementsAsXml(...)

    #endregion XmlWriter

    #region XmlReader

    /// <summary>
    /// Reads contains and objects from XML.
    /// </summary>
    /// <param name="xmlReader">The XML data will be read from this reader object.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read base properties
      base.ReadElementsFromXml(xmlReader);
       
      // Child elements are read in this fixed order, one optional element each, following the
      // schema sequence.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TARGET-CATEGORY") 
      { 
        // Creation through the factory replaces any earlier value and sets this object as its
        // parent.
        this.TargetCategory = CreateTargetCategory();
        this.TargetCategory.ReadFromXml(xmlReader);
        // Advances past the child's end tag so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SW-DATA-DEF-PROPS") 
      { 
        this.SwDataDefProps = CreateSwDataDefProps();
        this.SwDataDefProps.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FUNCTION-POINTER-SIGNATURE-REF") 
      { 
        // No new object is created; the existing lazily created reference is filled in place.
        this.FunctionPointerSignatureRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    } // ReadElementsFromXml( ... )
 
    #endregion XmlReader

    #endregion Implements IPersist 

    #region Fields

    private static ITypeDescriptor _typeDescriptor = null;

    #endregion // Fields
 
  }   // class SwPointerTargetProps

}   // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
