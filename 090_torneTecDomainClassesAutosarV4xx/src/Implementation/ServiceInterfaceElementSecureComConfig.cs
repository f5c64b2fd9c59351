/*
 * Models one AUTOSAR secure-communication configuration element. It holds three text attributes
 * that are checked on assignment, plus eight deployment-object references that are created on
 * first read. Callers reach its state through several paths: the typed properties, a short-name
 * indexer over the description-like children, a depth-limited visitor walk, string-keyed property
 * get/set, child deletion, and XML writing and reading. Every one of these paths reads the same
 * private fields. The reference getters allocate on first use, so visiting, writing or querying by
 * name creates any reference not yet touched. The XML reader only matches elements in the exact
 * order the writer emits them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element allows to secure the communication of the referenced
  /// ServiceInterface element.
  /// </summary>
  public class ServiceInterfaceElementSecureComConfig :
    AutosarIdentifiableObject,
    IServiceInterfaceElementSecureComConfig
  {
    #region Private fields
    /// <summary>
    /// The three string fields keep the raw text as assigned; their setters report invalid text but
    /// store it anyway.
    /// </summary>
    private string _dataId;
    /// <summary>
    /// The eight reference fields stay null until their getter first runs, and no other member of
    /// this class assigns them.
    /// </summary>
    private IServiceEventDeploymentObjectRef _eventRef;
    private IServiceFieldDeploymentObjectRef _fieldNotifierRef;
    private string _freshnessValueId;
    private IServiceFieldDeploymentObjectRef _getterCallRef;
    private IServiceFieldDeploymentObjectRef _getterReturnRef;
    private IServiceMethodDeploymentObjectRef _methodCallRef;
    private IServiceMethodDeploymentObjectRef _methodReturnRef;
    private string _securedRxVerification;
    private IServiceFieldDeploymentObjectRef _setterCallRef;
    private IServiceFieldDeploymentObjectRef _setterReturnRef;
    #endregion // Private fields

    #region Creation
    /// <summary>
    /// Constructor.
    /// </summary>
    public ServiceInterfaceElementSecureComConfig()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object.</param>
    public ServiceInterfaceElementSecureComConfig(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">The short name as string.</param>
    public ServiceInterfaceElementSecureComConfig(string shortName)
      : base(shortName)
    {
    }

    #endregion // Creation

    #region Properties

    /// <summary>
    /// The ServiceInterface element needs to be piggy-packed to a Integer
    /// Data Type. This property is used for assigning unambiguous numeric
    /// identifier (IDs) for the ServiceInterface, which allows conclusively
    /// distinguishing for the user the implementation of both the Service
    /// Instance and Service Clients.
    /// Raises the ValidatorEvent event if value is invalid.
    /// </summary>
    public string DataId
    {
      // Returns whatever text was last stored, including text that failed validation.
      get
      {
        return _dataId;
      }

      set
      {
        // A failed check only submits a pattern-constraint message to the shared validator; it
        // neither throws nor rejects the value.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DataId", value, null));
        }
        // Runs whether or not validation passed, so a rejected value still replaces the previous
        // one and is later written to XML.
        _dataId = value;
      }
    }

    /// <summary>
    /// Represents the EventRef association end.
    /// </summary>
    public IServiceEventDeploymentObjectRef EventRef
    {
      // Each call after the first returns the same instance, whose parent is this object.
      get
      {
        if (_eventRef == null)
        {
          // Passing this as parent ties the reference to its owner at the moment of first access,
          // not at construction.
          _eventRef = new ServiceEventDeploymentObjectRef(this);
        }

        return _eventRef;
      }

    }

    /// <summary>
    /// Represents the FieldNotifierRef association end.
    /// </summary>
    public IServiceFieldDeploymentObjectRef FieldNotifierRef
    {
      // Same lazy pattern as EventRef; a single allocation is kept for the lifetime of this
      // object.
      get
      {
        if (_fieldNotifierRef == null)
        {
          _fieldNotifierRef = new ServiceFieldDeploymentObjectRef(this);
        }

        return _fieldNotifierRef;
      }

    }

    /// <summary>
    /// Definition of an Freshness Value ID unambiguously identifying a
    /// Freshness Value (FV_Id).
    /// Raises the ValidatorEvent event if value is invalid.
    /// </summary>
    public string FreshnessValueId
    {
      // Returns the last stored text, whether or not it passed the check.
      get
      {
        return _freshnessValueId;
      }

      set
      {
        // Uses the same positive-integer facet check as DataId, and a failure is likewise
        // reported, not enforced.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FreshnessValueId", value, null));
        }
        // Stored unconditionally, as with DataId.
        _freshnessValueId = value;
      }
    }

    /// <summary>
    /// Represents the GetterCallRef association end.
    /// </summary>
    public IServiceFieldDeploymentObjectRef GetterCallRef
    {
      // Lazily created on first read, like the other reference properties.
      get
      {
        if (_getterCallRef == null)
        {
          _getterCallRef = new ServiceFieldDeploymentObjectRef(this);
        }

        return _getterCallRef;
      }

    }

    /// <summary>
    /// Represents the GetterReturnRef association end.
    /// </summary>
    public IServiceFieldDeploymentObjectRef GetterReturnRef
    {
      // Lazily created on first read; a field reference distinct from GetterCallRef, though both
      // share one type.
      get
      {
        if (_getterReturnRef == null)
        {
          _getterReturnRef = new ServiceFieldDeploymentObjectRef(this);
        }

        return _getterReturnRef;
      }

    }

    /// <summary>
    /// Represents the MethodCallRef association end.
    /// </summary>
    public IServiceMethodDeploymentObjectRef MethodCallRef
    {
      // Method references use the method-deployment reference type instead of the field one.
      get
      {
        if (_methodCallRef == null)
        {
          _methodCallRef = new ServiceMethodDeploymentObjectRef(this);
        }

        return _methodCallRef;
      }

    }

    /// <summary>
    /// Represents the MethodReturnRef association end.
    /// </summary>
    public IServiceMethodDeploymentObjectRef MethodReturnRef
    {
      // Lazily created; kept separate from MethodCallRef although both share one type.
      get
      {
        if (_methodReturnRef == null)
        {
          _methodReturnRef = new ServiceMethodDeploymentObjectRef(this);
        }

        return _methodReturnRef;
      }

    }

    /// <summary>
    /// Allows to secure communication using Secure Communication Authentic
    /// module.
    /// Valid values: "true", "false".
    /// Raises the ValidatorEvent event if value is invalid.
    /// </summary>
    public string SecuredRxVerification
    {
      // Returns the stored text as is; no conversion to bool happens here.
      get
      {
        return _securedRxVerification;
      }

      set
      {
        // Only the boolean facet check applies here; a failure is reported through the validator
        // and the value is kept.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this,
            FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecuredRxVerification", value, null));
        }
        _securedRxVerification = value;
      }
    }

    /// <summary>
    /// Represents the SetterCallRef association end.
    /// </summary>
    public IServiceFieldDeploymentObjectRef SetterCallRef
    {
      // Lazily created on first read, like the other reference properties.
      get
      {
        if (_setterCallRef == null)
        {
          _setterCallRef = new ServiceFieldDeploymentObjectRef(this);
        }

        return _setterCallRef;
      }

    }

    /// <summary>
    /// Represents the SetterReturnRef association end.
    /// </summary>
    public IServiceFieldDeploymentObjectRef SetterReturnRef
    {
      // Last of the eight lazily created references.
      get
      {
        if (_setterReturnRef == null)
        {
          _setterReturnRef = new ServiceFieldDeploymentObjectRef(this);
        }

        return _setterReturnRef;
      }

    }

    #endregion // Properties

    #region Overridden members

    /// <summary>
    /// Gets the child AUTOSAR object with the given short name.
    /// </summary>
    /// <param name="shortName">The short name as string.</param>
    /// <returns>The child AUTOSAR object.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches Desc, then AdminData, then Introduction, then Annotations, and returns the first
      // non-null hit, so a name found in an earlier child hides the same name in a later one.
      // Reference properties, ShortNameFragments and LongName are not searched.
      get
      {
        IAutosarReferrableObject child;
        // Each of the first three children is optional, so it is skipped when absent.
        if (Desc != null)
        {
          child = ((IAutosarObject)Desc)[shortName];
          if (child != null)
          {
            return child;
          }
        }
        if (AdminData != null)
        {
          child = ((IAutosarObject)AdminData)[shortName];
          if (child != null)
          {
            return child;
          }
        }
        if (Introduction != null)
        {
          child = ((IAutosarObject)Introduction)[shortName];
          if (child != null)
          {
            return child;
          }
        }
        // Annotations is read without a null check, so this lookup relies on it always being
        // present.
        child = Annotations[shortName];
        if (child != null)
        {
          return child;
        }
        // Null signals that no searched child holds the name.
        return null;
      }
    }

    /// <summary>
    /// Runs the visitor on this object and all contained objects.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    /// <param name="role">The role of the object in the visiting context.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object contributes nothing, and its children are not visited either.
      if (IsDeleted)
      {
        return;
      }

      // The visitor sees this object before any child, which gives a pre-order walk.
      visitor.Visit(this, role);

      // Incremented once for all children. For example, with MaxLevel 0 and CurrentLevel 0 on
      // entry, the level becomes 1, every child test below fails, and only this object is visited.
      visitor.CurrentLevel++;
      // Collections are entered only when they have items, so empty fragment or annotation lists
      // produce no visit.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, nameof(ShortNameFragments));
      }
      // Single optional children are visited only when set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, nameof(LongName));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, nameof(Desc));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, nameof(AdminData));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, nameof(Introduction));
      }
      // The order of these checks fixes the order in which children reach the visitor.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Count > 0)
      {
        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, nameof(Annotations));
      }
      // Reading EventRef here creates it if needed, so the null test always passes and every
      // reference is visited, even one with no target set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && EventRef != null)
      {
        ((IAutosarObjectBase)EventRef).AcceptVisitor(visitor, nameof(EventRef));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && FieldNotifierRef != null)
      {
        ((IAutosarObjectBase)FieldNotifierRef).AcceptVisitor(visitor, nameof(FieldNotifierRef));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && GetterCallRef != null)
      {
        ((IAutosarObjectBase)GetterCallRef).AcceptVisitor(visitor, nameof(GetterCallRef));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && GetterReturnRef != null)
      {
        ((IAutosarObjectBase)GetterReturnRef).AcceptVisitor(visitor, nameof(GetterReturnRef));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && MethodCallRef != null)
      {
        ((IAutosarObjectBase)MethodCallRef).AcceptVisitor(visitor, nameof(MethodCallRef));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && MethodReturnRef != null)
      {
        ((IAutosarObjectBase)MethodReturnRef).AcceptVisitor(visitor, nameof(MethodReturnRef));
      }
      // Each check rereads CurrentLevel, because a child's AcceptVisitor may change it before
      // returning.
      if (visitor.CurrentLevel <= visitor.MaxLevel && SetterCallRef != null)
      {
        ((IAutosarObjectBase)SetterCallRef).AcceptVisitor(visitor, nameof(SetterCallRef));
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SetterReturnRef != null)
      {
        ((IAutosarObjectBase)SetterReturnRef).AcceptVisitor(visitor, nameof(SetterReturnRef));
      }
      // Restores the level this call entered with, so sibling objects visited after this one are
      // judged against the same depth; removing it would shrink the visible depth for each visited
      // sibling.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Shared by all instances and built once on demand.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor describing this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on the first access and the cached one is returned after that.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ServiceInterfaceElementSecureComConfig));
          _typeDescriptor.XsdName = "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIG";
          _typeDescriptor.QualifiedName = "ServiceInterfaceElementSecureComConfig";
          _typeDescriptor.Description = "This element allows to secure the communication of the referenced ServiceInterface element.";
          // Linking the base descriptor lets inherited properties be found through the base chain,
          // not listed again here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the implemented interface descriptors, from this type's own interface down
          // to the most general object interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are copied from the interface helper's descriptor by name, so
          // these keys must match the names registered there.
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["DataId"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["EventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["FieldNotifierRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["FreshnessValueId"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["GetterCallRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["GetterReturnRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["MethodCallRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["MethodReturnRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["SecuredRxVerification"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["SetterCallRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceElementSecureComConfigHelper.TypeDescriptor.PropertyDescriptors["SetterReturnRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor describing this type.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Every instance returns the same static descriptor.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the property value on the property with the given name.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="found">True - if the property could be found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so an inherited property name is always resolved there
      // before any name below is compared.
      object returnValue = base.GetPropertyValue(propertyName, ref found);
      // Returning early keeps the base result and its found flag unchanged.
      if (found)
      {
        return returnValue;
      }
      // Comparisons are exact and case-sensitive; "dataId" does not match.
      if (propertyName == "DataId")
      {
        found = true;
        return DataId;
      }
      if (propertyName == "EventRef")
      {
        found = true;
        // Reading a reference property by name creates it as a side effect, exactly like the typed
        // getter.
        return EventRef;
      }
      if (propertyName == "FieldNotifierRef")
      {
        found = true;
        return FieldNotifierRef;
      }
      if (propertyName == "FreshnessValueId")
      {
        found = true;
        return FreshnessValueId;
      }
      if (propertyName == "GetterCallRef")
      {
        found = true;
        return GetterCallRef;
      }
      if (propertyName == "GetterReturnRef")
      {
        found = true;
        return GetterReturnRef;
      }
      if (propertyName == "MethodCallRef")
      {
        found = true;
        return MethodCallRef;
      }
      if (propertyName == "MethodReturnRef")
      {
        found = true;
        return MethodReturnRef;
      }
      if (propertyName == "SecuredRxVerification")
      {
        found = true;
        return SecuredRxVerification;
      }
      if (propertyName == "SetterCallRef")
      {
        found = true;
        return SetterCallRef;
      }
      if (propertyName == "SetterReturnRef")
      {
        found = true;
        return SetterReturnRef;
      }
      // An unknown name yields null with found set to false, which callers can tell apart from a
      // known property whose value is null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the property with the given name to the given value.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    /// <param name="value">The new property value.</param>
    /// <returns>True - if the property could be set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are handled by the base class first; only names it rejects reach the
      // checks below.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "DataId")
      {
        // The cast turns a non-string value into null, which is then passed through the validating
        // setter and stored.
        DataId = value as string;
        return true;
      }
      if (propertyName == "EventRef")
      {
        // Reference properties cannot be replaced by name; asking to set one throws instead of
        // returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.EventRef' is readonly.");
      }
      if (propertyName == "FieldNotifierRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.FieldNotifierRef' is readonly.");
      }
      if (propertyName == "FreshnessValueId")
      {
        // Same conversion and validation path as DataId.
        FreshnessValueId = value as string;
        return true;
      }
      if (propertyName == "GetterCallRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.GetterCallRef' is readonly.");
      }
      if (propertyName == "GetterReturnRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.GetterReturnRef' is readonly.");
      }
      if (propertyName == "MethodCallRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.MethodCallRef' is readonly.");
      }
      if (propertyName == "MethodReturnRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.MethodReturnRef' is readonly.");
      }
      if (propertyName == "SecuredRxVerification")
      {
        // Text such as "true" is stored as given; a non-string value, including a bool, becomes
        // null through the cast.
        SecuredRxVerification = value as string;
        return true;
      }
      if (propertyName == "SetterCallRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.SetterCallRef' is readonly.");
      }
      if (propertyName == "SetterReturnRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ServiceInterfaceElementSecureComConfig.SetterReturnRef' is readonly.");
      }
      // False means the name matched neither an inherited nor a local property.
      return false;
    }

    /// <summary>
    /// Marks the specified element to be deleted. Also marks all children to be deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">The object that needs to be deleted; <c>null</c> means this object.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // When a specific object is given, its whole subtree is marked first by calling DeleteChild
      // with null on it, and only then is the object itself flagged.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        // For a specific object the first matching slot ends the search; for null the method falls
        // through to clear the next slot.
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LongName == objectToBeDeleted)
      {
        // Clearing the property detaches the child from this object; the child object itself was
        // already flagged as deleted above.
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
      // Annotations is the final branch, so the null case always returns here after all slots have
      // been cleared.
      if (objectToBeDeleted == null || ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        // Returns for both the null case and a matching annotation.
        return;
      }
      // Reached only when a specific object matched none of the slots above.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion // Overridden members

    #region Loading and Saving

    /// <summary>
    /// Writes this object to the given XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to use.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first, and the elements below follow in the
      // fixed order ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      // Tests the field, not the property; null omits the element, while an empty string still
      // writes an empty DATA-ID element.
      if (_dataId != null)
      {
        xmlWriter.WriteStartElement("DATA-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DataId);
        xmlWriter.WriteEndElement();
      }
      // A reference is written only when it has a non-empty target path; the getter call here
      // creates the reference if it does not exist yet.
      if (EventRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)EventRef).TargetPath))
      {
        xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)EventRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (FieldNotifierRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)FieldNotifierRef).TargetPath))
      {
        xmlWriter.WriteStartElement("FIELD-NOTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)FieldNotifierRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Written only when a value was stored, including one that failed validation.
      if (_freshnessValueId != null)
      {
        xmlWriter.WriteStartElement("FRESHNESS-VALUE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(FreshnessValueId);
        xmlWriter.WriteEndElement();
      }
      if (GetterCallRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)GetterCallRef).TargetPath))
      {
        xmlWriter.WriteStartElement("GETTER-CALL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)GetterCallRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (GetterReturnRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)GetterReturnRef).TargetPath))
      {
        xmlWriter.WriteStartElement("GETTER-RETURN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)GetterReturnRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MethodCallRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)MethodCallRef).TargetPath))
      {
        xmlWriter.WriteStartElement("METHOD-CALL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MethodCallRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MethodReturnRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)MethodReturnRef).TargetPath))
      {
        xmlWriter.WriteStartElement("METHOD-RETURN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)MethodReturnRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Written verbatim; no normalisation of the boolean text happens.
      if (_securedRxVerification != null)
      {
        xmlWriter.WriteStartElement("SECURED-RX-VERIFICATION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(SecuredRxVerification);
        xmlWriter.WriteEndElement();
      }
      if (SetterCallRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SetterCallRef).TargetPath))
      {
        xmlWriter.WriteStartElement("SETTER-CALL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SetterCallRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Last element, matching the last check in the reader.
      if (SetterReturnRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SetterReturnRef).TargetPath))
      {
        xmlWriter.WriteStartElement("SETTER-RETURN-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SetterReturnRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads (and overwrites) this object from the given XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader to use.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited elements and leaves the reader on the next unread node,
      // which the checks below test in writing order.
      base.ReadElementsFromXml(xmlReader);
      // Each element is optional and tested once; an element that appears out of this order is not
      // consumed by this method.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ID")
      {
        // For an empty element such as <DATA-ID/> no text is read and DataId keeps its earlier
        // value instead of being cleared.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag onto the content node that the next line checks.
          xmlReader.Read();
          // Lets the helper report content that is not text before it is read.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-ID");
          // For <DATA-ID>12</DATA-ID> the reader returns "12" and stops on the end tag; the
          // assignment goes through the validating setter.
          DataId = xmlReader.ReadContentAsString();
        }
        // Steps past the end tag, or past the whole element when it was empty, so the next check
        // sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF")
      {
        ((IXmlFormat)EventRef).ReadFromXml(xmlReader);
        // Advances past the node the reference reader stopped on, so the next element check sees
        // the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-NOTIFIER-REF")
      {
        ((IXmlFormat)FieldNotifierRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-VALUE-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRESHNESS-VALUE-ID");
          // Read through the validating setter, like DataId.
          FreshnessValueId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GETTER-CALL-REF")
      {
        ((IXmlFormat)GetterCallRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GETTER-RETURN-REF")
      {
        ((IXmlFormat)GetterReturnRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-CALL-REF")
      {
        ((IXmlFormat)MethodCallRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-RETURN-REF")
      {
        ((IXmlFormat)MethodReturnRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURED-RX-VERIFICATION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SECURED-RX-VERIFICATION");
          // Stored as text through the validating setter; a value that fails is reported but kept.
          SecuredRxVerification = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SETTER-CALL-REF")
      {
        ((IXmlFormat)SetterCallRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SETTER-RETURN-REF")
      {
        ((IXmlFormat)SetterReturnRef).ReadFromXml(xmlReader);
        // After this, the reader is left on whatever node follows the last element this class
        // knows.
        xmlReader.Read();
      }
    }

    #endregion // Loading and Saving
  }
}
