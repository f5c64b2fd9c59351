// --------------------------------------------------------------------------------------------------------------------
// <summary>
//   Defines the DevelopmentError type.
// </summary>
// --------------------------------------------------------------------------------------------------------------------

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region using
  
  using System;
  using System.IO;
  using System.Xml;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using Foundation.Implementation;
  
  #endregion using
  
  /// <summary>
  ///   Implementation of IDevelopmentError.
  /// </summary>
  public class DevelopmentError : AutosarIdentifiableObject, IDevelopmentError
  {
    #region Field declarations

    string _id;
    
    IVariationPoint _variationPoint;

    /// <summary>
    ///   Type descriptor that contains the static meta data for instances of type DevelopmentError.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    #endregion Field declarations

    #region Constructors and destructor

    /// <summary>
    ///   Initializes a new instance of the <see cref="DevelopmentError"/> class.
    /// </summary>
    public DevelopmentError()
    {
    }

    /// <summary>
    ///   Parent constructor.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public DevelopmentError(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    ///   Shortname constructor.
    /// </summary>
    /// <param name="shortName">Name of the short.</param>
    public DevelopmentError(string shortName) : base(shortName)
    {
    }

    #endregion Constructors and destructor

    #region IDevelopmentError implementation

    /// <summary>
    /// Rel: id (required)
    /// MaxOccurs: 1
    /// MinOccurs: 1
    /// </summary>
    public string Id
    {
      get
      {
        return _id;
      }
      
      set
      {
        // An invalid value is reported to the validator but still stored, so a failed check never
        // blocks the assignment and a later write emits it unchanged.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Id", value, null));
        }
        
        // The field is assigned even when the check above failed; only the validator sees the
        // problem.
        _id = value;
      }
    }
    
    /// <summary>
    /// Rel: variationPoint (optional)
    /// MaxOccurs: 1
    /// MinOccurs: 0
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      
      set
      {
        // The field is set before the parent link so that a null value clears the child without
        // touching any former child's ParentElement.
        _variationPoint = value;
        
        if (value != null)
        {
          // Keeps the parent link in step with ownership; the factory and XML reading rely on this
          // setter to attach new children.
          value.ParentElement = this;
        }
      }
    }
    #endregion IDevelopmentError implementation

    #region IAutosarObject implementation

    /// <summary>
    ///   Doppelpunkt interface.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup order decides which child wins when several hold the same short name: Desc,
        // AdminData, Introduction, Annotations, then VariationPoint.
        IAutosarReferrableObject referrable;
        if (Desc != null)
        {
          referrable = Desc [shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }

        if (AdminData != null)
        {
          referrable = AdminData [shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }

        if (Introduction != null)
        {
          referrable = Introduction [shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }

        // Annotations is dereferenced without a null check, so this lookup assumes the collection
        // always exists.
        referrable = Annotations [shortName];
        if (referrable != null)
        {
          return referrable;
        }

        if (VariationPoint != null)
        {
          referrable = VariationPoint [shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        // Null means no direct child resolved the short name; callers must handle that case.
        return null;
      }
    }

    #endregion IAutosarObject implementation

    #region Factory methods

    /// <summary>
    /// Creates a new instance for a IVariationPoint and sets the parent as well.
    /// </summary>
    /// <returns>New instance created.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property, not the field, sets the parent of the new instance; any
      // previous variation point is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion Factory methods

    #region IAcceptVisitor

    /// <summary>
    /// Accepts visitors.  Visits all children and itself.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    /// Object has been deleted
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
			// A deleted object is skipped together with its whole subtree, so deleted children
			// never reach a visitor.
			if (IsDeleted)
      { 
        return;
      }

			visitor.Visit(this, role);
      // The level is raised once for all children and lowered once at the end; every return path
      // between them would leave the visitor one level too deep.
      visitor.CurrentLevel++;
      // Each child is visited only while CurrentLevel stays within MaxLevel; e.g. with MaxLevel 0
      // the visitor sees this object and none of its children.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Restores the level so sibling objects are visited at the same depth as this one.
      visitor.CurrentLevel--;
    }
    #endregion IAcceptVisitor

    #region ITypeProvider implementation

    /// <summary>
    ///   Property to get/set the descriptor of the type. Could be null, if the generic properties are not needed (for
    ///   example in autosar 4.0.3 implementation).
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access and cached in a static field shared by all instances; the
        // null check is not synchronized.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DevelopmentError));
          _typeDescriptor.XsdName = "DEVELOPMENT-ERROR";
          _typeDescriptor.QualifiedName = @"DevelopmentError";
          _typeDescriptor.Description = @"The reported failure is classified as development error.";
          // Links to the base descriptor so inherited properties are described by the parent
          // type's descriptor.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDevelopmentErrorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITracedFailureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors are taken from the interface helpers, so the names "Id" and
          // "VariationPoint" must match the keys those helpers register.
          _typeDescriptor.PropertyDescriptors.Add(ITracedFailureHelper.TypeDescriptor.PropertyDescriptors["Id"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    ///   Implementation of this member is done by a call to the static property.
    /// </summary>
    /// <returns>The TypeDescriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion ITypeProvider implementation

    #region IPropertyContainer implementation
    /// <summary>
    /// Returns the value for a property, given by a name.
    /// </summary>
    /// <param name="propertyName"> The name of the property.</param>
    /// <param name="found"> Is set to true, if the property is implemented and its value is returned.</param>
    /// <returns> The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name always takes
      // precedence.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "Id")
      {
        found = true;
        return Id;
      }
      else if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      // Reset explicitly so an unknown name reports not found even if the base left found in
      // another state.
      found = false;
      return null;
    }
    
    /// <summary>
    /// Sets the value of a property which is given by a name.
    /// </summary>
    /// <param name="propertyName"> The name of the property.</param>
    /// <param name="value"> The value to set.</param>
    /// <returns> True, if the property is implemented.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "Id")
      {
        // A value that is not a string becomes null, yet the call still reports success.
        Id = value as string;
        return true;
      }
      else if (propertyName == "VariationPoint")
      {
        // A value of the wrong type clears the variation point instead of failing.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      return false;
    }
    #endregion IPropertyContainer implementation

    #region IAutosarObjectBase implementation

    /// <summary>
    /// Deletes the specified object from the collection of the object.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Passing null asks the child to clear all of its own children first, so the deletion
        // cascades through the subtree before the child is marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }

      // Reached only when the object is not a direct child; the object has already been marked
      // deleted by this point.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion IAutosarObjectBase implementation

    #region IXmlFormat implementation
    /// <summary>
    ///   Writes the elements of the class as xml to the given stream.
    /// </summary>
    /// <param name="xmlWriter"> The stream.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Tests the backing field; an Id that was never set writes no ID element at all.
      if(_id != null)
      {
        xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Id);
        xmlWriter.WriteEndElement();
      }
      
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    ///   Read the elements of the class from the given stream.
    /// </summary>
    /// <param name="xmlReader"> The current node.</param>
    /// <exception cref="EndOfStreamException"> There are no more Xml elements.</exception>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base reads its own elements first and leaves the reader on the next sibling, so child
      // elements must follow in schema order: ID, then VARIATION-POINT.
      base.ReadElementsFromXml(xmlReader);
      
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID")
      {
        // An empty ID element leaves Id unchanged rather than setting an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
          // The value goes through the Id setter, so the positive-integer check also reports bad
          // values read from a file.
          Id = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the empty element, so the next check sees the following
        // sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the property; the assignment here repeats that and
        // yields the same instance.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves past the end of the VARIATION-POINT element that ReadFromXml stopped on.
        xmlReader.Read();
      }
    }
    #endregion IXmlFormat implementation
  }
}
