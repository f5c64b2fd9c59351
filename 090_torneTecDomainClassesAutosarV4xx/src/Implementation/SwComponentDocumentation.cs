/*
 * Models a software component's documentation: seven optional single-chapter slots, an open list
 * of further chapters and an optional variation point, each adopted by setting its ParentElement
 * to this object. One fixed member order is repeated in name lookup, visitor traversal, the
 * reflective type descriptor, and XML writing and reading, so a member added or moved must be
 * changed in each of these places. Deleting unhooks a child and marks it deleted. The reflective
 * get and set methods let generic code reach every member by name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ICollection = System.Collections.ICollection;
using IList = System.Collections.IList;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SwComponentDocumentation : AutosarObject, ISwComponentDocumentation, IHasVariationPoint
  {
    /// <summary>
    /// Single-chapter slots, where null means absent. Every assignment in this class goes through
    /// the matching property, so a stored chapter always gets this object as its ParentElement.
    /// </summary>
    private IChapter _swFeatureDef;
    private IChapter _swFeatureDesc;
    private IChapter _swTestDesc;
    private IChapter _swCalibrationNotes;
    private IChapter _swMaintenanceNotes;
    private IChapter _swDiagnosticsNotes;
    private IChapter _swCarbDoc;
    /// <summary>
    /// Stays null until Chapters is first read, so a documentation that never touches the list
    /// never allocates one.
    /// </summary>
    private IChapterCollection _chapters;
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Shared by all instances and built once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public SwComponentDocumentation()
    {
    }

    /// <summary>
    /// Passes the owner to the base class; the parameterless constructor leaves the parent to the
    /// base default.
    /// </summary>
    public SwComponentDocumentation(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IChapter SwFeatureDef
    {
      get
      {
        return _swFeatureDef;
      }
      set
      {
        // Setting null empties the slot and leaves the chapter that was there untouched; a
        // non-null chapter is reparented to this object. The other slot setters follow the same
        // pattern.
        _swFeatureDef = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IChapter SwFeatureDesc
    {
      get
      {
        return _swFeatureDesc;
      }
      set
      {
        _swFeatureDesc = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IChapter SwTestDesc
    {
      get
      {
        return _swTestDesc;
      }
      set
      {
        _swTestDesc = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IChapter SwCalibrationNotes
    {
      get
      {
        return _swCalibrationNotes;
      }
      set
      {
        _swCalibrationNotes = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IChapter SwMaintenanceNotes
    {
      get
      {
        return _swMaintenanceNotes;
      }
      set
      {
        _swMaintenanceNotes = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IChapter SwDiagnosticsNotes
    {
      get
      {
        return _swDiagnosticsNotes;
      }
      set
      {
        _swDiagnosticsNotes = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IChapter SwCarbDoc
    {
      get
      {
        return _swCarbDoc;
      }
      set
      {
        _swCarbDoc = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IChapterCollection Chapters
    {
      get
      {
        // Because of this lazy creation the getter never returns null, so traversal, lookup and
        // writing can call Count or the indexer without a null check.
        if (_chapters == null)
          _chapters = new ChapterCollection(this);
        return _chapters;
      }
    }

    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Searches by short name in a fixed order: the seven slots, then the chapter list, then the
    /// variation point. The first match wins, so if SwTestDesc and a list chapter are both named
    /// "Intro", SwTestDesc is returned. Null comes back when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        if (SwFeatureDef != null && SwFeatureDef.ShortName == shortName)
          return SwFeatureDef;
        if (SwFeatureDesc != null && SwFeatureDesc.ShortName == shortName)
          return SwFeatureDesc;
        if (SwTestDesc != null && SwTestDesc.ShortName == shortName)
          return SwTestDesc;
        if (SwCalibrationNotes != null && SwCalibrationNotes.ShortName == shortName)
          return SwCalibrationNotes;
        if (SwMaintenanceNotes != null && SwMaintenanceNotes.ShortName == shortName)
          return SwMaintenanceNotes;
        if (SwDiagnosticsNotes != null && SwDiagnosticsNotes.ShortName == shortName)
          return SwDiagnosticsNotes;
        if (SwCarbDoc != null && SwCarbDoc.ShortName == shortName)
          return SwCarbDoc;
        // Delegates to the collection's own lookup; how far it searches below its direct items
        // depends on that collection.
        IAutosarReferrableObject obj = Chapters[shortName];
        if (obj != null)
          return obj;
        if (VariationPoint != null)
        {
          obj = VariationPoint[shortName];
          if (obj != null)
            return obj;
        }
        return null;
      }
    }

    /// <summary>
    /// Builds a chapter through the shared factory and stores it through the property, which
    /// reparents it. A chapter already in the slot is replaced but not marked deleted. The other
    /// Create methods below work the same way.
    /// </summary>
    public IChapter CreateSwFeatureDef(string shortName = null)
    {
      SwFeatureDef = V4xxMain.Factory.CreateChapter(shortName);
      return SwFeatureDef;
    }

    public IChapter CreateSwFeatureDesc(string shortName = null)
    {
      SwFeatureDesc = V4xxMain.Factory.CreateChapter(shortName);
      return SwFeatureDesc;
    }

    public IChapter CreateSwTestDesc(string shortName = null)
    {
      SwTestDesc = V4xxMain.Factory.CreateChapter(shortName);
      return SwTestDesc;
    }

    public IChapter CreateSwCalibrationNotes(string shortName = null)
    {
      SwCalibrationNotes = V4xxMain.Factory.CreateChapter(shortName);
      return SwCalibrationNotes;
    }

    public IChapter CreateSwMaintenanceNotes(string shortName = null)
    {
      SwMaintenanceNotes = V4xxMain.Factory.CreateChapter(shortName);
      return SwMaintenanceNotes;
    }

    public IChapter CreateSwDiagnosticsNotes(string shortName = null)
    {
      SwDiagnosticsNotes = V4xxMain.Factory.CreateChapter(shortName);
      return SwDiagnosticsNotes;
    }

    public IChapter CreateSwCarbDoc(string shortName = null)
    {
      SwCarbDoc = V4xxMain.Factory.CreateChapter(shortName);
      return SwCarbDoc;
    }

    /// <summary>
    /// Same replace-and-reparent pattern, using the factory's variation point instead of a chapter.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Depth-limited visit. A deleted object is skipped together with its whole subtree. Otherwise
    /// the visitor sees this object first, its level is raised by one while children are visited
    /// with their member name as role, and then lowered again. Example: with CurrentLevel 0 and
    /// MaxLevel 0, this object is visited and the level becomes 1, so every guard fails and no
    /// child is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && SwFeatureDef != null)
      {
        SwFeatureDef.AcceptVisitor(visitor, "SwFeatureDef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwFeatureDesc != null)
      {
        SwFeatureDesc.AcceptVisitor(visitor, "SwFeatureDesc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwTestDesc != null)
      {
        SwTestDesc.AcceptVisitor(visitor, "SwTestDesc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwCalibrationNotes != null)
      {
        SwCalibrationNotes.AcceptVisitor(visitor, "SwCalibrationNotes");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwMaintenanceNotes != null)
      {
        SwMaintenanceNotes.AcceptVisitor(visitor, "SwMaintenanceNotes");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwDiagnosticsNotes != null)
      {
        SwDiagnosticsNotes.AcceptVisitor(visitor, "SwDiagnosticsNotes");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SwCarbDoc != null)
      {
        SwCarbDoc.AcceptVisitor(visitor, "SwCarbDoc");
      }
      // An empty chapter list is never handed to the visitor.
      if (visitor.CurrentLevel <= visitor.MaxLevel && Chapters.Count > 0)
      {
        Chapters.AcceptVisitor(visitor, "Chapters");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }

      // Restoring the level means siblings visited after this object see the same depth that this
      // object saw.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Reflective metadata, built once and cached in the static field. Property descriptors are
    /// taken from the interface helpers and added in the same member order used throughout the
    /// class.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwComponentDocumentation));
          _typeDescriptor.XsdName = "SW-COMPONENT-DOCUMENTATION";
          _typeDescriptor.QualifiedName = "SwComponentDocumentation";
          _typeDescriptor.Description = "This class specifies the ability to write dedicated documentation to a component type according to CYREVIK FSX.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["SwFeatureDef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["SwFeatureDesc"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["SwTestDesc"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["SwCalibrationNotes"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["SwMaintenanceNotes"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["SwDiagnosticsNotes"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["SwCarbDoc"]);
          _typeDescriptor.PropertyDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor.PropertyDescriptors["Chapters"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so its properties win over any same-named member here. An
    /// unknown name sets found to false and returns null. Because the Chapters getter is lazy,
    /// asking for "Chapters" returns an empty collection rather than null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      switch (propertyName)
      {
        case "SwFeatureDef" :
          found = true;
          return SwFeatureDef;
        case "SwFeatureDesc" :
          found = true;
          return SwFeatureDesc;
        case "SwTestDesc" :
          found = true;
          return SwTestDesc;
        case "SwCalibrationNotes" :
          found = true;
          return SwCalibrationNotes;
        case "SwMaintenanceNotes" :
          found = true;
          return SwMaintenanceNotes;
        case "SwDiagnosticsNotes" :
          found = true;
          return SwDiagnosticsNotes;
        case "SwCarbDoc" :
          found = true;
          return SwCarbDoc;
        case "Chapters" :
          found = true;
          return Chapters;
        case "VariationPoint" :
          found = true;
          return VariationPoint;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Base properties are tried first. Values pass through an "as" cast, so a value of the wrong
    /// type stores null and empties the slot, while the method still reports true.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "SwFeatureDef" :
          SwFeatureDef = value as IChapter;
          return true;
        case "SwFeatureDesc" :
          SwFeatureDesc = value as IChapter;
          return true;
        case "SwTestDesc" :
          SwTestDesc = value as IChapter;
          return true;
        case "SwCalibrationNotes" :
          SwCalibrationNotes = value as IChapter;
          return true;
        case "SwMaintenanceNotes" :
          SwMaintenanceNotes = value as IChapter;
          return true;
        case "SwDiagnosticsNotes" :
          SwDiagnosticsNotes = value as IChapter;
          return true;
        case "SwCarbDoc" :
          SwCarbDoc = value as IChapter;
          return true;
        case "Chapters" :
          // Replaces the list's contents: existing chapters are cleared first, then each element
          // of the given sequence is added in order.
          Chapters.Clear();
          var valueChapters = value as IEnumerable<IChapter>;
          foreach (var element in valueChapters)
            Chapters.Add(element);
          break;
        case "VariationPoint" :
          VariationPoint = value as IVariationPoint;
          return true;
        default:
          // False tells the caller the name is neither a property of this type nor of its base.
          return false;
      }
      return true;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own children are deleted first, and the child is flagged as deleted before it
      // is unhooked from its member.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // For a specific child, each check clears the matching slot and returns at once. With a null
      // argument no check returns early, so every slot, the chapter list and the variation point
      // are emptied in turn.
      if (objectToBeDeleted == null || SwFeatureDef == objectToBeDeleted)
      {
        SwFeatureDef = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwFeatureDesc == objectToBeDeleted)
      {
        SwFeatureDesc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwTestDesc == objectToBeDeleted)
      {
        SwTestDesc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwCalibrationNotes == objectToBeDeleted)
      {
        SwCalibrationNotes = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwMaintenanceNotes == objectToBeDeleted)
      {
        SwMaintenanceNotes = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwDiagnosticsNotes == objectToBeDeleted)
      {
        SwDiagnosticsNotes = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SwCarbDoc == objectToBeDeleted)
      {
        SwCarbDoc = null;
        if (objectToBeDeleted != null) return;
      }
      // A non-chapter becomes null through the "as" cast before the Contains check.
      // Chapters.DeleteChild receives the original argument, so a null here passes the
      // delete-everything request on to the list.
      if (objectToBeDeleted == null || Chapters.Contains(objectToBeDeleted as IChapter))
      {
        Chapters.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        return;
      }
      // Reached only for a non-null object that none of the members holds. By this point that
      // object has already been flagged as deleted and its own children deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Base elements are written first. Each non-null slot is then wrapped in its own element in
    /// the AUTOSAR namespace, in the order ReadElementsFromXml expects. Empty slots and an empty
    /// chapter list produce no element at all.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (SwFeatureDef != null)
      {
        xmlWriter.WriteStartElement("SW-FEATURE-DEF", XmlFormatHelpers.ArNamespaceUrl);
        SwFeatureDef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (SwFeatureDesc != null)
      {
        xmlWriter.WriteStartElement("SW-FEATURE-DESC", XmlFormatHelpers.ArNamespaceUrl);
        SwFeatureDesc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (SwTestDesc != null)
      {
        xmlWriter.WriteStartElement("SW-TEST-DESC", XmlFormatHelpers.ArNamespaceUrl);
        SwTestDesc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (SwCalibrationNotes != null)
      {
        xmlWriter.WriteStartElement("SW-CALIBRATION-NOTES", XmlFormatHelpers.ArNamespaceUrl);
        SwCalibrationNotes.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (SwMaintenanceNotes != null)
      {
        xmlWriter.WriteStartElement("SW-MAINTENANCE-NOTES", XmlFormatHelpers.ArNamespaceUrl);
        SwMaintenanceNotes.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (SwDiagnosticsNotes != null)
      {
        xmlWriter.WriteStartElement("SW-DIAGNOSTICS-NOTES", XmlFormatHelpers.ArNamespaceUrl);
        SwDiagnosticsNotes.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (SwCarbDoc != null)
      {
        xmlWriter.WriteStartElement("SW-CARB-DOC", XmlFormatHelpers.ArNamespaceUrl);
        SwCarbDoc.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (Chapters.Count > 0)
      {
        // Every list item gets its own CHAPTER element. The loop casts each item to the concrete
        // Chapter class.
        foreach (Chapter element in Chapters)
        {
          xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Reads optional children in a fixed sequence after the base elements. Each check looks only
    /// at the current node, so an element that appears out of this order is not consumed here.
    /// After each child reads itself, Read moves the reader on before the next check.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "SW-FEATURE-DEF")
      {
        // CreateSwFeatureDef already stores and reparents the new chapter, so this assignment
        // stores the same object a second time; the same holds for the other slots below.
        SwFeatureDef = CreateSwFeatureDef();
        SwFeatureDef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "SW-FEATURE-DESC")
      {
        SwFeatureDesc = CreateSwFeatureDesc();
        SwFeatureDesc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "SW-TEST-DESC")
      {
        SwTestDesc = CreateSwTestDesc();
        SwTestDesc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "SW-CALIBRATION-NOTES")
      {
        SwCalibrationNotes = CreateSwCalibrationNotes();
        SwCalibrationNotes.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "SW-MAINTENANCE-NOTES")
      {
        SwMaintenanceNotes = CreateSwMaintenanceNotes();
        SwMaintenanceNotes.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "SW-DIAGNOSTICS-NOTES")
      {
        SwDiagnosticsNotes = CreateSwDiagnosticsNotes();
        SwDiagnosticsNotes.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "SW-CARB-DOC")
      {
        SwCarbDoc = CreateSwCarbDoc();
        SwCarbDoc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // A loop rather than a single check, because any number of consecutive CHAPTER elements may
      // follow. Each one becomes a new item appended through AddNew.
      while (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "CHAPTER")
      {
        Chapters.AddNew().ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element & xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }

  }
}
