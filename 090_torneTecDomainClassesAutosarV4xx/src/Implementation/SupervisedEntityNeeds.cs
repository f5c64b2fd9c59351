/*
 * Holds one supervised entity's needs as an AUTOSAR model element. It has three string values that
 * are checked when assigned, three optional doubles whose presence is tracked by Has flags, and a
 * checkpoint-reference collection created on first use. The same data is reached through typed
 * properties, through the name-keyed GetPropertyValue and SetPropertyValue (which ask the base
 * class first), and through WriteElementsAsXml and ReadElementsFromXml, which emit and consume
 * child elements in one fixed order. The indexer, AcceptVisitor and DeleteChild all walk the
 * inherited children (short-name fragments, long name, Desc, AdminData, Introduction, Annotations)
 * before Checkpointss. Type metadata is built on first request and cached in a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SupervisedEntityNeeds : AutosarIdentifiableObject, ISupervisedEntityNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
  {
    /// <summary>
    /// Kept as raw text; null means unset, and WriteElementsAsXml then omits the element.
    /// </summary>
    private string _activateAtStart;
    /// <summary>
    /// Stays null until the Checkpointss getter first runs; code inside the class reaches it only
    /// through that getter.
    /// </summary>
    private ISupervisedEntityCheckpointNeedsRefConditionalCollection _checkpointss;
    private string _enableDeactivation;
    /// <summary>
    /// Meaningful only while _hasExpectedAliveCycle is true; the same pairing holds for the max and
    /// min fields below.
    /// </summary>
    private double _expectedAliveCycle;
    private bool _hasExpectedAliveCycle = false;
    private double _maxAliveCycle;
    private bool _hasMaxAliveCycle = false;
    private double _minAliveCycle;
    private bool _hasMinAliveCycle = false;
    /// <summary>
    /// Text that the setter checks with the positive-integer facet check.
    /// </summary>
    private string _toleratedFailedCycles;
    /// <summary>
    /// Shared by all instances and filled in the first time TypeDescriptor is read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public SupervisedEntityNeeds()
      : base() 
    {
    }

    public SupervisedEntityNeeds(IAutosarObjectBase parent)
      : base(parent) 
    {
    }

    public SupervisedEntityNeeds(string shortName)
      : base(shortName) 
    {
    }

    public string ActivateAtStart
    {
      get
      {
        return _activateAtStart;
      }
      set
      {
        // A value that fails the boolean facet check is reported to the validator as a
        // pattern-constraint failure, but it is still stored. Assignment never rejects the value.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ActivateAtStart", value));
        _activateAtStart = value;
      }
    }

    public ISupervisedEntityCheckpointNeedsRefConditionalCollection Checkpointss
    {
      get 
      {
        // The collection gets this object as its owner. Any read of Checkpointss creates it,
        // including reads by the indexer, the visitor, DeleteChild and the XML writer.
        if (_checkpointss == null)
          _checkpointss = new SupervisedEntityCheckpointNeedsRefConditionalCollection(this);
        return _checkpointss;
      }
    }

    public string EnableDeactivation
    {
      get
      {
        return _enableDeactivation;
      }
      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "EnableDeactivation", value));
        _enableDeactivation = value;
      }
    }

    public double ExpectedAliveCycle
    {
      get
      {
        // Reading before any assignment, or after HasExpectedAliveCycle is set to false, throws.
        // Callers should test HasExpectedAliveCycle first, as GetPropertyValue and
        // WriteElementsAsXml do.
        if (!HasExpectedAliveCycle)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SupervisedEntityNeeds.ExpectedAliveCycle' failed. A value must be assigned first.");
        return _expectedAliveCycle;
      }
      set 
      {
        _expectedAliveCycle = value;
        // Assigning any number, including 0.0, marks the value present.
        HasExpectedAliveCycle = true;
      }
    }

    public bool HasExpectedAliveCycle
    {
      get
      {
        return _hasExpectedAliveCycle;
      }
      set
      {
        // Setting false does not erase the stored number, it only makes the getter throw. Setting
        // true without assigning a value exposes whatever the field holds, which is 0.0 on a new
        // object.
        _hasExpectedAliveCycle = value;
      }
    }

    public double MaxAliveCycle
    {
      get
      {
        // Follows the same rule as ExpectedAliveCycle: the getter throws until a value is
        // assigned.
        if (!HasMaxAliveCycle)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SupervisedEntityNeeds.MaxAliveCycle' failed. A value must be assigned first.");
        return _maxAliveCycle;
      }
      set 
      {
        _maxAliveCycle = value;
        HasMaxAliveCycle = true;
      }
    }

    public bool HasMaxAliveCycle
    {
      get
      {
        return _hasMaxAliveCycle;
      }
      set
      {
        _hasMaxAliveCycle = value;
      }
    }

    public double MinAliveCycle
    {
      get
      {
        // Follows the same rule as ExpectedAliveCycle: the getter throws until a value is
        // assigned.
        if (!HasMinAliveCycle)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'SupervisedEntityNeeds.MinAliveCycle' failed. A value must be assigned first.");
        return _minAliveCycle;
      }
      set 
      {
        _minAliveCycle = value;
        HasMinAliveCycle = true;
      }
    }

    public bool HasMinAliveCycle
    {
      get
      {
        return _hasMinAliveCycle;
      }
      set
      {
        _hasMinAliveCycle = value;
      }
    }

    public string ToleratedFailedCycles
    {
      get
      {
        return _toleratedFailedCycles;
      }
      set
      {
        // A value that fails the positive-integer check is reported but still stored, as with the
        // boolean-valued strings.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ToleratedFailedCycles", value));
        _toleratedFailedCycles = value;
      }
    }

    /// <summary>
    /// Searches the owned children by short name in a fixed order and returns the first match. It
    /// returns null when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject o;

        if (this.Desc != null)
        {
          o = this.Desc[shortName];
          if (o != null)
            return o;
        }

        if (this.AdminData != null)
        {
          o = this.AdminData[shortName];
          if (o != null)
            return o;
        }

        if (this.Introduction != null)
        {
          o = this.Introduction[shortName];
          if (o != null)
            return o;
        }

        // Annotations and Checkpointss have no null check here; Checkpointss is created on access
        // if needed.
        o = this.Annotations[shortName];
        if (o != null)
          return o;

        o = this.Checkpointss[shortName];
        if (o != null)
          return o;

        return null;
      }
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is not visited, and neither are its children.
      if (this.IsDeleted)
        return;

      visitor.Visit(this, role);

      // Each child is visited only while CurrentLevel is at most MaxLevel after this increment.
      // For example, with CurrentLevel 0 and MaxLevel 0 on entry, this object is visited, the
      // level becomes 1, and no children are visited.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && base.ShortNameFragments.Count > 0)
        ((IAutosarObjectBase)base.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        if (visitor.CurrentLevel <= visitor.MaxLevel && base.LongName != null)
          ((IAutosarObjectBase)base.LongName).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
        ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && base.Annotations.Count > 0)
        ((IAutosarObjectBase)base.Annotations).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Checkpointss.Count > 0)
        ((IAutosarObjectBase)this.Checkpointss).AcceptVisitor(visitor, "Checkpointss");

      // Restores the caller's level; the increment and this decrement must stay paired or later
      // siblings would be filtered at the wrong depth.
      visitor.CurrentLevel--;
    }

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Built once. The base descriptor, the realized interfaces and the seven property
          // descriptors are taken from other helpers' descriptors.
          _typeDescriptor = new TypeDescriptor(typeof(SupervisedEntityNeeds));
          _typeDescriptor.XsdName = "SUPERVISED-ENTITY-NEEDS";
          _typeDescriptor.QualifiedName = "SupervisedEntityNeeds";
          _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Watchdog Manager for one specific Supervised Entity.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Looked up by name in the interface helper's descriptor, so these strings must match
          // the names that helper registers.
          _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor.PropertyDescriptors["ActivateAtStart"]);
          _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor.PropertyDescriptors["Checkpointss"]);
          _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor.PropertyDescriptors["EnableDeactivation"]);
          _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor.PropertyDescriptors["ExpectedAliveCycle"]);
          _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor.PropertyDescriptors["MaxAliveCycle"]);
          _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor.PropertyDescriptors["MinAliveCycle"]);
          _typeDescriptor.PropertyDescriptors.Add(ISupervisedEntityNeedsHelper.TypeDescriptor.PropertyDescriptors["ToleratedFailedCycles"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return SupervisedEntityNeeds.TypeDescriptor;
    }

    /// <summary>
    /// Asks the base class first, so an inherited property of the same name is answered there. Only
    /// unmatched names reach the checks below.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value; 

      if (propertyName == "ActivateAtStart")
      {
        found = true;
        return this.ActivateAtStart;
      }

      if (propertyName == "Checkpointss")
      {
        found = true;
        return this.Checkpointss;
      }

      if (propertyName == "EnableDeactivation")
      {
        found = true;
        return this.EnableDeactivation;
      }

      if (propertyName == "ExpectedAliveCycle")
      {
        found = true;
        // An unset optional double is reported as found with a null value instead of letting the
        // getter throw.
        if (this.HasExpectedAliveCycle)
          return this.ExpectedAliveCycle;
        else
          return null;
      }

      if (propertyName == "MaxAliveCycle")
      {
        found = true;
        if (this.HasMaxAliveCycle)
          return this.MaxAliveCycle;
        else
          return null;
      }

      if (propertyName == "MinAliveCycle")
      {
        found = true;
        if (this.HasMinAliveCycle)
          return this.MinAliveCycle;
        else
          return null;
      }

      if (propertyName == "ToleratedFailedCycles")
      {
        found = true;
        return this.ToleratedFailedCycles;
      }

      // Unknown name: found is false and null is returned, so callers can tell a missing property
      // from a null value.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance, mirroring GetPropertyValue.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "ActivateAtStart")
      {
        // A value that is not a string becomes null through the as cast, which leaves the property
        // unset.
        this.ActivateAtStart = value as string;
        return true;
      }

      if (propertyName == "Checkpointss")
      {
        // Replaces the collection rather than merging into it. The value must be an IEnumerable of
        // ISupervisedEntityCheckpointNeedsRefConditional.
        this.Checkpointss.Clear();
        var enumerator = (value as IEnumerable<ISupervisedEntityCheckpointNeedsRefConditional>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var item = enumerator.Current;
          this.Checkpointss.Add(item);
        }
        return true;
      }

      if (propertyName == "EnableDeactivation")
      {
        this.EnableDeactivation = value as string;
        return true;
      }

      if (propertyName == "ExpectedAliveCycle")
      {
        // A null value clears the presence flag, the inverse of GetPropertyValue returning null
        // for an unset value.
        if (value == null)
        {
          this.HasExpectedAliveCycle = false;
          return true;
        }
        // The unboxing cast needs a boxed double; a boxed int, for example, throws
        // InvalidCastException.
        this.ExpectedAliveCycle = (double)value;
        return true;
      }

      if (propertyName == "MaxAliveCycle")
      {
        if (value == null)
        {
          this.HasMaxAliveCycle = false;
          return true;
        }
        this.MaxAliveCycle = (double)value;
        return true;
      }

      if (propertyName == "MinAliveCycle")
      {
        if (value == null)
        {
          this.HasMinAliveCycle = false;
          return true;
        }
        this.MinAliveCycle = (double)value;
        return true;
      }

      if (propertyName == "ToleratedFailedCycles")
      {
        this.ToleratedFailedCycles = value as string;
        return true;
      }

      // The name matched nothing here or in the base class.
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The target's own children are deleted first and the target is marked deleted, before it
        // is detached from this object.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      if (objectToBeDeleted == null || base.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)base.ShortNameFragments).DeleteChild(objectToBeDeleted);
        // With a specific target, the first member that holds it is cleared and the method stops.
        // With null, control falls through every branch so all members are cleared.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || base.LongName == objectToBeDeleted)
      {
            base.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || base.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)base.Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The as cast gives null for an object of another type, so only checkpoint references are
      // matched here.
      if (objectToBeDeleted == null || this.Checkpointss.Contains(objectToBeDeleted as ISupervisedEntityCheckpointNeedsRefConditional))
      {
        ((IAutosarObjectBase)this.Checkpointss).DeleteChild(objectToBeDeleted);
        // This return is unconditional, so a null argument ends here. The throw below is reached
        // only for a non-null object that none of the members hold.
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first; the elements below then follow in the
      // order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      // String values are written only when non-null. An empty string still produces an element.
      if (_activateAtStart != null)
      {
        xmlWriter.WriteStartElement("ACTIVATE-AT-START", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ActivateAtStart);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no CHECKPOINTSS wrapper at all.
      if (this.Checkpointss.Count > 0)
      {
        xmlWriter.WriteStartElement("CHECKPOINTSS", XmlFormatHelpers.ArNamespaceUrl);
        var enumerator = this.Checkpointss.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Items are cast to the concrete class to call WriteAsXml, so an item of any other
          // implementing type would throw here.
          var item = (SupervisedEntityCheckpointNeedsRefConditional) enumerator.Current;
          xmlWriter.WriteStartElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_enableDeactivation != null)
      {
        xmlWriter.WriteStartElement("ENABLE-DEACTIVATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.EnableDeactivation);
        xmlWriter.WriteEndElement();
      }
      // Optional doubles are written only when their Has flag is set, formatted by
      // Float64ToString.
      if (this.HasExpectedAliveCycle)
      {
        xmlWriter.WriteStartElement("EXPECTED-ALIVE-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ExpectedAliveCycle));
        xmlWriter.WriteEndElement();
      }
      if (this.HasMaxAliveCycle)
      {
        xmlWriter.WriteStartElement("MAX-ALIVE-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MaxAliveCycle));
        xmlWriter.WriteEndElement();
      }
      if (this.HasMinAliveCycle)
      {
        xmlWriter.WriteStartElement("MIN-ALIVE-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinAliveCycle));
        xmlWriter.WriteEndElement();
      }
      if (_toleratedFailedCycles != null)
      {
        xmlWriter.WriteStartElement("TOLERATED-FAILED-CYCLES", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ToleratedFailedCycles);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited elements and leaves the reader on the next unread node.
      // Each element below is optional but is recognised only in this order; a node that matches
      // none of them is left in place for the caller.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATE-AT-START")
      {
        // An empty element such as <ACTIVATE-AT-START/> leaves the property unchanged, and the
        // Read below only steps past the tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACTIVATE-AT-START");
          // ReadContentAsString stops on the closing tag, and the Read after this block moves past
          // it.
          this.ActivateAtStart = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKPOINTSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Loops over the wrapper's children until its closing tag. Each checkpoint element
          // becomes a new collection item that reads its own content.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL")
            {
              this.Checkpointss.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && (!(xmlReader.LocalName != "CHECKPOINTSS")))
                break;
              // Any other node inside the wrapper goes to the shared handler for unexpected nodes;
              // the loop depends on that handler to move the reader on.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CHECKPOINTSS");
            }
          }
        }
        // Moves past the closing CHECKPOINTSS tag, or past the wrapper itself if it was empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-DEACTIVATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-DEACTIVATION");
          this.EnableDeactivation = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXPECTED-ALIVE-CYCLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXPECTED-ALIVE-CYCLE");
          // The double is parsed by the XmlReader, and assigning it through the property sets
          // HasExpectedAliveCycle.
          this.ExpectedAliveCycle = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ALIVE-CYCLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-ALIVE-CYCLE");
          this.MaxAliveCycle = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-ALIVE-CYCLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-ALIVE-CYCLE");
          // An empty MIN-ALIVE-CYCLE element leaves HasMinAliveCycle unchanged, so a value absent
          // before reading stays absent.
          this.MinAliveCycle = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOLERATED-FAILED-CYCLES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOLERATED-FAILED-CYCLES");
          // The text goes through the property setter, so a value that fails the positive-integer
          // check is reported while the document is being read.
          this.ToleratedFailedCycles = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
  }
}
