/*
 * Models a user-defined global time slave as one node in an AUTOSAR object tree, with a connector
 * reference, optional timing and ICV settings and an optional variation point. Each optional
 * number or enum pairs a value with a Has flag, and the flag alone decides whether the value
 * counts as set. GetPropertyValue and SetPropertyValue expose these values by name after the base
 * class has handled its own names. The indexer, AcceptVisitor and DeleteChild walk the inherited
 * children and then this class's own children. WriteElementsAsXml and ReadElementsFromXml handle
 * the elements in one fixed order, so the reader only accepts elements in the order the writer
 * emits them.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// The inherited ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations are
  /// walked here along with this class's own children, by the lookup, the visitor and the delete
  /// code.
  /// </summary>
  public class UserDefinedGlobalTimeSlave : AutosarIdentifiableObject, IUserDefinedGlobalTimeSlave, IGlobalTimeDomain_Slave
  {
    /// <summary>
    /// Stays null until the CommunicationConnectorRef getter first runs, and is never null after
    /// that.
    /// </summary>
    private ICommunicationConnectorObjectRef _communicationConnectorRef;
    /// <summary>
    /// Value and flag pair: a stored 0.0 with the flag false means unset, not zero. The same
    /// pattern holds for the ICV and threshold fields below.
    /// </summary>
    private double _followUpTimeoutValue;
    private bool _hasFollowUpTimeoutValue;
    private GlobalTimeIcvVerificationEnum _icvVerification;
    private bool _hasIcvVerification;
    private double _timeLeapFutureThreshold;
    private bool _hasTimeLeapFutureThreshold;
    /// <summary>
    /// Has no Has flag; null marks the value as absent, and the setter stores it even when
    /// validation fails.
    /// </summary>
    private string _timeLeapHealingCounter;
    private double _timeLeapPastThreshold;
    private bool _hasTimeLeapPastThreshold;
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Shared by every instance and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public UserDefinedGlobalTimeSlave() {
    }

    public UserDefinedGlobalTimeSlave(IAutosarObjectBase parent) : base(parent) {
    }

    public UserDefinedGlobalTimeSlave(string shortName) : base(shortName) {
    }

    /// <summary>
    /// Gets the object referencing the communication connector.
    /// </summary>
    public ICommunicationConnectorObjectRef CommunicationConnectorRef {
      get {
        // Reading the property creates the reference with this object as its owner. The null
        // checks on it in AcceptVisitor and WriteElementsAsXml therefore always see an object, and
        // writing is gated on its TargetPath instead.
        if (_communicationConnectorRef == null)
          _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
        return _communicationConnectorRef;
      }
    }

    /// <summary>
    /// See GlobalTimeSlave for details.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public double FollowUpTimeoutValue {
      get {
        // Throws rather than returning 0.0, so callers must test HasFollowUpTimeoutValue first, as
        // GetPropertyValue and WriteElementsAsXml do.
        if (!HasFollowUpTimeoutValue)
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UserDefinedGlobalTimeSlave.FollowUpTimeoutValue' failed. A value must be assigned first.");
        return _followUpTimeoutValue;
      }
      set {
        // Assigning marks the value as set. To clear it, set HasFollowUpTimeoutValue to false: for
        // example, after setting 0.5 and clearing the flag, the getter throws, yet setting the
        // flag back to true returns 0.5 again.
        _followUpTimeoutValue = value;
        HasFollowUpTimeoutValue = true;
      }
    }

    /// <summary>
    /// See GlobalTimeSlave for details.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public bool HasFollowUpTimeoutValue {
      // Setting this to true without assigning a value makes the getter return whatever the field
      // holds, 0.0 on a new object.
      get { return _hasFollowUpTimeoutValue; }
      set { _hasFollowUpTimeoutValue = value; }
    }

    /// <summary>
    /// This property expresses if the time master has to perform an ICV verification and if yes with which method.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public GlobalTimeIcvVerificationEnum IcvVerification {
      get {
        // Same guard as FollowUpTimeoutValue: an unset enum throws instead of returning its
        // default member.
        if (!HasIcvVerification)
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UserDefinedGlobalTimeSlave.IcvVerification' failed. A value must be assigned first.");
        return _icvVerification;
      }
      set {
        _icvVerification = value;
        HasIcvVerification = true;
      }
    }

    /// <summary>
    /// This property expresses if the time master has to perform an ICV verification and if yes with which method.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public bool HasIcvVerification {
      get { return _hasIcvVerification; }
      set { _hasIcvVerification = value; }
    }

    /// <summary>
    /// See GlobalTimeSlave for details.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public double TimeLeapFutureThreshold {
      get {
        // Throws when unset; the setter below sets the flag.
        if (!HasTimeLeapFutureThreshold)
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UserDefinedGlobalTimeSlave.TimeLeapFutureThreshold' failed. A value must be assigned first.");
        return _timeLeapFutureThreshold;
      }
      set {
        _timeLeapFutureThreshold = value;
        HasTimeLeapFutureThreshold = true;
      }
    }

    /// <summary>
    /// See GlobalTimeSlave for details.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public bool HasTimeLeapFutureThreshold {
      get { return _hasTimeLeapFutureThreshold; }
      set { _hasTimeLeapFutureThreshold = value; }
    }

    /// <summary>
    /// See GlobalTimeSlave for details.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public string TimeLeapHealingCounter {
      get { return _timeLeapHealingCounter; }
      set {
        // A failed positive-integer check is only reported to the validator and does not stop the
        // assignment. XML reading and SetPropertyValue both pass through here, so their values are
        // checked too.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
          FoundationMain.Validator.SubmitMessage(
            this, 
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
              ElementPath, "TimeLeapHealingCounter", value)
          );
        _timeLeapHealingCounter = value;
      }
    }

    /// <summary>
    /// See GlobalTimeSlave for details.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public double TimeLeapPastThreshold {
      get {
        // Throws when unset; the setter below sets the flag.
        if (!HasTimeLeapPastThreshold)
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UserDefinedGlobalTimeSlave.TimeLeapPastThreshold' failed. A value must be assigned first.");
        return _timeLeapPastThreshold;
      }
      set {
        _timeLeapPastThreshold = value;
        HasTimeLeapPastThreshold = true;
      }
    }

    /// <summary>
    /// See GlobalTimeSlave for details.
    /// 
    /// Tags: atp.Status=candidate
    /// </summary>
    public bool HasTimeLeapPastThreshold {
      get { return _hasTimeLeapPastThreshold; }
      set { _hasTimeLeapPastThreshold = value; }
    }

    /// <summary>
    /// Specifies if a certain model element is only valid in certain configurations.
    /// </summary>
    public IVariationPoint VariationPoint {
      get { return _variationPoint; }
      set {
        _variationPoint = value;
        // Links the new point back to this owner. Assigning null only clears the field, and the
        // previous point keeps its ParentElement.
        if (value != null)
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that order and
    /// returns the first referrable match. It returns null if none matches. ShortNameFragments and
    /// CommunicationConnectorRef are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject obj;
        if (Desc != null) {
          obj = (Desc as IAutosarObject)[shortName] as IAutosarReferrableObject;
          if (obj != null)
            return obj;
        }
        if (AdminData != null) {
          obj = (AdminData as IAutosarObject)[shortName] as IAutosarReferrableObject;
          if (obj != null)
            return obj;
        }
        if (Introduction != null) {
          obj = (Introduction as IAutosarObject)[shortName] as IAutosarReferrableObject;
          if (obj != null)
            return obj;
        }
        obj = Annotations[shortName] as IAutosarReferrableObject;
        if (obj != null)
          return obj;
        if (VariationPoint != null) {
          obj = (VariationPoint as IAutosarObject)[shortName] as IAutosarReferrableObject;
          if (obj != null)
            return obj;
        }
        return null;
      }
    }

    /// <summary>
    /// Creates a new variation point object and assigns it to this object.
    /// </summary>
    public IVariationPoint CreateVariationPoint() {
      // Replaces any existing point without deleting it; the setter then links the new one to this
      // owner.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Accepts an IVisitor implementation and calls subsequent visits depending on the state of the visitor.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted)
        return;
      
      // This object is visited at the caller's level before the level goes up for its children.
      visitor.Visit(this, role);

      // The level is raised once for all children, and each child is checked against MaxLevel. For
      // example, with CurrentLevel 0 and MaxLevel 0, only this object is visited, because the
      // level becomes 1 before any child is checked.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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
      // The getter creates the reference on demand, so it is visited even when its TargetPath is
      // empty.
      if (visitor.CurrentLevel <= visitor.MaxLevel && CommunicationConnectorRef != null)
        CommunicationConnectorRef.AcceptVisitor(visitor, "CommunicationConnectorRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Restores the level so that siblings visited after this object see the same depth as this
      // one.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Returns the type descriptor of this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor {
      get {
        // Built once; later reads return the cached descriptor.
        if (_typeDescriptor == null) {
          _typeDescriptor =
            new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
              typeof (UserDefinedGlobalTimeSlave));
          _typeDescriptor.XsdName = "USER-DEFINED-GLOBAL-TIME-SLAVE";
          _typeDescriptor.QualifiedName = "UserDefinedGlobalTimeSlave";
          _typeDescriptor.Description =
            "This represents the specialization of the GlobalTimeSlave for user defined communication.";
          // Chains to the base descriptor so that inherited properties resolve through it.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedGlobalTimeSlaveHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Reuses the property descriptors from the interface helper descriptors, looked up by
          // name. Each name must exist there, and the order of the Adds sets the order of the
          // list.
          _typeDescriptor.PropertyDescriptors.Add(
            IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["FollowUpTimeoutValue"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["IcvVerification"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapFutureThreshold"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapHealingCounter"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IGlobalTimeSlaveHelper.TypeDescriptor.PropertyDescriptors["TimeLeapPastThreshold"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Returns the type descriptor of this object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor() {
      // Every instance returns the one static descriptor.
      return TypeDescriptor;
    }

    /// <summary>
    /// Returns the value of the given property.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      // Names the base class handles never reach the switch below.
      object baseValue = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return baseValue;

      switch (propertyName) {
        case "CommunicationConnectorRef":
          found = true;
          return CommunicationConnectorRef;
        case "FollowUpTimeoutValue":
          found = true;
          // Returns a boxed double when set and null when unset, so callers by name can detect an
          // unset value without the getter's exception.
          return HasFollowUpTimeoutValue ? FollowUpTimeoutValue : (double?) null;
        case "IcvVerification":
          found = true;
          return HasIcvVerification ? IcvVerification : (GlobalTimeIcvVerificationEnum?) null;
        case "TimeLeapFutureThreshold":
          found = true;
          return HasTimeLeapFutureThreshold ? TimeLeapFutureThreshold : (double?) null;
        case "TimeLeapHealingCounter":
          found = true;
          // Returned as stored, null when absent.
          return TimeLeapHealingCounter;
        case "TimeLeapPastThreshold":
          found = true;
          return HasTimeLeapPastThreshold ? TimeLeapPastThreshold : (double?) null;
        case "VariationPoint":
          found = true;
          return VariationPoint;
        default:
          // found false tells the caller this name belongs to neither this class nor its base.
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of the given property.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value) {
      // The base class gets the first chance at the name, matching GetPropertyValue.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName) {
        case "CommunicationConnectorRef":
          // The reference cannot be replaced by name; it is changed through its own members, such
          // as its TargetPath.
          throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedGlobalTimeSlave.CommunicationConnectorRef' is readonly.");
        case "FollowUpTimeoutValue":
          // Null clears only the flag and keeps the old value. Otherwise the unboxing cast needs a
          // boxed double: passing 1.0 works, but passing the int 1 throws InvalidCastException.
          if (value == null)
            HasFollowUpTimeoutValue = false;
          else
            FollowUpTimeoutValue = (Double) value;
          return true;
        case "IcvVerification":
          if (value == null)
            HasIcvVerification = false;
          else
            IcvVerification = (GlobalTimeIcvVerificationEnum) value;
          return true;
        case "TimeLeapFutureThreshold":
          if (value == null)
            HasTimeLeapFutureThreshold = false;
          else
            TimeLeapFutureThreshold = (Double) value;
          return true;
        case "TimeLeapHealingCounter":
          // A value that is not a string becomes null and clears the counter; the setter's
          // validation still runs.
          TimeLeapHealingCounter = value as string;
          return true;
        case "TimeLeapPastThreshold":
          if (value == null)
            HasTimeLeapPastThreshold = false;
          else
            TimeLeapPastThreshold = (Double) value;
          return true;
        case "VariationPoint":
          // A value of any other type becomes null, which detaches the current point from this
          // object.
          VariationPoint = value as IVariationPoint;
          return true;
        default:
          // false tells the caller the name is unknown here.
          return false;
      }
    }

    /// <summary>
    /// Deletes a dependent child object from this lists or sets it to null depending on its type.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      // Before anything else, the argument deletes all of its own children (a null argument) and
      // is marked deleted. This happens even if the throw at the end is reached later.
      if (objectToBeDeleted != null) {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
        // The collection receives the same argument, so null clears it as a whole.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The last branch returns for both a null argument and a match, ending the null sweep here.
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
        VariationPoint = null;
        return;
      }
      // Reached only for a non-null argument that matched none of the children above.
      throw new ArgumentOutOfRangeException(
        "The object to be deleted is not a child of the given parent.");
    }

    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      // The base elements come first because the reader consumes them first, in the same order.
      base.WriteElementsAsXml(xmlWriter);  // AUTOSAR parent element

      // Omitted when the reference has no target path, so an unused reference writes nothing.
      if (CommunicationConnectorRef != null && !String.IsNullOrEmpty(CommunicationConnectorRef.TargetPath)) {
        xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
        CommunicationConnectorRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (HasFollowUpTimeoutValue) {
        xmlWriter.WriteStartElement("FOLLOW-UP-TIMEOUT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
        // Float64ToString produces the text that ReadElementsFromXml parses back with
        // ReadContentAsDouble.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(FollowUpTimeoutValue));
        xmlWriter.WriteEndElement();
      }

      if (HasIcvVerification) {
        xmlWriter.WriteStartElement("ICV-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML uses hyphens. For example, a member
        // named A_B is written as "A-B", and the reader swaps them back.
        xmlWriter.WriteString(IcvVerification.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (HasTimeLeapFutureThreshold) {
        xmlWriter.WriteStartElement("TIME-LEAP-FUTURE-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeLeapFutureThreshold));
        xmlWriter.WriteEndElement();
      }

      // Tests the field, so a null counter writes no element, while an empty string still writes
      // an empty element.
      if (_timeLeapHealingCounter != null) {
        xmlWriter.WriteStartElement("TIME-LEAP-HEALING-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(TimeLeapHealingCounter);
        xmlWriter.WriteEndElement();
      }

      if (HasTimeLeapPastThreshold) {
        xmlWriter.WriteStartElement("TIME-LEAP-PAST-THRESHOLD", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeLeapPastThreshold));
        xmlWriter.WriteEndElement();
      }

      // The point writes its own content inside this wrapper element.
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each element is tested once, in the same order the writer uses, and is consumed only if the
    /// reader is positioned on it. An element that appears out of order is not read here and stays
    /// under the reader.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);  // AUTOSAR parent element

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF") {
        // The reference reads its own content, then Read moves past the element.
        CommunicationConnectorRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FOLLOW-UP-TIMEOUT-VALUE") {
        // An empty element assigns nothing, so the property stays unset. For a non-empty one,
        // ReadContentAsDouble consumes the text and stops on the end tag, and the Read after this
        // block moves past it.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FOLLOW-UP-TIMEOUT-VALUE");
          FollowUpTimeoutValue = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ICV-VERIFICATION") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ICV-VERIFICATION");
          GlobalTimeIcvVerificationEnum parsedValue;
          // Hyphens become underscores before parsing. If parsing fails, no value is assigned and
          // HasIcvVerification stays as it was.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "IcvVerification"))
            IcvVerification = parsedValue;
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-FUTURE-THRESHOLD") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          // Same three steps as the follow-up timeout: move onto the text, check it, then parse it
          // as a double.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-FUTURE-THRESHOLD");
          TimeLeapFutureThreshold = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-HEALING-COUNTER") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-HEALING-COUNTER");
          // Goes through the setter, so a value that fails the positive-integer check is reported
          // but still stored.
          TimeLeapHealingCounter = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-LEAP-PAST-THRESHOLD") {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-LEAP-PAST-THRESHOLD");
          // Same three steps: move onto the text, check it, then parse it as a double.
          TimeLeapPastThreshold = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        // A new point replaces any existing one before it reads its own content, and the trailing
        // Read moves past the element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
