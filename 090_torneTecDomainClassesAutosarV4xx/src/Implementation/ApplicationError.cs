using System;
using System.Linq;           // LINQ extension methods
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This is a user-defined error that is associated with an element of an AUTOSAR interface. 
  /// It is specific for the particular functionality or service provided by the AUTOSAR software component.
  /// </summary>
  [Serializable]
  public class ApplicationError : AutosarIdentifiableObject, IApplicationError
  {
    # region Attributes

    /// <summary>
    /// Held as a string rather than a number so that the text read from XML is kept exactly as
    /// written, including invalid values.
    /// </summary>
    private string _errorCode;

    # endregion

    # region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public ApplicationError()
    {
    }

    /// <summary>
    /// Constructor with specification of a parent object.
    /// </summary>
    /// <param name="parent">Parent AUTOSAR object.</param>
    public ApplicationError(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor with specification of the AUTOSAR element name.
    /// </summary>
    /// <param name="shortName">AUTOSAR element name.</param>
    public ApplicationError(String shortName)
      : base(shortName)
    {
    }
    # endregion

    #region Properties

    /// <summary>
    /// The error code in the range of application errors (x7000-x7fff).
    /// </summary>
    public String ErrorCode
    {
      get { return _errorCode; }
      set
      {
        // The value is stored even when the facet check fails; a failed check only submits a
        // validation message, so invalid codes survive and can be written back out.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ErrorCode", value, null));
        }
        _errorCode = value;          
      }
    }

    #endregion

    #region Generic property access

    # region Property of directly or indirectly inherited classes

    /// <summary>
    /// Returns a sub element with variation point.
    /// Returns also existing sub elements in descriptions and annotations.
    /// Returns the first sub element with the desired shortName or null.
    /// </summary>
    /// <param name="shortName">Short name of referrable object (variation point is ignored).</param>
    /// <returns>Referrable object referenced by this element with the desired short name.</returns>
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        // Existing objects in containers
        IAutosarReferrableObject referrableObject;
        // Lookup order is Desc, AdminData, Introduction, then Annotations; the first match wins,
        // so a name present in several containers resolves to the earliest one.
        if (Desc != null)
        {
            referrableObject = Desc[shortName];
            if (referrableObject != null)
            {
                return referrableObject;
            }
        }
        if (AdminData != null)
        {
            referrableObject = AdminData[shortName];
            if (referrableObject != null)
            {
                return referrableObject;
            }
        }
        if (Introduction != null)
        {
            referrableObject = Introduction[shortName];
            if (referrableObject != null)
            {
                return referrableObject;
            }
        }

        // Annotations
        referrableObject = Annotations[shortName];
        if (referrableObject != null)
        {
            return referrableObject;
        }

        return null;
      }
    }

    # endregion

    /// <summary>
    /// Accepts an <see cref="IVisitor"/> implementation.
    /// </summary>
    /// <param name="visitor">
    /// An <see cref="IVisitor"/> implementation. Used to
    /// implement a visitor pattern.
    /// </param>
    /// <param name="role">The role of the visited collection. Can be <code>null</code>.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level is raised before the children are visited so that MaxLevel limits depth; each
      // child is visited only while CurrentLevel is still at most MaxLevel.
      ++visitor.CurrentLevel;

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
        ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");

      // Must balance the increment above, or sibling elements would be visited at the wrong depth.
      visitor.CurrentLevel--;
    }

    # endregion

    #region Type descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor for this class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily on first access without locking; two threads arriving at once could each
        // build a descriptor, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ApplicationError));
          _typeDescriptor.XsdName = "APPLICATION-ERROR";
          _typeDescriptor.QualifiedName = "ApplicationError";
          _typeDescriptor.Description = "This is a user-defined error that is associated with an element of an AUTOSAR interface. It is specific for the particular functionality or service provided by the AUTOSAR software component.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationErrorHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Properties from Interfaces IApplicationError
          _typeDescriptor.PropertyDescriptors.Add(IApplicationErrorHelper.TypeDescriptor.PropertyDescriptors["ErrorCode"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Get value for property with specified name

    /// <summary>
    /// Returns the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">Indicates if the property has been found.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Check properties of direct or indirect base classes first to find proper base class for property.
      object retVal = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return retVal;

      switch (propertyName)
      {
        case "ErrorCode":
        {
          found = true;
          // Returns the raw string, which may be null or may have failed the facet check.
          return this.ErrorCode;
        }
        default:
        {
          found = false;
          return null;
        }
      }
    }

    #endregion

    #region Set value of property with specified name

    /// <summary>
    /// Sets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The new value.</param>
    /// <returns><c>true</c> if the property value can be set, <c>false</c> otherwise.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Check properties of direct or indirect base classes first to find proper base class for property.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "ErrorCode":
        {
          // A value that is not a string becomes null here and still reports success, which clears
          // the error code.
          this.ErrorCode = value as String;
          return true;
        }
        default:
          return false;
      }
    }

    #endregion
    #region Deletion of child elements

    /// <summary>
    /// Deletes a child element. If <c>objectToBeDeleted</c> is
    /// <c>null</c> all child elements are deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">
    /// The object to be deleted. If <c>objectToBeDeleted</c> is
    /// <c>null</c> all child elements are deleted.
    /// </param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Descendants are deleted and the object is marked as deleted before it is detached, so
        // visitors skip it even while other references to it remain.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only when a non-null object matches none of the child slots; by then the object
      // has already been flagged as deleted above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    # region Xml - Serialization / Deserialization

    # region Write xml-elements

    /// <summary>
    /// Writes xml elements.
    /// </summary>
    /// <param name="xmlWriter"></param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Tests the backing field so that an unset code writes no element at all, while an empty
      // string still writes an empty element.
      if (_errorCode != null)
      {
        xmlWriter.WriteStartElement("ERROR-CODE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ErrorCode);
        xmlWriter.WriteEndElement();
      }
    }

    # endregion

    # region Read xml-elements

    /// <summary>
    /// Reads xml elements.
    /// </summary>
    /// <param name="xmlReader"></param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Check base classes for read xml-elements first to move to proper xml-element.
      base.ReadElementsFromXml(xmlReader);

      // Read xml-elements of this class. 
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-CODE")
      {
        // An empty element leaves ErrorCode unchanged; in both cases the final Read moves past the
        // element.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // Read start element
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ERROR-CODE"); // Check for element text node
          this.ErrorCode = (String)xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing element, so the caller's loop continues
        // with the next sibling.
        xmlReader.Read();
      }
    }

    # endregion

    # endregion

  } // end of class ApplicationError
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
