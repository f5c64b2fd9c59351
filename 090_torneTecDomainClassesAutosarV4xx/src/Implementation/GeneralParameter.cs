using System;
using ctac = System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using Xml = System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This represents a parameter in general e.g. an entry in a data sheet.
  /// </summary>
  public class GeneralParameter : AutosarIdentifiableObject, IGeneralParameter
  {
    /// <summary>
    /// The parameters contained in that general parameter.
    /// </summary>
    private IPrmCharCollection _prmChars;

    private static ITypeDescriptor _typeDescriptor;

    public GeneralParameter()
      : base()
    {
    }

    public GeneralParameter(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public GeneralParameter(string shortName)
      : base(shortName)
    {
    }

    public IPrmCharCollection PrmChars
    {
      get
      {
        // Created on first access so a parameter with no PRM-CHAR entries holds no collection
        // until asked; the getter never returns null.
        if (_prmChars == null)
        {
          _prmChars = new PrmCharCollection(this);
        }
        return _prmChars;
      }
    }

    /// <summary>
    /// Returns the AUTOSAR object that has the given short name, or <c>null</c> if
    /// no such object exists.
    /// </summary>
    /// <param name="shortName">The short name of the requested object.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations, then
        // PrmChars. The first non-null hit wins, so a name found in two places resolves to the
        // earlier one.
        IAutosarReferrableObject result;

        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Annotations and PrmChars are indexed without a null check because their getters are
        // expected to always return a collection.
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        result = PrmChars[shortName];
        if (result != null)
        {
          return result;
        }
        return null;
      }
    }

    /// <summary>
    /// Applies the visitor behavior for the visited object to the passed visitor.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped by visitors.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);

      // Check whether the visitor should continue.
      visitor.CurrentLevel++;
      // CurrentLevel is raised before the children are visited and lowered after, so MaxLevel caps
      // the depth. With MaxLevel 0 only this object is visited.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Visit the object contained in the collection ShortNameFragments if the
        // collection isn't empty.
        if (ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }

        // Visit the object contained in the containment LongName if it exists.
        if (LongName != null)
        {
          ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }

        // Visit the object contained in the containment Desc if it exists.
        if (Desc != null)
        {
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }

        // Visit the object contained in the containment AdminData if it exists.
        if (AdminData != null)
        {
          ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }

        // Visit the object contained in the containment Introduction if it exists.
        if (Introduction != null)
        {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }

        // Visit the object contained in the collection Annotations if the
        // collection isn't empty.
        if (Annotations.Count > 0)
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }

        // Visit the object contained in the collection PrmChars if the
        // collection isn't empty.
        if (PrmChars.Count > 0)
        {
          ((IAutosarObjectBase)PrmChars).AcceptVisitor(visitor, "PrmChars");
        }
      }
      // This must run on every path that incremented the level, or sibling objects would be
      // visited at the wrong depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// A descriptor storing information about this class type and its properties.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily and cached for the type. The check-then-assign is not synchronized, so two
        // threads may each build a descriptor, and the last assignment wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(GeneralParameter));
          _typeDescriptor.XsdName = "GENERAL-PARAMETER";
          _typeDescriptor.QualifiedName = "GeneralParameter";
          _typeDescriptor.Description = "This represents a parameter in general e.g. an entry in a data sheet.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralParameterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Only PrmChars is added here; the inherited properties come through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(IGeneralParameterHelper.TypeDescriptor.PropertyDescriptors["PrmChars"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// The descriptor storing information about this class type and its properties.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result;

      // Base properties take precedence; a local case only runs when the base did not recognise
      // the name.
      result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      switch (propertyName)
      {
      case "PrmChars":
        found = true;
        return PrmChars;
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
      case "PrmChars":
        // The assignment replaces the whole content: existing entries are cleared before the new
        // items are added.
        PrmChars.Clear();
        foreach (IPrmChar item in (value as ctac.IEnumerable<IPrmChar>))
        {
          PrmChars.Add(item);
        }
        return true;
      }

      // Reached only for names that neither the base class nor this class handles.
      return false;
    }

    /// <summary>
    /// Deletes the passed child object recursively.
    /// </summary>
    /// <param name="objectToBeDeleted">The child object that should be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Deletion is recursive: passing null asks the child to delete all of its own children
        // before it is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)(ShortNameFragments)).DeleteChild(objectToBeDeleted);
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
        ((IAutosarObjectBase)(Annotations)).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || PrmChars.Contains(objectToBeDeleted as IPrmChar))
      {
        ((IAutosarObjectBase)(PrmChars)).DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Thrown after the object was already flagged deleted, so a failed call still leaves that
        // flag set.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes all the elements of this AUTOSAR element in XML format.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to write to.</param>
    public override void WriteElementsAsXml(Xml.XmlWriter xmlWriter)
    {
      // Write base class elements.
      base.WriteElementsAsXml(xmlWriter);

      // Write child elements.
      if (PrmChars.Count > 0)
      {
        foreach (var child in PrmChars)
        {
          // Each entry is written as a separate PRM-CHAR element directly under this element, with
          // no wrapping list element.
          xmlWriter.WriteStartElement("PRM-CHAR", XmlFormatHelpers.ArNamespaceUrl);
          ((PrmChar)child).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
    }

    /// <summary>
    /// Reads all the child elements of this AUTOSAR element from XML format.
    /// </summary>
    /// <param name="xmlReader">The XmlReader to read from.</param>
    public override void ReadElementsFromXml(Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      while (true)
      {
        // Consecutive PRM-CHAR siblings are read until the first other node. The reader is
        // expected to stand on the first child element after the base class has read its own
        // elements.
        if (xmlReader.NodeType == Xml.XmlNodeType.Element && xmlReader.LocalName == "PRM-CHAR")
        {
          IXmlFormat newObject;

          // The entry is added before it is read, so it already has its parent while ReadFromXml
          // runs.
          newObject = (IXmlFormat)(PrmChars.AddNew());
          newObject.ReadFromXml(xmlReader);
          // Moves past the end of the child so the loop test sees the next sibling.
          xmlReader.Read();
        }
        else break;
      };
    }
  }
} // End of DomainClasses.Implementation namespace
