/*
 * Models one inhibition-source element that owns two reference children, plus a typed collection
 * of such elements. The two references are created on first read, so callers always get an object
 * back. The element finds named children by searching Desc, AdminData, Introduction and then
 * Annotations. It walks its children for a visitor down to a depth limit and exposes the two
 * references through string-keyed property access. In XML they follow the base class's elements as
 * EVENT-GROUP-REF and EVENT-REF. The collection sets ParentElement on items it adds or inserts,
 * and supports lookup and replacement by short name.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.Linq;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 0067, 0169, 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticFunctionInhibitSource : AutosarIdentifiableObject, IDiagnosticFunctionInhibitSource
  {
    public DiagnosticFunctionInhibitSource()
    {
    }

    public DiagnosticFunctionInhibitSource(IAutosarObjectBase parent) : base(parent)
    {
    }

    public DiagnosticFunctionInhibitSource(string shortName) : base(shortName)
    {
    }

    #region -- composite association EventGroupRef 

    /// <summary>
    /// Created on the first read of EventGroupRef with this element as parent, so the getter never
    /// returns null and any read, including those in AcceptVisitor and WriteElementsAsXml, creates
    /// the child.
    /// </summary>
    private IDiagnosticFimAliasEventGroupObjectRef _eventGroupRef;
    public IDiagnosticFimAliasEventGroupObjectRef EventGroupRef
    {
      get
      {
        if (_eventGroupRef is null) _eventGroupRef = new DiagnosticFimAliasEventGroupObjectRef(this);
        return _eventGroupRef;
      }
    }

    #endregion

    #region -- composite association EventRef 

    /// <summary>
    /// Created lazily in the same way as the event group reference, so EventRef is never null once
    /// read.
    /// </summary>
    private IDiagnosticFimAliasEventObjectRef _eventRef;
    public IDiagnosticFimAliasEventObjectRef EventRef
    {
      get
      {
        if (_eventRef is null) _eventRef = new DiagnosticFimAliasEventObjectRef(this);
        return _eventRef;
      }
    }

    #endregion

    
    /// <summary>
    /// Searches Desc, AdminData and Introduction, when they are set, and then Annotations,
    /// returning the first non-null hit; ShortNameFragments, LongName and the two references are
    /// not searched, and null comes back when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObject;
        if (Desc is object)
        {
          autosarObject = ((IAutosarObject)Desc)[shortName];
          if (autosarObject is object) return autosarObject;
        }

        if (AdminData is object)
        {
          autosarObject = ((IAutosarObject)AdminData)[shortName];
          if (autosarObject is object) return autosarObject;
        }

        if (Introduction is object)
        {
          autosarObject = ((IAutosarObject)Introduction)[shortName];
          if (autosarObject is object) return autosarObject;
        }

        autosarObject = Annotations[shortName];
        if (autosarObject is object) return autosarObject;

        return default;
      }
    }

    /// <summary>
    /// A deleted element is skipped together with all its children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = default)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);

      // Children are visited one level deeper than this element, and each child is visited only
      // while CurrentLevel <= MaxLevel; for example, with both at 0 on entry, the level becomes 1
      // and only this element itself is visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));

      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (LongName is object) LongName.AcceptVisitor(visitor, nameof(LongName));

      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Desc is object) Desc.AcceptVisitor(visitor, nameof(Desc));

      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (AdminData is object) AdminData.AcceptVisitor(visitor, nameof(AdminData));

      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Introduction is object) Introduction.AcceptVisitor(visitor, nameof(Introduction));

      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, nameof(Annotations));

      // Reading EventGroupRef here creates it if absent, so this check always passes and the
      // reference is visited whenever the depth allows.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (EventGroupRef is object) EventGroupRef.AcceptVisitor(visitor, nameof(EventGroupRef));

      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (EventRef is object) EventRef.AcceptVisitor(visitor, nameof(EventRef));

      // Restores the level for the caller's next sibling and must stay paired with the increment
      // above.
      visitor.CurrentLevel--;
    }

    #region -- GetType information  

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Built once on first access and then reused for every instance; the base descriptor and the
    /// interface helpers' descriptors are pulled in at that moment.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticFunctionInhibitSource));
          _typeDescriptor.XsdName = @"DIAGNOSTIC-FUNCTION-INHIBIT-SOURCE";
          _typeDescriptor.QualifiedName = @"DiagnosticFunctionInhibitSource";
          _typeDescriptor.Description = @"This meta-class represents the ability to define an inhibition source in the context of the Fim configuration.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFunctionInhibitSourceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Looked up by name in the interface helper's descriptor, so these keys must match the
          // names handled in GetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFunctionInhibitSourceHelper.TypeDescriptor.PropertyDescriptors["EventGroupRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticFunctionInhibitSourceHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor() 
    {
      return TypeDescriptor;
    }
    
    #endregion

    /// <summary>
    /// The base class resolves the name first; only names it does not know fall through to the two
    /// references, and any other name yields found = false and null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found) return value;

      switch (propertyName)
      {
         case "EventGroupRef": found = true; return EventGroupRef;
         case "EventRef": found = true; return EventRef;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// The base gets the first chance; both reference properties have only getters, so naming
    /// either one throws, and callers change the returned reference object instead; unknown names
    /// return false.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      
      switch (propertyName)
      {
         case "EventGroupRef": throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFunctionInhibitSource.EventGroupRef' is readonly."); 
         case "EventRef": throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticFunctionInhibitSource.EventRef' is readonly."); 
      }
      return false;
    }

    /// <summary>
    /// A non-null target first has its own children cleared through DeleteChild(null) and is
    /// flagged deleted, then it is removed from the first member that holds it; the two references
    /// are not among the members searched.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted is object)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument matches every branch, so every member is cleared for it.
      if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is object) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(LongName, objectToBeDeleted))
        { this.LongName = default; if (objectToBeDeleted is object) return; }
      if (objectToBeDeleted is null || ReferenceEquals(Desc, objectToBeDeleted))
        { this.Desc = default; if (objectToBeDeleted is object) return; }
      if (objectToBeDeleted is null || ReferenceEquals(AdminData, objectToBeDeleted))
        { this.AdminData = default; if (objectToBeDeleted is object) return; }
      if (objectToBeDeleted is null || ReferenceEquals(Introduction, objectToBeDeleted))
        { this.Introduction = default; if (objectToBeDeleted is object) return; }
      // For a null argument the method reaches this point and clears all annotations without
      // throwing.
      if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
      }
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region -- XML serialization/deserialization 

    // Write elements
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, matching the order in which ReadElementsFromXml consumes
      // them.
      base.WriteElementsAsXml(xmlWriter);
      {
        // A reference whose TargetPath is null or empty produces no element at all.
        if (EventGroupRef is object && !String.IsNullOrEmpty(EventGroupRef.TargetPath))
        {
          xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)EventGroupRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      {
        if (EventRef is object && !String.IsNullOrEmpty(EventRef.TargetPath))
        {
          xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)EventRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
    }

    // Read elements
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each element is recognised only when the reader already sits on it; after it is read,
      // Read() moves past it so the next check sees the following node.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REF")
      {
        ((IXmlFormat)EventGroupRef).ReadFromXml(xmlReader); xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
      {
        ((IXmlFormat)EventRef).ReadFromXml(xmlReader); xmlReader.Read();
      }
    }

    #endregion

  }

  /// <summary>
  /// A list of inhibition sources in which items added or inserted through this class get the
  /// collection as their ParentElement.
  /// </summary>
  public class DiagnosticFunctionInhibitSourceCollection : AutosarObjectCollection<IDiagnosticFunctionInhibitSource>, IDiagnosticFunctionInhibitSourceCollection
  {
    #region === Collection copy methods

    #endregion

    #region === Construction & Cleanup 

    public DiagnosticFunctionInhibitSourceCollection()
    {
    }

    public DiagnosticFunctionInhibitSourceCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region === Properties 

    #endregion

    #region === Methods 

    /// <summary>
    /// The getter returns the first item whose ShortName equals the key, or null. The setter
    /// replaces the first match in place, or removes it when the value is null. Otherwise it
    /// appends a non-null value. For example, setting "A" to null when no item is named "A" changes
    /// nothing.
    /// </summary>
    public IDiagnosticFunctionInhibitSource this[string shortName]
    {
      get
      {
        var en = (IEnumerator<IDiagnosticFunctionInhibitSource>)GetEnumerator();
        while (en.MoveNext())
        {
          var current = en.Current;
          if (current.ShortName == shortName) return current;
        }
        return default;
      }
      set
      {
        for (var i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value is object)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
              RemoveAt(i);
            return;
          }
        }

        if (value is object)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    public new void Add(IDiagnosticFunctionInhibitSource item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    // Factory methods for IDiagnosticFunctionInhibitSource
    public IDiagnosticFunctionInhibitSource AddNew(string shortName = default)
    {
      // The factory receives a null parent; Add then links the item to this collection, and the
      // short name is set only when one is supplied.
      var item = V4xxMain.Factory.CreateDiagnosticFunctionInhibitSource(default);
      Add(item);
      if (shortName is object) item.ShortName = shortName;
      return item;
    }

    public new void Insert(int index, IDiagnosticFunctionInhibitSource item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Reachable only through an ISortableCollection reference; the ordering itself comes from the
    /// base Sort.
    /// </summary>
    void ISortableCollection.Sort()
{
      base.Sort();
}

    #endregion

  }
}
