/*
 * Holds a multilingual long name as an object that owns a lazily created collection of L-4 entries
 * and exposes it to the reflection, visitor and XML layers. The static type descriptor supplies
 * the metadata. AcceptVisitor walks into the entries one level deeper. Set/GetPropertyValue map
 * the name "L4s" onto the collection after the base class has had its turn. The XML pair writes
 * and reads each entry as a bare L-4 element with no wrapper around the list.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <inheritdoc cref="IMultilanguageLongName"/>
  public class MultilanguageLongName : AutosarObject, IMultilanguageLongName
  {
    /// <summary>
    /// Stays null until L4s is first read, so an object whose entries are never touched allocates
    /// no collection.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V4xx.ILLongNameCollection _l4s;
    private static ITypeDescriptor _typeDescriptor;

    public MultilanguageLongName()
    {
    }

    public MultilanguageLongName(IAutosarObjectBase parent) : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.V4xx.ILLongNameCollection L4s
    {
      get
      {
        // The collection is created on first access with this object as its parent, so callers
        // never get null back.
        if (_l4s == null)
        {
          var item = new LLongNameCollection();
          item.ParentElement = this;
          _l4s = item;
        }
        return _l4s;
      }
    }


    /// <summary>
    /// Built on the first read and then shared by all instances; the "L4s" property descriptor is
    /// taken from the interface helper rather than defined here.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(MultilanguageLongName));
          _typeDescriptor.XsdName = "MULTILANGUAGE-LONG-NAME";
          _typeDescriptor.QualifiedName = "MultilanguageLongName";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor.PropertyDescriptors["L4s"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;
      // The base visits this object; its children follow one level deeper.
      base.AcceptVisitor(visitor, role);
      visitor.CurrentLevel++;
      // Example: with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1, so a non-empty
      // L4s is visited; with MaxLevel 0 it becomes 1 > 0 and the entries are skipped. The
      // decrement restores the level for the caller.
      if (visitor.CurrentLevel <= visitor.MaxLevel && L4s.Count > 0) L4s.AcceptVisitor(visitor, "L4s");
      visitor.CurrentLevel--;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "L4s")
      {
        // The existing collection is emptied and refilled rather than swapped, so it keeps its
        // parent link to this object.
        L4s.Clear();
        foreach (var item in value as System.Collections.Generic.IEnumerable<ILLongName>)
          L4s.Add(item);
        return true;
      }
      return false;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class handles the inherited properties first.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if (propertyName == "L4s")
      {
        found = true;
        return this.L4s;
      }
      // Unknown names report found = false, which lets the caller tell a missing property apart
      // from one whose value is null.
      found = false;
      return null;
    }

    #region ReadWrite

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      // Each entry is written in its own L-4 element, without a wrapper.
      foreach (IXmlFormat item in L4s)
      {
        xmlWriter.WriteStartElement("L-4", XmlFormatHelpers.ArNamespaceUrl);
        item.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Reads consecutive L-4 elements and leaves the first other node for the caller.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-4")
      {
        ((IXmlFormat)L4s.AddNew()).ReadFromXml(xmlReader);
        // Moves past the entry just read so that the loop test looks at the next sibling.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
