/*
 * Models one alive-supervision element. It holds two optional doubles, four count values kept as
 * text and checked against positive-integer facets, and two checkpoint references that are created
 * when first read. Values come in through the property setters, the name-based GetPropertyValue
 * and SetPropertyValue pair, or ReadElementsFromXml, and go out through WriteElementsAsXml and the
 * visitor walk. Each double has a Has flag that its setter raises; while the flag is false the
 * getter throws and the XML writer leaves the element out. Reading and writing both follow one
 * fixed element order after the base class's elements, and the reader only consumes children that
 * arrive in that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Xml;

  public class AliveSupervision : AutosarIdentifiableObject, IAliveSupervision
  {
    /// <summary>
    /// Meaningful only while _hasAliveReferenceCycle is true; clearing the flag does not reset this
    /// value.
    /// </summary>
    private double _aliveReferenceCycle;
    private bool _hasAliveReferenceCycle;
    /// <summary>
    /// Stays null until CheckpointRef is first read; after that it is never replaced, because the
    /// property has no setter.
    /// </summary>
    private ISupervisionCheckpointObjectRef _checkpointRef;
    /// <summary>
    /// Kept as text, so a value the validator rejects is still stored; null means absent and is
    /// left out of the XML.
    /// </summary>
    private string _expectedAliveIndications;
    private string _failedReferenceCyclesTolerance;
    private string _maxMargin;
    private string _minMargin;
    private ISupervisionCheckpointObjectRef _terminatingCheckpointRef;
    /// <summary>
    /// Paired with _hasTerminatingCheckpointTimeoutUntilTermination in the same way as the alive
    /// reference cycle fields.
    /// </summary>
    private double _terminatingCheckpointTimeoutUntilTermination;
    private bool _hasTerminatingCheckpointTimeoutUntilTermination;

    public AliveSupervision()
    {
    }

    public AliveSupervision(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public AliveSupervision(string shortName)
      : base(shortName)
    {
    }

    #region IAliveSupervision implementation

    /// <summary>
    /// The getter throws AutosarPropertyValueNotSetException until a value has been assigned. Any
    /// assigned value, 0 included, marks the property as present.
    /// </summary>
    public double AliveReferenceCycle
    {
      get { if (!this.HasAliveReferenceCycle) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'AliveSupervision.AliveReferenceCycle' failed. A value must be assigned first."); } return _aliveReferenceCycle; }
      set { _aliveReferenceCycle = value; this.HasAliveReferenceCycle = true; }
    }

    /// <summary>
    /// Setting this to false makes the value read as absent, but the stored double is kept. Setting
    /// it to true without assigning a value exposes 0 or the last value stored.
    /// </summary>
    public bool HasAliveReferenceCycle
    {
      get { return _hasAliveReferenceCycle; }
      set { _hasAliveReferenceCycle = value; }
    }

    /// <summary>
    /// Creates the reference on first read, with this object as its owner, so the getter never
    /// returns null. For that reason the null checks in AcceptVisitor and WriteElementsAsXml always
    /// pass, and writing depends on TargetPath instead.
    /// </summary>
    public ISupervisionCheckpointObjectRef CheckpointRef
    {
      get
      {
        if (_checkpointRef == null)
        {
          _checkpointRef = new SupervisionCheckpointObjectRef(this);
        }
        return _checkpointRef;
      }
    }

    public string ExpectedAliveIndications
    {
      get { return _expectedAliveIndications; }
      set 
      {
        // A value that fails CheckPositiveIntegerFacets is reported to the validator as a pattern
        // failure but is still stored, so this setter never rejects input.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ExpectedAliveIndications", value));
        }
        _expectedAliveIndications = value;
      }
    }

    public string FailedReferenceCyclesTolerance
    {
      get { return _failedReferenceCyclesTolerance; }
      set 
      {
        // Follows the same report-then-store rule as ExpectedAliveIndications.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FailedReferenceCyclesTolerance", value));
        }
        _failedReferenceCyclesTolerance = value;
      }
    }

    public string MaxMargin
    {
      get { return _maxMargin; }
      set 
      {
        // Follows the same report-then-store rule; the value is kept as text even if it is out of
        // pattern.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxMargin", value));
        }
        _maxMargin = value;
      }
    }

    public string MinMargin
    {
      get { return _minMargin; }
      set 
      {
        // Follows the same report-then-store rule as the other count properties.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(
            this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MinMargin", value));
        }
        _minMargin = value;
      }
    }

    /// <summary>
    /// Created on first read like CheckpointRef, but as a separate instance, so the two references
    /// never share a target.
    /// </summary>
    public ISupervisionCheckpointObjectRef TerminatingCheckpointRef
    {
      get
      {
        if (_terminatingCheckpointRef == null)
        {
          _terminatingCheckpointRef = new SupervisionCheckpointObjectRef(this);
        }
        return _terminatingCheckpointRef;
      }
    }

    /// <summary>
    /// Throws until a value is assigned, exactly like AliveReferenceCycle.
    /// </summary>
    public double TerminatingCheckpointTimeoutUntilTermination
    {
      get { if (!this.HasTerminatingCheckpointTimeoutUntilTermination) { throw new AutosarPropertyValueNotSetException("Getter for optional property 'AliveSupervision.TerminatingCheckpointTimeoutUntilTermination' failed. A value must be assigned first."); } return _terminatingCheckpointTimeoutUntilTermination; }
      set { _terminatingCheckpointTimeoutUntilTermination = value; this.HasTerminatingCheckpointTimeoutUntilTermination = true; }
    }

    public bool HasTerminatingCheckpointTimeoutUntilTermination
    {
      get { return _hasTerminatingCheckpointTimeoutUntilTermination; }
      set { _hasTerminatingCheckpointTimeoutUntilTermination = value; }
    }

    #endregion

    #region IAutosarObject implementation

    /// <summary>
    /// Looks up the short name in Desc, AdminData, Introduction and then Annotations, and returns
    /// the first non-null hit, or null if none matches. ShortNameFragments, LongName and the two
    /// checkpoint references are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // A null child is skipped rather than dereferenced. A present child is cast to
        // IAutosarObject so that its own short-name lookup does the search.
        if (this.Desc is object)
        {
          result = ((IAutosarObject)this.Desc)[shortName];
          if (result is object)
          {
            return (result);
          }
        }
        if (this.AdminData is object)
        {
          result = ((IAutosarObject)this.AdminData)[shortName];
          if (result is object)
          {
            return (result);
          }
        }

        if (this.Introduction is object)
        {
          result = ((IAutosarObject)this.Introduction)[shortName];
          if (result is object)
          {
            return (result);
          }
        }

        result = this.Annotations[shortName];
        if (result is object)
        {
          return (result);
        }

        return (null);
      }
    }

    /// <summary>
    /// A deleted object is skipped together with its whole subtree. Otherwise the visitor sees this
    /// object, then CurrentLevel rises by one, and children are visited only while CurrentLevel ≤
    /// MaxLevel. For example, with MaxLevel 0 and CurrentLevel 0, the level becomes 1 and no child
    /// is visited. The final decrement restores the level for the caller's next sibling.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (this.IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName is object)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc is object)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData is object)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction is object)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }
      // Both references always exist at this point because their getters create them, so they are
      // visited even when no target path is set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.CheckpointRef is object)
      {
        this.CheckpointRef.AcceptVisitor(visitor, "CheckpointRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TerminatingCheckpointRef is object)
      {
        this.TerminatingCheckpointRef.AcceptVisitor(visitor, "TerminatingCheckpointRef");
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #region IDomainClassBase implementation
    /// <summary>
    /// Built once, on the first access to TypeDescriptor, and then shared by every instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Builds the descriptor on first use. It sets the XSD element name and the base descriptor,
    /// lists the interfaces this class realizes, and adds eight property descriptors fetched by
    /// name from IAliveSupervisionHelper's descriptor; each name must exist there.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AliveSupervision));
          _typeDescriptor.XsdName = "ALIVE-SUPERVISION";
          _typeDescriptor.QualifiedName = "AliveSupervision";
          _typeDescriptor.Description = "Defines an AliveSupervision for one checkpoint.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Properties are listed in the same order in which the XML elements are written and
          // read.
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["AliveReferenceCycle"]);
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["CheckpointRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["ExpectedAliveIndications"]);
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["FailedReferenceCyclesTolerance"]);
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["MaxMargin"]);
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["MinMargin"]);
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["TerminatingCheckpointRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor.PropertyDescriptors["TerminatingCheckpointTimeoutUntilTermination"]);
        }
        return (_typeDescriptor);
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return (TypeDescriptor);
    }

    /// <summary>
    /// The base class is asked first, so its properties win over any same-named entries here. The
    /// found flag tells the caller whether the name was recognised, separately from a null result.
    /// An unset double returns null instead of throwing as its getter would, and an unknown name
    /// sets found to false.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }
      if (propertyName == "AliveReferenceCycle")
      {
        found = true;
        if (HasAliveReferenceCycle)
        {
          return this.AliveReferenceCycle;
        }
        else
        {
          return null;
        }
      }
      if (propertyName == "CheckpointRef")
      {
        found = true;
        // Reading a reference through this path creates it if it does not exist yet.
        return this.CheckpointRef;
      }
      if (propertyName == "ExpectedAliveIndications")
      {
        found = true;
        return this.ExpectedAliveIndications;
      }
      if (propertyName == "FailedReferenceCyclesTolerance")
      {
        found = true;
        return this.FailedReferenceCyclesTolerance;
      }
      if (propertyName == "MaxMargin")
      {
        found = true;
        return this.MaxMargin;
      }
      if (propertyName == "MinMargin")
      {
        found = true;
        return this.MinMargin;
      }
      if (propertyName == "TerminatingCheckpointRef")
      {
        found = true;
        return this.TerminatingCheckpointRef;
      }
      if (propertyName == "TerminatingCheckpointTimeoutUntilTermination")
      {
        found = true;
        if (HasTerminatingCheckpointTimeoutUntilTermination)
        {
          return this.TerminatingCheckpointTimeoutUntilTermination;
        }
        else
        {
          return null;
        }
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true when the base class or this class handled the name, and false for an unknown
    /// name. Reference properties cannot be replaced and throw instead.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "AliveReferenceCycle")
      {
        // For a double property, null clears its Has flag. Any other value is unboxed with a cast,
        // so a value that is not a boxed double, such as a boxed int, throws InvalidCastException.
        if (value == null)
        {
          this.HasAliveReferenceCycle = false;
          return true;
        }
        this.AliveReferenceCycle = (double)value;
        return true;
      }
      if (propertyName == "CheckpointRef")
      {
        // The reference object itself is read-only here; to retarget it, change it through
        // CheckpointRef.
        throw new AutosarArgumentOutOfRangeException(String.Concat("Object reference property '", "AliveSupervision.CheckpointRef' is readonly."));
      }
      if (propertyName == "ExpectedAliveIndications")
      {
        // A non-string value becomes null, which removes the element from the XML output.
        this.ExpectedAliveIndications = value as string;
        return true;
      }
      if (propertyName == "FailedReferenceCyclesTolerance")
      {
        this.FailedReferenceCyclesTolerance = value as string;
        return true;
      }
      if (propertyName == "MaxMargin")
      {
        this.MaxMargin = value as string;
        return true;
      }
      if (propertyName == "MinMargin")
      {
        this.MinMargin = value as string;
        return true;
      }
      if (propertyName == "TerminatingCheckpointRef")
      {
        throw new AutosarArgumentOutOfRangeException(String.Concat("Object reference property '", "AliveSupervision.TerminatingCheckpointRef' is readonly."));
      }
      if (propertyName == "TerminatingCheckpointTimeoutUntilTermination")
      {
        if (value == null)
        {
          this.HasTerminatingCheckpointTimeoutUntilTermination = false;
          return true;
        }
        // The setter raises HasTerminatingCheckpointTimeoutUntilTermination along with the value.
        this.TerminatingCheckpointTimeoutUntilTermination = (double)value;
        return true;
      }
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The child's own children are cleared first, and then the child is flagged deleted, so
      // AcceptVisitor skips it from then on.
      if (objectToBeDeleted is object) // specific child shall be deleted
      {
        objectToBeDeleted.DeleteChild(null); // delete deeper parts first ...
        objectToBeDeleted.IsDeleted = true; // ... then delete object itself.
      }
      // With null, each member is cleared in turn. With a specific object, the method stops at the
      // first member that holds it.
      if (objectToBeDeleted is null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is object) return;
      }

      // LongName, Desc, AdminData and Introduction are compared by reference and set to null when
      // they match.
      if (objectToBeDeleted is null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted is object) return;
      }

      if (objectToBeDeleted is null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted is object) return;
      }

      // This branch always returns, so a null argument ends here after every member has been
      // cleared.
      if (objectToBeDeleted is null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        return;
      }

      // Reached only for a non-null object that none of the listed members holds; by this point it
      // has already been marked deleted. The checkpoint references are not among the members
      // checked, so passing one ends here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the base elements first, then this type's elements in the fixed order
    /// ReadElementsFromXml expects. Doubles are written only when their Has flag is set, formatted
    /// through Float64ToString. Strings are written when the field is non-null, so an empty string
    /// still produces an empty element. References are written only when TargetPath is non-empty.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.HasAliveReferenceCycle)
      {
        xmlWriter.WriteStartElement("ALIVE-REFERENCE-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.AliveReferenceCycle));
        xmlWriter.WriteEndElement(); // ALIVE-REFERENCE-CYCLE.
      }
      // The null test always passes because the getter creates the reference; the TargetPath test
      // is what decides whether the element is written.
      if (this.CheckpointRef is object && !string.IsNullOrEmpty(this.CheckpointRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CHECKPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.CheckpointRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // CHECKPOINT-REF.
      }
      // Tests the backing field; the property getter returns the same value.
      if (!(_expectedAliveIndications is null))
      {
        xmlWriter.WriteStartElement("EXPECTED-ALIVE-INDICATIONS", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ExpectedAliveIndications);
        xmlWriter.WriteEndElement(); // EXPECTED-ALIVE-INDICATIONS.
      }
      if (!(_failedReferenceCyclesTolerance is null))
      {
        xmlWriter.WriteStartElement("FAILED-REFERENCE-CYCLES-TOLERANCE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.FailedReferenceCyclesTolerance);
        xmlWriter.WriteEndElement(); // FAILED-REFERENCE-CYCLES-TOLERANCE.
      }
      if (!(_maxMargin is null))
      {
        xmlWriter.WriteStartElement("MAX-MARGIN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MaxMargin);
        xmlWriter.WriteEndElement(); // MAX-MARGIN.
      }
      if (!(_minMargin is null))
      {
        xmlWriter.WriteStartElement("MIN-MARGIN", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.MinMargin);
        xmlWriter.WriteEndElement(); // MIN-MARGIN.
      }
      if (this.TerminatingCheckpointRef is object && !string.IsNullOrEmpty(this.TerminatingCheckpointRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TERMINATING-CHECKPOINT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.TerminatingCheckpointRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // TERMINATING-CHECKPOINT-REF.
      }
      if (this.HasTerminatingCheckpointTimeoutUntilTermination)
      {
        xmlWriter.WriteStartElement("TERMINATING-CHECKPOINT-TIMEOUT-UNTIL-TERMINATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.TerminatingCheckpointTimeoutUntilTermination));
        xmlWriter.WriteEndElement(); // TERMINATING-CHECKPOINT-TIMEOUT-UNTIL-TERMINATION.
      }
    }

    /// <summary>
    /// Expects the reader on the first node after the base elements. Each block consumes its
    /// element only if the current node matches, so any element may be missing but those present
    /// must follow this order. An empty element such as &lt;MAX-MARGIN/&gt; is skipped and leaves
    /// the value unchanged.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIVE-REFERENCE-CYCLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag to the text node, which CheckTextNode then checks.
          // ReadContentAsDouble leaves the reader on the end tag, and the final Read steps past
          // that tag, or past the empty element, to the next sibling.
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALIVE-REFERENCE-CYCLE");
          // Assigning through the setter raises the Has flag. Text that is not a valid xs:double
          // makes ReadContentAsDouble throw.
          this.AliveReferenceCycle = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      // The getter creates the reference if needed, and the reference then parses the element
      // itself.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHECKPOINT-REF")
      {
        ((IXmlFormat)this.CheckpointRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXPECTED-ALIVE-INDICATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXPECTED-ALIVE-INDICATIONS");
          // The text goes through the setter, so an out-of-pattern count is reported to the
          // validator and is still kept.
          this.ExpectedAliveIndications = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FAILED-REFERENCE-CYCLES-TOLERANCE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "FAILED-REFERENCE-CYCLES-TOLERANCE");
          this.FailedReferenceCyclesTolerance = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-MARGIN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-MARGIN");
          this.MaxMargin = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-MARGIN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-MARGIN");
          this.MinMargin = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TERMINATING-CHECKPOINT-REF")
      {
        ((IXmlFormat)this.TerminatingCheckpointRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TERMINATING-CHECKPOINT-TIMEOUT-UNTIL-TERMINATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "TERMINATING-CHECKPOINT-TIMEOUT-UNTIL-TERMINATION");
          // Raises HasTerminatingCheckpointTimeoutUntilTermination, so the value is written back
          // out.
          this.TerminatingCheckpointTimeoutUntilTermination = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
    }

    #endregion
  }
}
