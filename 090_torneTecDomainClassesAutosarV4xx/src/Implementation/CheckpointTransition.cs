/*
 * Models one transition between two supervision checkpoints as an identifiable element that holds
 * a source reference and a target reference, and adds a collection type for such transitions. Both
 * references are created on first read and owned by the transition, so generic property access can
 * read them but never replace them. Visiting and XML reading and writing handle the inherited
 * identifiable children first and the two references after them, in source-then-target order. The
 * collection makes itself the parent of each transition it adds or inserts, and it looks items up
 * by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Defines one transition between two checkpoints.
  /// </summary>
  [TypeConverter(typeof(TypeConverter))]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class CheckpointTransition: AutosarIdentifiableObject, ICheckpointTransition
  {
    #region constructors

    public CheckpointTransition()
    {
    }

    public CheckpointTransition(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Overloaded constructor 'CheckpointTransition(string shortName)'
    /// to create an object with a given short name.
    /// </summary>
    /// <param name="shortName"></param>
    public CheckpointTransition(string shortName)
      : base(shortName)
    { }
    #endregion

    #region interface properties

    /// <summary>
    /// Gets the reference to the SupervisionCheckpoint inside the transition's source.
    /// </summary>
    public ISupervisionCheckpointObjectRef SourceRef
    {
      get
      {
        // Created on first read with this transition as parent, so the getter never returns null
        // and every caller shares one reference object.
        if (_sourceRef == null)
        {
          _sourceRef = new SupervisionCheckpointObjectRef(this);
        }
        return _sourceRef;
      }
    }
    private ISupervisionCheckpointObjectRef _sourceRef = null;

    /// <summary>
    /// Gets the reference to the SupervisionCheckpoint inside the transition's target.
    /// </summary>
    public ISupervisionCheckpointObjectRef TargetRef
    {
      get
      {
        // Created lazily in the same way as SourceRef; the two references are separate objects.
        if (_targetRef == null)
        {
          _targetRef = new SupervisionCheckpointObjectRef(this);
        }
        return _targetRef;
      }
    }
    private ISupervisionCheckpointObjectRef _targetRef = null;
    #endregion

    #region base overrides

    /// <summary>
    /// Overloaded indexer.
    /// </summary>
    /// <param name="shortName"></param>
    /// <returns></returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches only the documentation, admin data, introduction and annotation children, in
        // that order, and returns the first non-null hit. The two checkpoint references are not
        // searched, and absent optional children are skipped.
        IAutosarReferrableObject item;
        if (Desc != null)
        {
          item = Desc[shortName];
          if (item != null)
          {
            return item;
          }
        }
        if (AdminData != null)
        {
          item = AdminData[shortName];
          if (item != null)
          {
            return item;
          }
        }
        if (Introduction != null)
        {
          item = Introduction[shortName];
          if (item != null)
          {
            return item;
          }
        }
        item = Annotations[shortName];
        if (item != null)
        {
          return item;
        }
        return null;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level rises once for all children and falls once at the end, so each child is checked
      // against MaxLevel one level deeper than this transition. Example: with a start level of 0
      // and MaxLevel 1, the children are visited at level 1; with MaxLevel 0 none of them are.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel &&
        ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      // Reading SourceRef creates it if needed, so this test passes and the reference is visited
      // whenever the depth allows. The same holds for TargetRef below.
      if (visitor.CurrentLevel <= visitor.MaxLevel && SourceRef != null)
        SourceRef.AcceptVisitor(visitor, "SourceRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRef != null)
        TargetRef.AcceptVisitor(visitor, "TargetRef");
      visitor.CurrentLevel--;
    }

    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once and cached. The descriptor lists every interface helper the class realizes,
        // and it adds only the two reference properties here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CheckpointTransition));
          _typeDescriptor.XsdName = "CHECKPOINT-TRANSITION";
          _typeDescriptor.QualifiedName = "CheckpointTransition";
          _typeDescriptor.Description = "Defines one transition between two checkpoints.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICheckpointTransitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          //-- PropertyDescriptors
          _typeDescriptor.PropertyDescriptors.Add(ICheckpointTransitionHelper.TypeDescriptor.PropertyDescriptors["SourceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICheckpointTransitionHelper.TypeDescriptor.PropertyDescriptors["TargetRef"]);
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
      // Inherited property names are resolved by the base class first; only SourceRef and
      // TargetRef are handled here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "SourceRef")
      {
        found = true;
        return SourceRef;
      }
      if (propertyName == "TargetRef")
      {
        found = true;
        return TargetRef;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "SourceRef")
      {
        // The references can only be edited in place through their getters, so setting one by name
        // throws instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'CheckpointTransition.SourceRef' is readonly.");
      }
      if (propertyName == "TargetRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'CheckpointTransition.TargetRef' is readonly.");
      }
      return false;
    }

    /// <summary>
    /// A null argument deletes all children: every branch runs for it in turn. A non-null
    /// child is first asked to clear its own
    /// children and is flagged as deleted before it is detached. A child that belongs to none of
    /// the slots throws.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        //-- clear references
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      //-- child object shortNameFragments child of type ShortNameFragmentCollection
      if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // A specific child stops at the first slot that holds it. A null argument falls through
        // and clears every later slot as well.
        if (objectToBeDeleted != null) return;
      }

      //-- child object longName child of type LPhraseCollection
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Setting the slot to null detaches a single-valued child; Desc, AdminData and
        // Introduction follow the same pattern.
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      //-- child object desc child of type LDocumentation
      if (objectToBeDeleted == null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      //-- child object adminData child of type AdminData
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      //-- child object introduction child of type LDocumentation
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      //-- child object annotations child of type AnnotationCollection
      if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        // For a null argument this is the last step, and the else below is never reached.
        Annotations.DeleteChild(objectToBeDeleted);
      }

      else
      {
        // Reached only for a non-null object that none of the slots above holds.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes the elements of an AUTOSAR XML file.
    /// </summary>
    /// <param name="xmlWriter"></param>
    [ExcludeFromCodeCoverage]
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      //-- Write base elements.
      base.WriteElementsAsXml(xmlWriter);
      /* SourceRef not empty? */
      if ((SourceRef != null) &&
        (!string.IsNullOrEmpty((SourceRef as IAutosarObjectRef).TargetPath)))
      {
        // A reference is written only when its target path is non-empty, so an unset reference
        // leaves no SOURCE-REF or TARGET-REF element in the output.
        xmlWriter.WriteStartElement("SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        (SourceRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      /* TargetRef not empty? */
      if ((TargetRef != null) &&
        (!string.IsNullOrEmpty((TargetRef as IAutosarObjectRef).TargetPath)))
      {
        xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.ArNamespaceUrl);
        (TargetRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    [ExcludeFromCodeCoverage]
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      //-- Read base elements.
      base.ReadElementsFromXml(xmlReader);
      //-- Read element 'SourceRef'.
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        // SOURCE-REF is recognized only before TARGET-REF, and each element is consumed at most
        // once. Read then moves the reader one node past where ReadFromXml left it, so the next
        // check looks at the following node.
        if ((xmlReader.LocalName == "SOURCE-REF"))
        {
          (SourceRef as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }
      //-- Read element 'TargetRef'.
      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if ((xmlReader.LocalName == "TARGET-REF"))
        {
          (TargetRef as IXmlFormat).ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }
    }
    #endregion

  #region fields

    private static ITypeDescriptor _typeDescriptor;
  #endregion
  }
  #region Collection CheckpointTransitionCollection
  /// <summary>
  /// CheckpointTransitionCollection class.
  /// </summary>
  [TypeConverter(typeof(CollectionTypeConverter))]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class CheckpointTransitionCollection: AutosarObjectCollection<ICheckpointTransition>, ICheckpointTransitionCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public CheckpointTransitionCollection() { }

    /// <summary>
    /// Overloaded constructor 'CheckpointTransitionCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)'
    ///  to set the AUTOSAR document node object.
    /// </summary>
    /// <param name="parent"></param>

    public CheckpointTransitionCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

/// <summary>
    /// Overloaded indexer. 
    /// </summary>
    /// <param name="shortName"></param>
    /// <returns></returns>
    public new ICheckpointTransition this[string shortName]
    {
      get
      {
        // Linear scan that returns the first item with an equal short name, or null when none
        // matches.
        var enumerator = GetEnumerator();
        while (enumerator.MoveNext())
        {
          var currentItem = enumerator.Current;
          if (currentItem.ShortName == shortName)
          {
            return currentItem;
          }
        }
        return null;
      }
      set
      {
        // Replaces the first item with that short name and re-parents the new value, or removes
        // that item when value is null. When no item matches, a non-null value is appended.
        // Example: with items A and B, this["B"] = null leaves only A, and this["C"] = x gives A,
        // B, x.
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds the given item to the collection.
    /// </summary>
    /// <param name="item"></param>
    public new void Add(ICheckpointTransition item)
    {
      // The collection becomes the parent of every item added through this method.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to this collection.
    /// </summary>
    /// <param name="shortName"></param>
    public new ICheckpointTransition AddNew(string shortName = null)
    {
      ICheckpointTransition newItem;
      // The factory receives no parent. Add below attaches the item to this collection, and the
      // short name is set only afterwards and only when one is given.
      newItem = V4xxMain.Factory.CreateCheckpointTransition(null);
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }

      return newItem;
    }
    /// <summary>
    /// Inserts the given item to the collection at a given position.
    /// </summary>
    /// <param name="item"></param>
    public new void Insert(Int32 index, ICheckpointTransition item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface member that forwards to the base sort, so sorting is reachable through
    /// ISortableCollection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
  #endregion Collection CheckpointTransitionCollection
}
