/*
 * Models a LIN slave element that, on top of what its base class holds, owns an optional variation
 * point and a collection of conditional variants that is created on first use. A short-name
 * lookup, a depth-limited visitor walk, name-based property get and set, child deletion and XML
 * read and write all treat these two children together with the inherited ones. In every one of
 * these the base class runs first, and the variation point is handled before the variants. The XML
 * writer and reader follow that same order, so each can process what the other produces.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Describing the properties of the referring ecu as a LIN slave.
  /// </summary>
  public class LinSlave : AutosarIdentifiableObject, ILinSlave
  {
    #region Constructors & Destructor

    /// <summary>
    /// Constructor for LinSlave from domain model.
    /// </summary>
    public LinSlave()
    {
    }

    /// <summary>
    /// Constructor for LinSlave from domain model.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public LinSlave(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Constructor for LinSlave from domain model.
    /// </summary>
    /// <param name="shortName">The short name of the instance.</param>
    public LinSlave(string shortName)
      : base(shortName)
    {
    }

    #endregion Constructors & Destructor

    #region Properties

    private IVariationPoint _variationPoint;

    /// <summary>
    /// The variation point properties.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get => _variationPoint;
      set
      {
        // A null value is stored as is; only a non-null value has its parent set to this slave, so
        // clearing the property leaves the old object's parent untouched.
        _variationPoint = value;
        if (!(value is null))
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Left null until the getter first runs; code should go through the property rather than this
    /// field.
    /// </summary>
    private ILinSlaveConditionalCollection _linSlaveVariants;

    public ILinSlaveConditionalCollection LinSlaveVariants
    {
      get
      {
        // Created on first read, so the getter never returns null; even a read-only check such as
        // Count creates an empty collection here.
        if (_linSlaveVariants is null)
          _linSlaveVariants = new LinSlaveConditionalCollection(this);
        return _linSlaveVariants;
      }
    }
    #endregion Properties
    #region Methods

    /// <summary>
    /// Indexer-Property for accessing elements via their parameter names.
    /// </summary>    
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject foundObject;

        // Children are searched in a fixed order: Desc, AdminData, Introduction, Annotations,
        // VariationPoint, then the variants. The first non-null match wins, so a name found in an
        // earlier child hides a later one with the same name.
        if (!(Desc is null))
        {
          foundObject = Desc[shortName];
          if (!(foundObject is null))
          {
            return foundObject;
          }
        }
        if (!(AdminData is null))
        {
          foundObject = AdminData[shortName];
          if (!(foundObject is null))
          {
            return foundObject;
          }
        }
        if (!(Introduction is null))
        {
          foundObject = Introduction[shortName];
          if (!(foundObject is null))
          {
            return foundObject;
          }
        }
        // Indexed without a null check, unlike the single optional children around it.
        foundObject = Annotations[shortName];
        if (!(foundObject is null))
        {
          return foundObject;
        }

        if (!(VariationPoint is null))
        {
          foundObject = VariationPoint[shortName];
          if (!(foundObject is null))
          {
            return foundObject;
          }
        }
        // Reading the property here creates the variants collection if it does not exist yet.
        foundObject = LinSlaveVariants[shortName];
        if (!(foundObject is null))
        {
          return foundObject;
        }

        // Null means no searched child knows the name.
        return null;
      }
    }
    #region Creator-methods


    /// <summary>
    /// Creates a new VariationPoint.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so the new object becomes a child of this slave and
      // replaces any earlier variation point; reading the property back returns that same
      // instance.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion Creator-methods

    /// <summary>
    /// Accepts a visitor for accessing all objects in the object model tree.
    /// </summary>
    /// <param name="visitor">The visitor instance.</param>
    /// <param name="role">The role in the parent element the AUTOSAR element is accessed through.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // The level is raised before the children are checked. If CurrentLevel already equalled
      // MaxLevel when this element was visited, every check below fails and only this element is
      // reported.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (!(LongName is null)) LongName.AcceptVisitor(visitor, "LongName"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (!(Desc is null)) Desc.AcceptVisitor(visitor, "Desc"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (!(AdminData is null)) AdminData.AcceptVisitor(visitor, "AdminData"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (!(Introduction is null)) Introduction.AcceptVisitor(visitor, "Introduction"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (!(VariationPoint is null)) VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
      if (visitor.CurrentLevel <= visitor.MaxLevel) { if (LinSlaveVariants.Count > 0) LinSlaveVariants.AcceptVisitor(visitor, "LinSlaveVariants"); }
      // Restores the level so that siblings visited after this element are compared at the
      // original depth.
      visitor.CurrentLevel--;
    }

    #endregion Methods
    #region Auto XML-Serializer Support

    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The descriptor for this concrete AUTOSAR Type.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and then shared by every instance through the static field.
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(LinSlave));
          _typeDescriptor.XsdName = "LIN-SLAVE";
          _typeDescriptor.QualifiedName = "LinSlave";
          _typeDescriptor.Description = "Describing the properties of the referring ecu as a LIN slave.";
          _typeDescriptor.LatestBindingTime = "postBuild";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";


          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinSlaveHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinCommunicationControllerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Only the two properties added by this class are listed; the descriptor reaches the
          // inherited ones through the base descriptor set above.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ILinSlaveHelper.TypeDescriptor.PropertyDescriptors["LinSlaveVariants"]);
        }
        return _typeDescriptor;
      }
    }

    #endregion Type Descriptor
    #region New IXmlFormat Implementation

    /// <summary>
    /// Gets type descriptor for this instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor() => TypeDescriptor;

    #endregion New IXmlFormat Implementation
    #region Overrides of IXmlFormat

    /// <summary>
    /// Returns a property value identified by the given identifier.
    /// </summary>
    /// <param name="propertyName">Identifier of the property.</param>
    /// <param name="found">Indicates whether a property was found.</param>
    /// <returns>The object's property identified by the given name.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      {
        // The base class resolves the name first, so a name it knows never reaches the switch
        // below.
        object retVal = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
          return retVal;
        }
      }
      switch (propertyName)
      {
        case "VariationPoint":
          found = true;
          return VariationPoint;

        case "LinSlaveVariants":
          found = true;
          return LinSlaveVariants;

        default:
          // Setting found to false lets callers tell an unknown name apart from a known property
          // whose value is null.
          found = false;
          break;
      }
      return null;
    }

    /// <summary>
    /// Sets property identified by the given identifier to a particular value.
    /// </summary>
    /// <param name="propertyName">Identifier of the property.</param>
    /// <param name="value">The new value property should be set to.</param>
    /// <returns>True, if setting property was successful.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names the base class accepts are handled there; only the rest reach this switch.
      if (base.SetPropertyValue(propertyName, value))
        return true;
      switch (propertyName)
      {
        case "VariationPoint":
          // A value of the wrong type becomes null through the as-cast, which clears the variation
          // point instead of throwing.
          VariationPoint = value as IVariationPoint;
          return true;

        case "LinSlaveVariants":
          // The value must be an enumerable of ILinSlaveConditional. The old entries are cleared
          // before the new ones are added, and a null or wrongly typed value makes the foreach
          // throw.
          LinSlaveVariants.Clear();
          foreach (ILinSlaveConditional entry in value as IEnumerable<ILinSlaveConditional>)
          {
            LinSlaveVariants.Add(entry);
          }
          return true;

      }
      return false;
    }

    /// <summary>
    /// Detaches this element as a child from its parent.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before detaching a child, its own children are deleted by calling it with null, and the
      // child is marked deleted.
      if (!(objectToBeDeleted is null))
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (!(objectToBeDeleted is null)) return;
      }
      if (objectToBeDeleted is null || LongName == objectToBeDeleted)
      {
        LongName = null;
        if (!(objectToBeDeleted is null)) return;
      }
      if (objectToBeDeleted is null || Desc == objectToBeDeleted)
      {
        Desc = null;
        if (!(objectToBeDeleted is null)) return;
      }
      if (objectToBeDeleted is null || AdminData == objectToBeDeleted)
      {
        AdminData = null;
        if (!(objectToBeDeleted is null)) return;
      }
      if (objectToBeDeleted is null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (!(objectToBeDeleted is null)) return;
      }
      if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (!(objectToBeDeleted is null)) return;
      }
      if (objectToBeDeleted is null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (!(objectToBeDeleted is null)) return;
      }
      // This is the last branch, and it returns unconditionally, so a null argument ends here
      // after every child has been cleared.
      if (objectToBeDeleted is null || LinSlaveVariants.Contains(objectToBeDeleted as ILinSlaveConditional))
      {
        LinSlaveVariants.DeleteChild(objectToBeDeleted);
        return;
      }
      // Reached only for a non-null object that no branch above matched.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion Overrides of IXmlFormat
    /// <summary>
    /// Accepts an XmlWriter and writes the elements of the class.
    /// </summary>
    /// <param name="xmlWriter">'XmlWriter' used for writing.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first. VARIATION-POINT then LIN-SLAVE-VARIANTS is the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      if (!(VariationPoint is null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // An empty collection writes no wrapper element at all; the reader treats a missing wrapper
      // as no variants.
      if (LinSlaveVariants.Count > 0)
      {
        xmlWriter.WriteStartElement("LIN-SLAVE-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ILinSlaveConditional item in LinSlaveVariants)
        {
          // The cast on the next line requires each item to be the concrete LinSlaveConditional;
          // any other implementation throws an InvalidCastException.
          xmlWriter.WriteStartElement("LIN-SLAVE-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          ((LinSlaveConditional)item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads an XmlReader until the XmlReader cursor identifies the instance's elements end.
    /// </summary>
    /// <param name="xmlReader">XmlReader used for reading.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base reads the inherited elements, the reader sits on the next node. Each
      // optional element is recognised only if it is at the current position in the expected
      // order.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves past the variation point's end so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-SLAVE-VARIANTS")
      {
        // An empty wrapper such as LIN-SLAVE-VARIANTS written as a self-closing tag has no end
        // tag, so the loop is skipped and only the final Read consumes it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Stops at the wrapper's closing tag, which the Read after the loop then consumes.
          while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LIN-SLAVE-VARIANTS"))
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-SLAVE-CONDITIONAL")
            {
              // AddNew creates and appends an entry, which reads its own subtree; Read then steps
              // past that entry's end tag.
              LinSlaveVariants.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // Any other node goes to the shared handler, and the loop relies on that call moving
              // the reader forward.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LIN-SLAVE-VARIANTS");
            }
          }
        }
        // Consumes either the closing tag or the self-closing wrapper, leaving the cursor on the
        // next sibling for the caller.
        xmlReader.Read();
      }
    }
    #endregion Auto XML-Serializer Support
  }
}
