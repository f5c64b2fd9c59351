/*
 * Represents a set of mode declaration group references plus an optional Prefix identifier, both
 * owned as children of this object. The reference collection is created on first access with this
 * as owner, and the Prefix setter reparents any identifier assigned to it. Visiting, property
 * access by name, deletion and XML output always take the references first and the prefix second.
 * ReadElementsFromXml expects MODE-DECLARATION-GROUP-REFS before PREFIX in the same way.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class IncludedModeDeclarationGroupSet : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IIncludedModeDeclarationGroupSet
  {
    /// <summary>
    /// Stays null until ModeDeclarationGroupRefs is first read.
    /// </summary>
    private IModeDeclarationGroupObjectRefCollection _modeDeclarationGroupRefs;
    private IIdentifier _prefix;

    public IncludedModeDeclarationGroupSet()
      : base()
    {
    }

    public IncludedModeDeclarationGroupSet(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IModeDeclarationGroupObjectRefCollection ModeDeclarationGroupRefs
    {
      get
      {
        // Creating the collection on demand means the getter never returns null.
        if (_modeDeclarationGroupRefs == null)
          _modeDeclarationGroupRefs = new ModeDeclarationGroupObjectRefCollection(this);

        return _modeDeclarationGroupRefs;
      }
    }

    public IIdentifier Prefix
    {
      get { return _prefix; }
      set
      {
        // A null value just clears the field, and the previous identifier keeps its ParentElement.
        _prefix = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public IIdentifier CreatePrefix()
    {
      // Any current prefix is replaced by a new factory-made identifier, which the setter attaches
      // to this object.
      Prefix = V4xxMain.Factory.CreateIdentifier();
      return Prefix;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // Children are checked one level deeper than this object, and the level is restored
      // afterwards. For example, visiting at level 1 with MaxLevel 1 raises the level to 2, so
      // neither the references nor Prefix are visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ModeDeclarationGroupRefs.Count > 0)
          ModeDeclarationGroupRefs.AcceptVisitor(visitor, @"ModeDeclarationGroupRefs");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Prefix != null)
          Prefix.AcceptVisitor(visitor, @"Prefix");
      }

      visitor.CurrentLevel--;
    }

    static private ITypeDescriptor _typeDescriptor;
    static public new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IncludedModeDeclarationGroupSet));
          _typeDescriptor.XsdName = @"INCLUDED-MODE-DECLARATION-GROUP-SET";
          _typeDescriptor.QualifiedName = @"IncludedModeDeclarationGroupSet";
          _typeDescriptor.Description = @"An IncludedModeDeclarationGroupSet declares that a set of ModeDeclarationGroups used by the software component for its implementation and consequently these ModeDeclarationGroups become part of the contract.";
          _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIncludedModeDeclarationGroupSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IIncludedModeDeclarationGroupSetHelper.TypeDescriptor.PropertyDescriptors[@"ModeDeclarationGroupRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IIncludedModeDeclarationGroupSetHelper.TypeDescriptor.PropertyDescriptors[@"Prefix"]);
        }

        return _typeDescriptor;
      }
    }

    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      switch (propertyName)
      {
        case @"ModeDeclarationGroupRefs":
          found = true;
          return ModeDeclarationGroupRefs;
        case @"Prefix":
          found = true;
          return Prefix;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case @"ModeDeclarationGroupRefs":
          // Existing references are removed first. A value that is not an IEnumerable of
          // IModeDeclarationGroupObjectRef becomes null through the as-cast, and the foreach then
          // throws after the clear.
          ModeDeclarationGroupRefs.Clear();
          foreach (var item in (value as System.Collections.Generic.IEnumerable<IModeDeclarationGroupObjectRef>))
            ModeDeclarationGroupRefs.Add(item);
        return true;
        case @"Prefix":
          Prefix = value as IIdentifier;
          return true;
      }

      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own children are cleared and the child is flagged as deleted before it is
        // unlinked here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null clears every owned child: the group references and Prefix.
      if ((objectToBeDeleted == null) || ModeDeclarationGroupRefs.Contains(objectToBeDeleted as IModeDeclarationGroupObjectRef))
        { ModeDeclarationGroupRefs.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // A non-null object gets here only if the reference collection did not contain it. It must
      // then be the current Prefix, otherwise ArgumentOutOfRangeException is thrown.
      if ((objectToBeDeleted == null) || (Prefix == objectToBeDeleted))
        Prefix = null;
      else
        throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // With no references, no MODE-DECLARATION-GROUP-REFS element is written at all. Otherwise
      // each reference gets its own MODE-DECLARATION-GROUP-REF element.
      if (ModeDeclarationGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ModeDeclarationGroupRefs)
        {
          xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // PREFIX follows the references, matching the order the reader checks.
      if (Prefix != null)
      {
        xmlWriter.WriteStartElement("PREFIX", XmlFormatHelpers.ArNamespaceUrl);
        Prefix.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-REFS"))
      {
        // A self-closing wrapper has no end tag, so the single Read after this block moves past
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Only the closing MODE-DECLARATION-GROUP-REFS tag stops this loop, and other nodes go
            // to HandleUnexpectedXmlNode.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-REF"))
            {
              // A new reference is appended and reads its own content. The Read then advances to
              // the next node.
              ModeDeclarationGroupRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-DECLARATION-GROUP-REFS"))
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"MODE-DECLARATION-GROUP-REFS");
            else
              break;
          }
        }

        // Moves past the wrapper's end tag or the empty element, so the PREFIX check sees the next
        // sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PREFIX"))
      {
        // CreatePrefix discards any existing prefix before the element's content is read into the
        // new one.
        Prefix = CreatePrefix();
        Prefix.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
