/*
 * Models an AUTOSAR mode-switch sender communication spec: two text attributes that are checked
 * when set, a mode-group reference that is created on first access, and an optional
 * acknowledgement child that is reparented to this object. Comparison, lookup and assignment by
 * property name, visitor traversal, child deletion and XML read/write all go through the same four
 * properties. XML reading checks the elements once each, in the order they are written:
 * ENHANCED-MODE-API, MODE-GROUP-REF, MODE-SWITCHED-ACK, QUEUE-LENGTH. An element that appears
 * after a later one in that order is left unread by this class. The type descriptor is built on
 * first use and cached in a static field.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// <para>(M) : OBJECT CLASS/CONCRETE: AUTOSAR object</para>
  /// <para/>
  /// <para>Communication attributes of PPortPrototypes with respect to mode
  /// communication.</para>
  /// </summary>
  public class ModeSwitchSenderComSpec : AutosarObject, IModeSwitchSenderComSpec
  {
    #region Private members

#pragma warning disable 169
#pragma warning disable 649
    /// <summary>
    /// Stored as raw text, not as a bool. The setter reports values that fail the boolean facet
    /// check but stores them anyway.
    /// </summary>
    private string _enhancedModeApi;
    /// <summary>
    /// Has no setter. It is filled on the first read of ModeGroupRef and reused after that.
    /// </summary>
    private IModeDeclarationGroupPrototypeObjectRef _modeGroupRef;
    private IModeSwitchedAckRequest _modeSwitchedAck;
    /// <summary>
    /// Also kept as text. The positive-integer check on assignment only reports failures and never
    /// rejects the value.
    /// </summary>
    private string _queueLength;
    /// <summary>
    /// Shared by all instances and filled on the first read of TypeDescriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
#pragma warning restore 169
#pragma warning restore 649

    #endregion

    #region Public members
    #region IComparable

    /// <inheritdoc/>
    public override int CompareTo(object obj)
    {
      // A non-null object that is not a mode-switch sender spec is ordered by the base class. Only
      // a null argument returns 1.
      var tempObj = obj as IModeSwitchSenderComSpec;
      if (tempObj == null)
      {
        return obj == null ? 1 : base.CompareTo(obj);                         // null is to be considered less than any defined object
      }

      // Lexicographically order objects using primary and 
      // heading unique properties.
      var intermediateResult = ((IComparable)this.ModeGroupRef).CompareTo(tempObj.ModeGroupRef);
      // Specs are ordered by mode-group reference first, and only ties fall through to the base
      // comparison. Reading ModeGroupRef creates the reference, so comparing two specs creates the
      // references on both.
      if (intermediateResult != 0)
      {
        return intermediateResult;
      }

      return base.CompareTo(obj);
    }

    #endregion

    /// <summary>
    /// Constructor.
    /// </summary>
    public ModeSwitchSenderComSpec() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ModeSwitchSenderComSpec(IAutosarObjectBase parent) : base(parent)
    {
    }
    #region Own property enhancedModeApi (M)

    /// <inheritdoc/>
    public string EnhancedModeApi
    {
      get
      {
        return _enhancedModeApi;
      }
      set
      {
        // Validate the value if it is considered to do so by the validator.
        if (DomainClassHelpers.CheckBooleanFacets(value) == false)
        {
          // The message path is the nearest referrable ancestor's ElementPath followed by "/.../".
          // With no such ancestor, the null-conditional gives null and the path is just "/.../".
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnhancedModeApi", value, null));
        }

        // Assigned whether or not validation passed, so invalid text is kept and only reported.
        _enhancedModeApi = value;
      }
    }
    #endregion

    #region Own property modeGroupRef (M)

    /// <inheritdoc/>
    public IModeDeclarationGroupPrototypeObjectRef ModeGroupRef
    {
      get
      {
        // Created with this object as its parent. Every later call returns that same instance, so
        // the getter never returns null.
        return _modeGroupRef ?? (_modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this));
      }
    }
    #endregion

    #region Own property modeSwitchedAck (O)

    /// <inheritdoc/>
    public IModeSwitchedAckRequest ModeSwitchedAck
    {
      get
      {
        return _modeSwitchedAck;
      }
      set
      {
        _modeSwitchedAck = value;
        // Only a non-null value is reparented to this object. Assigning null just clears the
        // field.
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    #endregion

    #region Own property queueLength (O)

    /// <inheritdoc/>
    public string QueueLength
    {
      get
      {
        return _queueLength;
      }
      set
      {
        // Validate the value if it is considered to do so by the validator.
        if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "QueueLength", value, null));
        }

        _queueLength = value;
      }
    }
    #endregion

    #region Non-Value/Object creation

    /// <inheritdoc/>
    public IModeSwitchedAckRequest CreateModeSwitchedAck()
    {
      // Replaces any existing acknowledgement with a new one from the factory. Going through the
      // setter makes this object its parent.
      ModeSwitchedAck = V4xxMain.Factory.CreateModeSwitchedAckRequest();
      return ModeSwitchedAck;
    }
    #endregion

    #endregion

    #region Visitor Pattern

    /// <inheritdoc/>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped by every visitor.
      if (this.IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised before the children are visited, so MaxLevel limits depth. For
      // example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1, 1 <= 0 fails, and only
      // this node is visited.
      visitor.CurrentLevel++;

      // The getter creates the reference, so within depth it is always visited, even when it has
      // no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ModeGroupRef != null))
      {
         ((IAutosarObjectBase)this.ModeGroupRef).AcceptVisitor(visitor, "ModeGroupRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ModeSwitchedAck != null))
      {
         ((IAutosarObjectBase)this.ModeSwitchedAck).AcceptVisitor(visitor, "ModeSwitchedAck");
      }

      // Restores the caller's level so that sibling nodes are visited at the correct depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #region TypeDescriptor

    /// <summary>
    /// Gets the ITypeDescriptor for the ModeSwitchSenderComSpec implementation class.
    /// </summary>
    public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create the TypeDescriptor.
          _typeDescriptor = new TypeDescriptor(typeof(ModeSwitchSenderComSpec));

          _typeDescriptor.XsdName = "MODE-SWITCH-SENDER-COM-SPEC";
          _typeDescriptor.QualifiedName = "ModeSwitchSenderComSpec";
          _typeDescriptor.Description = "Communication attributes of PPortPrototypes with respect to mode communication";
          // Links to the base descriptor, so base properties can be looked up through the chain.
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Add the realized TypeDescriptors of the realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeSwitchSenderComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Add the PropertyDescriptors of the realized interfaces.
          _typeDescriptor.PropertyDescriptors.Add(IModeSwitchSenderComSpecHelper.TypeDescriptor.PropertyDescriptors["EnhancedModeApi"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeSwitchSenderComSpecHelper.TypeDescriptor.PropertyDescriptors["ModeGroupRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeSwitchSenderComSpecHelper.TypeDescriptor.PropertyDescriptors["ModeSwitchedAck"]);
          _typeDescriptor.PropertyDescriptors.Add(IModeSwitchSenderComSpecHelper.TypeDescriptor.PropertyDescriptors["QueueLength"]);
        }

        return _typeDescriptor;
      }
    }

    /// <inheritdoc/>
    public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region Reflection

    /// <inheritdoc/>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class property names are resolved first and win over the names below. Matching is
      // exact and case-sensitive.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found == true)
      {
        return value;
      }

      if (propertyName == "EnhancedModeApi")
      {
        found = true;
        return this.EnhancedModeApi;
      }

      if (propertyName == "ModeGroupRef")
      {
        found = true;
        return this.ModeGroupRef;
      }

      if (propertyName == "ModeSwitchedAck")
      {
        found = true;
        return this.ModeSwitchedAck;
      }

      if (propertyName == "QueueLength")
      {
        found = true;
        return this.QueueLength;
      }

      // For an unknown name, found is set to false and null is returned.
      found = false;
      return null;
    }

    /// <inheritdoc/>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value) == true)
      {
        return true;
      }

      if (propertyName == "EnhancedModeApi")
      {
        // A value that is not a string becomes null through the cast and is stored as such.
        this.EnhancedModeApi = value as string;
        return true;
      }

      if (propertyName == "ModeGroupRef")
      {
        // Throws instead of returning false, so a read-only property is not mistaken for an
        // unknown name.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ModeSwitchSenderComSpec.ModeGroupRef' is readonly.");
      }

      if (propertyName == "ModeSwitchedAck")
      {
        this.ModeSwitchedAck = value as IModeSwitchedAckRequest;
        return true;
      }

      if (propertyName == "QueueLength")
      {
        this.QueueLength = value as string;
        return true;
      }

      return false;
    }
    #endregion

    #region DeleteChild

    /// <inheritdoc/>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Check for null argument.
      if (objectToBeDeleted != null)
      {
        // Call DeleteChild to allow 'all-one' objects to execute special
        // delete operations.
        objectToBeDeleted.DeleteChild(null);
        // The child runs its own cleanup first and is then flagged, so visitors skip it from then
        // on.
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument also clears the acknowledgement. That is the path taken when a parent
      // deletes this object by calling DeleteChild(null).
      if (objectToBeDeleted == null || this.ModeSwitchedAck == objectToBeDeleted)
      {
        this.ModeSwitchedAck = null;
        return;
      }

      // Any other object throws, including the mode-group reference, which cannot be removed.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region XML

    #region Write

    /// <inheritdoc/>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first, matching the order in which ReadElementsFromXml expects
      // them.
      base.WriteElementsAsXml (xmlWriter);
      // Checks the field, so an unset value is omitted. An empty string is still written as an
      // empty element.
      if (_enhancedModeApi != null)
      {
        xmlWriter.WriteStartElement("ENHANCED-MODE-API", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.EnhancedModeApi);
        xmlWriter.WriteEndElement();
      }

      // Written only when the target path is non-empty, so a reference that was only created
      // lazily produces no element.
      if (this.ModeGroupRef != null && string.IsNullOrEmpty(((IAutosarObjectRef)this.ModeGroupRef).TargetPath) == false)
      {
        xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ModeGroupRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.ModeSwitchedAck != null)
      {
        xmlWriter.WriteStartElement("MODE-SWITCHED-ACK", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)this.ModeSwitchedAck).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (_queueLength != null)
      {
        xmlWriter.WriteStartElement("QUEUE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.QueueLength);
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region Read

    /// <inheritdoc/>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Read the base class' presentation/content.
      base.ReadElementsFromXml(xmlReader);

      // Open local presentation/content.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ENHANCED-MODE-API")
      {
        // Content handling: check if empty element.
        if (xmlReader.IsEmptyElement == false)
        {
          // Check on value node.
          xmlReader.Read();
          // Confirms the reader is on a text node before the value is read as text.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENHANCED-MODE-API");
          // Assigned through the setter, so values read from XML go through the same facet check.
          this.EnhancedModeApi = xmlReader.ReadContentAsString();
        }

        // Read non-empty element's end tag.
        xmlReader.Read();
      }

      // Open local presentation/content.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-REF")
      {
        ((IXmlFormat)this.ModeGroupRef).ReadFromXml(xmlReader);
        // Moves the reader past the reference element once its content has been read.
        xmlReader.Read();
      }

      // Open local presentation/content.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCHED-ACK")
      {
        // CreateModeSwitchedAck already stores the new child, so this assignment sets the same
        // instance again.
        ModeSwitchedAck = CreateModeSwitchedAck();
        ((IXmlFormat)this.ModeSwitchedAck).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Open local presentation/content.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "QUEUE-LENGTH")
      {
        // Content handling: check if empty element.
        if (xmlReader.IsEmptyElement == false)
        {
          // Check on value node.
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "QUEUE-LENGTH");
          // Passes through the positive-integer check, which can submit a validator message but
          // never stops the read.
          this.QueueLength = xmlReader.ReadContentAsString();
        }

        // Read non-empty element's end tag.
        xmlReader.Read();
      }
    }
    #endregion
    #endregion
  }
}
