using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /*
  * Class <c>Autosar</c> is the root element of an AUTOSAR description.
  * <para>
  * UML Notes:
  * Represents: AUTOSAR.
  * Attributes:
  * none
  * Associations:
  * * containedAdminData (0..1) [Aggregation: composite]: AUTOSAR is root of a description and may hold top-level admin data. This association aggregates the AdminData in the context of an AUTOSAR description.
  * * containedFileInfoComment (0..1) [Aggregation: composite]: AUTOSAR is root of a description and may hold top-level file info comment data. This association aggregates the FileInfoComment in the context of an AUTOSAR description.
  * * containedTopLevelPackage (0..*) [Aggregation: composite]: An AUTOSAR description contains top-level packages. This association aggregates the top-level ArPackages in the context of an AUTOSAR description.
  * Semantic Constraints:
  * none
  * </para>
  */
  public class Autosar : AutosarObject, IAutosarRootElement, IAutosar
  {
    #region Fields

    private IFileInfoComment _fileInfoComment;

    private IAdminData _adminData;

    private IDocumentationBlock _introduction;

    private GalroDorPackageCollection _arPackages;

    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors and Destructor

    /// <summary>
    /// Creates a new instance of the Autosar class.
    /// </summary>
    public Autosar()
    {
      // Both constructors report the new root to the foundation layer, whichever parent is passed.
      FoundationMain.OnCreateRootElement();
    }

    /// <summary>
    /// Creates a new instance of the Autosar class using a specified parent object.
    /// </summary>
    /// <param name="parent">The parent of the new object. The specified parent must be of an appropriate type or null,
    /// otherwise an <c>InvalidParentException</c> is thrown.</param>
    public Autosar(IAutosarObjectBase parent)
      : base(parent)
    {
      FoundationMain.OnCreateRootElement();
    }

    #endregion

    #region IAutosar implementation

    #region Getters/Setters

    /// <summary>
    /// Gets or sets the object referenced by the containedFileInfoComment link.
    /// </summary>
    /// <remarks>
    /// null means that no value is referenced.
    /// </remarks>
    public IFileInfoComment FileInfoComment
    {
      get
      {
        return _fileInfoComment;
      }
      set
      {
        // Assigning also claims the new child by setting its parent; the previous child keeps its
        // parent link.
        _fileInfoComment = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the object referenced by the containedAdminData link.
    /// </summary>
    /// <remarks>
    /// null means that no value is referenced.
    /// </remarks>
    public IAdminData AdminData
    {
      get
      {
        return _adminData;
      }
      set
      {
        _adminData = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets the object referenced by the introduction link.
    /// </summary>
    /// <remarks>
    /// null means that no value is referenced.
    /// </remarks>
    public IDocumentationBlock Introduction
    {
      get
      {
        return _introduction;
      }
      set
      {
        _introduction = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the collection of objects referenced by the containedTopLevelPackage link.
    /// </summary>
    /// <remarks>
    /// If no reference is contained, the collection is empty.
    /// </remarks>
    public GalroDorPackageCollection ArPackages
    {
      get
      {
        // The collection is created on first access, so the getter never returns null and reading
        // Count on a fresh root is an empty collection, not an error.
        if (_arPackages == null)
        {
          _arPackages = new ArPackageCollection(this);
        }
        return _arPackages;
      }
    }

    /// <summary>
    /// Returns the first contained child element of this <c>AUTOSAR</c>, which match the specified name.
    /// </summary>
    /// <remarks>
    /// In contrast to other classes derived from <c>AutosarObject</c> this check is performed on a descendands level.
    /// </remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrableObject = ArPackages[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }

        if (FileInfoComment != null)
        {
          referrableObject = FileInfoComment[shortName];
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

        if (this.Introduction != null)
        {
          referrableObject = this.Introduction[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        return null;
      }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Creates and optionally sets a new instance of the containedFileInfoComment composite relation.
    /// </summary>
    public IFileInfoComment CreateFileInfoComment()
    {
      this.FileInfoComment = V4xxMain.Factory.CreateFileInfoComment();
      return this.FileInfoComment;
    }

    /// <summary>
    /// Creates and optionally sets a new instance of the containedAdminData composite relation.
    /// </summary>
    public IAdminData CreateAdminData()
    {
      this.AdminData = V4xxMain.Factory.CreateAdminData();
      return this.AdminData;
    }

    /// <summary>
    /// Creates and optionally sets a new instance of the introduction composite relation.
    /// </summary>
    public IDocumentationBlock CreateIntroduction()
    {
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }

    #endregion

    #region Visitor

    /// <summary>
    /// <para>Accepts an <b>IVisitor</b> object and starts a <b>Depth First Traversal</b>.</para>
    /// <para>Visit() method of visitor object is called from appropriate Visit X() method,
    /// where X is a concrete class implementing an <b>IAutosarObject</b> interface.</para>
    /// <para>Conform to GoF Design Pattern "<b>Visitor</b>".</para>
    /// <para>(see: Erich Gamma et al., "Design Patterns", Addison Wesley, 1995).</para>
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted root is skipped entirely, so none of its children are visited either.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised once for all four children and lowered again on exit, so every child
      // sees the same depth and a visitor with MaxLevel 0 sees only the root.
      visitor.CurrentLevel++;
      if  (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (FileInfoComment != null)
        {
          FileInfoComment.AcceptVisitor(visitor, "FileInfoComment");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if  (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if  (ArPackages.Count > 0)
        {
          ArPackages.AcceptVisitor(visitor, "ArPackages");
        }
      }
      // This must balance the increment above, or sibling traversals later in a larger walk would
      // run at the wrong depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region Meta-Model

    /// <summary>
    /// Returns the type descriptor of this class. A type descriptor contains all meta data about
    /// a class, such as the list of attributes, list of links, base type, realized interfaces, etc.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is built once and cached in a static field; the property list is taken
          // from the interface helper so names match those used by GetPropertyValue and
          // SetPropertyValue.
          _typeDescriptor = new TypeDescriptor(typeof(Autosar))
          {
            XsdName = "AUTOSAR",
            QualifiedName = "AUTOSAR",
            Description = "Root element of an AUTOSAR description, also the root element in corresponding XML documents.",
            BaseTypeDescriptor = AutosarObject.TypeDescriptor,
            LifeCycleStatus = "valid",
          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IAutosarHelper.TypeDescriptor.PropertyDescriptors["FileInfoComment"]);
          _typeDescriptor.PropertyDescriptors.Add(IAutosarHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
          _typeDescriptor.PropertyDescriptors.Add(IAutosarHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IAutosarHelper.TypeDescriptor.PropertyDescriptors["ArPackages"]);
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
      // Base properties are checked first, so a name known to the base class is never answered
      // here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == "FileInfoComment")
      {
        found = true;
        return this.FileInfoComment;
      }
      if (propertyName == "AdminData")
      {
        found = true;
        return this.AdminData;
      }
      if (propertyName == "Introduction")
      {
        found = true;
        return this.Introduction;
      }
      if (propertyName == "ArPackages")
      {
        found = true;
        return ArPackages;
      }
      
      // Unknown names report not found rather than throwing, letting callers probe by name.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "FileInfoComment")
      {
        // A value of the wrong type becomes null through the cast, which clears the link instead
        // of failing.
        FileInfoComment = value as IFileInfoComment;
        return true;
      }
      if (propertyName == "AdminData")
      {
        AdminData = value as IAdminData;
        return true;
      }
      if (propertyName == "Introduction")
      {
        Introduction = value as IDocumentationBlock;
        return true;
      }
      if (propertyName == "ArPackages")
      {
        (ArPackages as IList<GalroDorPackage>).Clear();
        // The existing packages are cleared before the new ones are added, so this replaces rather
        // than merges; a null or non-package value fails here after the clear.
        IEnumerator<GalroDorPackage> enumerator = (value as IEnumerable<GalroDorPackage>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          GalroDorPackage package = enumerator.Current;
          ArPackages.Add(package);
        }
        return true;
      }

      return false;
    }

    #endregion

    #region Delete Helper

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // A null argument is passed down so the child also clears all of its own children before
        // being marked deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || (FileInfoComment == objectToBeDeleted))
      {
        FileInfoComment = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (ArPackages.Contains(objectToBeDeleted as GalroDorPackage)))
      {
        ArPackages.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reaching this point means the object is none of the four children of this root.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region ReadWrite

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // Elements are written in a fixed order (file info comment, admin data, introduction,
      // packages) which the reader expects; changing one side alone breaks round-tripping.
      if (FileInfoComment != null)
      {
        xmlWriter.WriteStartElement("FILE-INFO-COMMENT", XmlFormatHelpers.ArNamespaceUrl);
        this.FileInfoComment.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (AdminData != null)
      {
        xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
        this.AdminData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        this.Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // An empty package list writes no wrapper element at all.
      if (ArPackages.Count > 0)
      {
        xmlWriter.WriteStartElement("AR-PACKAGES", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ArPackage child in ArPackages)
        {
          xmlWriter.WriteStartElement("AR-PACKAGE", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Each optional element is read only if it is the current node, so the checks must stay in
      // the same order as the writer emits them.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FILE-INFO-COMMENT"))
      {
        FileInfoComment = CreateFileInfoComment();
        FileInfoComment.ReadFromXml(xmlReader);
        // This moves past the end of the element just read so the next check sees the following
        // sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        AdminData = CreateAdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        Introduction = CreateIntroduction();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AR-PACKAGES"))
      {
        // An empty AR-PACKAGES element has no end tag, so the inner loop is skipped and only the
        // single Read below is needed.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AR-PACKAGE"))
            {
              GalroDorPackage child = ArPackages.AddNew(null);
              child.ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }

            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "AR-PACKAGES"))
            {
              break;
            }
            // Any other node inside the wrapper is left to the shared handler, which must advance
            // the reader or this loop never ends.
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AR-PACKAGES");
          }
        }
        // This consumes the closing tag, or the self-closing element, of AR-PACKAGES.
        xmlReader.Read();
      }
    }

    #endregion

    #endregion

  }
}
