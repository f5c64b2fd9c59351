/*
 * Models a SOME/IP service interface deployment as one node of an AUTOSAR object tree. It holds
 * event, field and method deployment collections, a service interface reference, event groups, an
 * interface id and version, and a variation point. Collections and the reference are built lazily
 * on first read with this object as parent, and the single-object setters re-parent what they are
 * given. The indexer, visitor, property provider, deletion and XML methods each handle the base
 * class's parts and then these children in one fixed order. ReadElementsFromXml checks each
 * element once, in the order WriteElementsAsXml writes them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;

  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Xml;

  /// <summary>
  /// Adds the SOME/IP children to the identifiable base; every override below calls or mirrors the
  /// base part first and then handles these children.
  /// </summary>
  public class SomeipServiceInterfaceDeployment: AutosarIdentifiableObject, ISomeipServiceInterfaceDeployment {

    #region Constructor

    public SomeipServiceInterfaceDeployment() {
    }

    /// <summary>
    /// The parent passed here goes to the base constructor, so the object is attached to its owner
    /// from the start.
    /// </summary>
    public SomeipServiceInterfaceDeployment(IAutosarObjectBase parent) : base(parent) {
    }

    public SomeipServiceInterfaceDeployment(string shortName) : base(shortName) {
    }

    #endregion Constructor


    #region Implementation of IHasVariationPoint

    private IVariationPoint _variationPoint;
    /// <summary>
    /// Optional; null means no variation point is present, and the visitor, writer and indexer all
    /// skip it in that case.
    /// </summary>
    public IVariationPoint VariationPoint {
      get {
        return _variationPoint;
      }
      set {
        _variationPoint = value;
        // Re-parents the assigned point so it knows its owner; assigning null only clears the
        // field and leaves the previous point's ParentElement as it was.
        if(value != null) ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    #endregion Implementation of IHasVariationPoint


    #region Implementation of IServiceInterfaceDeployment

    private IServiceInterfaceDeployment_EventDeploymentsCollection _eventDeployments;
    /// <summary>
    /// Never returns null: the first read creates an empty collection owned by this object, so the
    /// visitor and writer can test Count directly.
    /// </summary>
    public IServiceInterfaceDeployment_EventDeploymentsCollection EventDeployments {
      get {
        if (_eventDeployments == null) {
          _eventDeployments = new ServiceInterfaceDeployment_EventDeploymentsCollection((IAutosarObjectBase)this);
        }
        return _eventDeployments;
      }
    }

    private IServiceInterfaceDeployment_FieldDeploymentsCollection _fieldDeployments;
    /// <summary>
    /// Same lazy pattern as EventDeployments: the first read creates and caches an empty collection
    /// parented to this object.
    /// </summary>
    public IServiceInterfaceDeployment_FieldDeploymentsCollection FieldDeployments {
      get {
        if (_fieldDeployments == null) {
          _fieldDeployments = new ServiceInterfaceDeployment_FieldDeploymentsCollection((IAutosarObjectBase)this);
        }
        return _fieldDeployments;
      }
    }

    private IServiceInterfaceDeployment_MethodDeploymentsCollection _methodDeployments;
    /// <summary>
    /// Same lazy pattern; only the SOME/IP and user-defined method deployment kinds are read and
    /// written for this collection.
    /// </summary>
    public IServiceInterfaceDeployment_MethodDeploymentsCollection MethodDeployments {
      get {
        if (_methodDeployments == null) {
          _methodDeployments = new ServiceInterfaceDeployment_MethodDeploymentsCollection((IAutosarObjectBase)this);
        }
        return _methodDeployments;
      }
    }

    private IServiceInterfaceObjectRef _serviceInterfaceRef;
    /// <summary>
    /// Has no setter and is created on first read, so it is never null; an unset reference is
    /// recognised by an empty TargetPath, which the writer checks.
    /// </summary>
    public IServiceInterfaceObjectRef ServiceInterfaceRef {
      get {
        if (_serviceInterfaceRef == null) {
          _serviceInterfaceRef = new ServiceInterfaceObjectRef((IAutosarObjectBase)this);
        }
        return _serviceInterfaceRef;
      }
    }

    #endregion Implementation of IServiceInterfaceDeployment


    #region Implementation of ISomeipServiceInterfaceDeployment

    private ISomeipEventGroupCollection _eventGroups;
    /// <summary>
    /// Created empty on first read, like the deployment collections; the writer casts each member
    /// to the concrete SomeipEventGroup class.
    /// </summary>
    public ISomeipEventGroupCollection EventGroups {
      get {
        if (_eventGroups == null) {
          _eventGroups = new SomeipEventGroupCollection((IAutosarObjectBase)this);
        }
        return _eventGroups;
      }
    }

    private string _serviceInterfaceId;
    /// <summary>
    /// Kept as text, not as a number, so the value read from XML is stored and written back exactly
    /// as it appeared.
    /// </summary>
    public string ServiceInterfaceId {
      get {
        return _serviceInterfaceId;
      }
      set {
        // The check only reports: a value that fails it is sent to the validator with this
        // element's path and is still stored on the next line.
        if(!DomainClassHelpers.CheckPositiveIntegerFacets(value)) {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ServiceInterfaceId", value, null));
        }
        _serviceInterfaceId = value;
      }
    }

    private ISomeipServiceVersion _serviceInterfaceVersion;
    /// <summary>
    /// Optional; null omits SERVICE-INTERFACE-VERSION from the XML output and skips it during
    /// visiting.
    /// </summary>
    public ISomeipServiceVersion ServiceInterfaceVersion {
      get {
        return _serviceInterfaceVersion;
      }
      set {
        _serviceInterfaceVersion = value;
        // Re-parents the new version object; like VariationPoint, assigning null leaves the old
        // object's parent link untouched.
        if(value != null) ((IAutosarObjectBase)value).ParentElement = this;
      }
    }

    #endregion Implementation of ISomeipServiceInterfaceDeployment

    /// <summary>
    /// Returns the first child whose short name matches, searching own collections first, then
    /// Desc, AdminData, Introduction, Annotations and VariationPoint, or null if none matches. If
    /// an event deployment and an event group share a name, the event deployment wins.
    /// ServiceInterfaceRef and ServiceInterfaceVersion are not searched. Reading the four
    /// collection properties here creates any that do not exist yet.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject aroObject;
        aroObject = EventDeployments[shortName];
        if(aroObject != null) return aroObject;
        aroObject = FieldDeployments[shortName];
        if(aroObject != null) return aroObject;
        aroObject = MethodDeployments[shortName];
        if(aroObject != null) return aroObject;
        aroObject = EventGroups[shortName];
        if(aroObject != null) return aroObject;
        // Desc, AdminData and Introduction are optional base-class parts, so each is null-checked
        // before being searched.
        if(Desc != null) {
          aroObject = ((IAutosarObject)Desc)[shortName];
          if(aroObject != null) return aroObject;
        }
        if(AdminData != null) {
          aroObject = ((IAutosarObject)AdminData)[shortName];
          if(aroObject != null) return aroObject;
        }
        if(Introduction != null) {
          aroObject = ((IAutosarObject)Introduction)[shortName];
          if(aroObject != null) return aroObject;
        }
        aroObject = Annotations[shortName];
        if(aroObject != null) return aroObject;
        if(VariationPoint != null) {
          aroObject = ((IAutosarObject)VariationPoint)[shortName];
          if(aroObject != null) return aroObject;
        }
        return null;
      }
     }

     #region CreateXXX-Functions

    /// <summary>
    /// Replaces any existing variation point with a new one from the factory; going through the
    /// property setter gives it this object as parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Replaces any existing version object; the property setter parents it, and
    /// ReadElementsFromXml then lets it parse its element.
    /// </summary>
    public ISomeipServiceVersion CreateServiceInterfaceVersion()
    {
      ServiceInterfaceVersion = V4xxMain.Factory.CreateSomeipServiceVersion();
      return ServiceInterfaceVersion;
    }

    #endregion CreateXXX-Functions


    #region AcceptVisitor

    /// <summary>
    /// Visits this node and then its children one level deeper, in a fixed order. Each child is
    /// visited only while CurrentLevel is at most MaxLevel. With CurrentLevel 0 and MaxLevel 0,
    /// this node is visited, the level rises to 1, and no child qualifies. A deleted node is
    /// skipped together with all its children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if(IsDeleted) {
        return;
      }
      visitor.Visit(this, role);
      // Raising the level before visiting children makes every child's own AcceptVisitor see the
      // deeper level; the matching decrement at the end restores it for siblings.
      visitor.CurrentLevel++;
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        // Empty collections are skipped, so the visitor never receives a collection with no
        // members.
        if(((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(((ICollection<IAnnotation>)Annotations).Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(((ICollection<IServiceInterfaceDeployment_EventDeployment>)EventDeployments).Count > 0) ((IAutosarObjectBase)EventDeployments).AcceptVisitor(visitor, "EventDeployments");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(((ICollection<IServiceInterfaceDeployment_FieldDeployment>)FieldDeployments).Count > 0) ((IAutosarObjectBase)FieldDeployments).AcceptVisitor(visitor, "FieldDeployments");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(((ICollection<IServiceInterfaceDeployment_MethodDeployment>)MethodDeployments).Count > 0) ((IAutosarObjectBase)MethodDeployments).AcceptVisitor(visitor, "MethodDeployments");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        // The getter always returns an object, so the reference is visited whenever depth allows,
        // even when it has no target.
        if(ServiceInterfaceRef != null) ((IAutosarObjectBase)ServiceInterfaceRef).AcceptVisitor(visitor, "ServiceInterfaceRef");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(((ICollection<ISomeipEventGroup>)EventGroups).Count > 0) ((IAutosarObjectBase)EventGroups).AcceptVisitor(visitor, "EventGroups");
      }
      if(visitor.CurrentLevel <= visitor.MaxLevel) {
        if(ServiceInterfaceVersion != null) ((IAutosarObjectBase)ServiceInterfaceVersion).AcceptVisitor(visitor, "ServiceInterfaceVersion");
      }
      // Restores the depth that the caller saw, so the next sibling visited by the parent starts
      // from the same level.
      visitor.CurrentLevel--;
    }

    #endregion AcceptVisitor


    #region Type Descriptor
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Built once, on first access, and cached in a static field, so all instances share one
    /// descriptor holding the XSD name, base descriptor, realized interfaces and property list.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(SomeipServiceInterfaceDeployment));
          _typeDescriptor.XsdName = "SOMEIP-SERVICE-INTERFACE-DEPLOYMENT";
          _typeDescriptor.QualifiedName = "SomeipServiceInterfaceDeployment";
          _typeDescriptor.Description = "SOME/IP configuration settings for a ServiceInterface.";
          _typeDescriptor.RecommendedPackage = "ServiceInterfaceDeployments";
          // Chaining to the base descriptor lets the inherited properties be resolved there rather
          // than repeated in this list.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Each interface the class takes part in is listed by its helper's descriptor, so the
          // metadata can answer which interfaces the type implements.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Property descriptors come from the interface helpers by exact name, so these strings
          // must match the names those helpers register.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventDeployments"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldDeployments"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodDeployments"]);
          _typeDescriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventGroups"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceId"]);
          _typeDescriptor.PropertyDescriptors.Add(ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceVersion"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the shared static descriptor; it triggers the lazy build on first use.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion Type Descriptor

    #region IPropertyProvider

    /// <summary>
    /// Tries the base class first, then matches the name by exact, case-sensitive comparison. For a
    /// match it sets found and returns the value, which may itself be null, such as a missing
    /// VariationPoint. For an unknown name it returns null with found false, so callers must use
    /// found to tell the two cases apart.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) return result;

      if (propertyName == "VariationPoint") {
        found = true;
        return VariationPoint;
      }

      if (propertyName == "EventDeployments") {
        found = true;
        // Returns the live collection, created here if it did not exist, rather than a copy.
        return EventDeployments;
      }

      if (propertyName == "FieldDeployments") {
        found = true;
        return FieldDeployments;
      }

      if (propertyName == "MethodDeployments") {
        found = true;
        return MethodDeployments;
      }

      if (propertyName == "ServiceInterfaceRef") {
        found = true;
        return ServiceInterfaceRef;
      }

      if (propertyName == "EventGroups") {
        found = true;
        return EventGroups;
      }

      if (propertyName == "ServiceInterfaceId") {
        found = true;
        return ServiceInterfaceId;
      }

      if (propertyName == "ServiceInterfaceVersion") {
        found = true;
        return ServiceInterfaceVersion;
      }

      // Reached only when neither the base class nor any name above matched.
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once the base class or a name here handles the property, and false for an
    /// unknown name. Collection properties keep their collection object and replace its contents.
    /// For example, passing two event groups to "EventGroups" after three existed leaves exactly
    /// those two.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;

      if (propertyName == "VariationPoint") {
        // The value is converted with 'as', so a value of another type becomes null and clears the
        // variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "EventDeployments") {
        ((ICollection<IServiceInterfaceDeployment_EventDeployment>)EventDeployments).Clear();
        IEnumerator<IServiceInterfaceDeployment_EventDeployment> enumAutosarObjects1 = (value as IEnumerable<IServiceInterfaceDeployment_EventDeployment>).GetEnumerator();
        while (enumAutosarObjects1.MoveNext()) {
          IServiceInterfaceDeployment_EventDeployment autosarObject = enumAutosarObjects1.Current;
          ((ICollection<IServiceInterfaceDeployment_EventDeployment>)EventDeployments).Add(autosarObject);
        }
        return true;
      }

      if (propertyName == "FieldDeployments") {
        ((ICollection<IServiceInterfaceDeployment_FieldDeployment>)FieldDeployments).Clear();
        IEnumerator<IServiceInterfaceDeployment_FieldDeployment> enumAutosarObjects2 = (value as IEnumerable<IServiceInterfaceDeployment_FieldDeployment>).GetEnumerator();
        while (enumAutosarObjects2.MoveNext()) {
          IServiceInterfaceDeployment_FieldDeployment autosarObject = enumAutosarObjects2.Current;
          ((ICollection<IServiceInterfaceDeployment_FieldDeployment>)FieldDeployments).Add(autosarObject);
        }
        return true;
      }

      if (propertyName == "MethodDeployments") {
        ((ICollection<IServiceInterfaceDeployment_MethodDeployment>)MethodDeployments).Clear();
        IEnumerator<IServiceInterfaceDeployment_MethodDeployment> enumAutosarObjects3 = (value as IEnumerable<IServiceInterfaceDeployment_MethodDeployment>).GetEnumerator();
        while (enumAutosarObjects3.MoveNext()) {
          IServiceInterfaceDeployment_MethodDeployment autosarObject = enumAutosarObjects3.Current;
          ((ICollection<IServiceInterfaceDeployment_MethodDeployment>)MethodDeployments).Add(autosarObject);
        }
        return true;
      }

      if (propertyName == "ServiceInterfaceRef") {
        // The reference can only be changed through its own object, so setting it by name always
        // throws.
        throw new AutosarArgumentOutOfRangeException(@"Object reference property 'SomeipServiceInterfaceDeployment.ServiceInterfaceRef' is readonly.");
      }

      if (propertyName == "EventGroups") {
        ((ICollection<ISomeipEventGroup>)EventGroups).Clear();
        IEnumerator<ISomeipEventGroup> enumAutosarObjects10 = (value as IEnumerable<ISomeipEventGroup>).GetEnumerator();
        while (enumAutosarObjects10.MoveNext()) {
          ISomeipEventGroup autosarObject = enumAutosarObjects10.Current;
          ((ICollection<ISomeipEventGroup>)EventGroups).Add(autosarObject);
        }
        return true;
      }

      if (propertyName == "ServiceInterfaceId") {
        // Goes through the property setter, so the positive-integer check and validator report
        // apply here as well; a non-string value becomes null.
        ServiceInterfaceId = value as string;
        return true;
      }

      if (propertyName == "ServiceInterfaceVersion") {
        ServiceInterfaceVersion = value as ISomeipServiceVersion;
        return true;
      }
      return false;
    }
    #endregion IPropertyProvider

    #region Utils
    /// <summary>
    /// Detaches one child, or every child when given null. A non-null child is first emptied
    /// recursively and flagged as deleted, and then looked up in each slot in turn; the first slot
    /// that holds it is cleared and the method returns. A child found in no slot ends in the
    /// exception at the bottom.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null) {
        // Passing null to the child's own DeleteChild uses the same delete-everything rule, so the
        // whole subtree below the child is removed.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment)) {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
        LongName = null;
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
        Desc = null;
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
        AdminData = null;
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
        Introduction = null;
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation)) {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
        VariationPoint = null;
        if (objectToBeDeleted != null) return ;
      }

      // The 'as' cast yields null for an object of another type; that null is what Contains
      // receives.
      if (objectToBeDeleted == null || ((ICollection<IServiceInterfaceDeployment_EventDeployment>)EventDeployments).Contains(objectToBeDeleted as IServiceInterfaceDeployment_EventDeployment)) {
        ((IAutosarObjectBase)EventDeployments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || ((ICollection<IServiceInterfaceDeployment_FieldDeployment>)FieldDeployments).Contains(objectToBeDeleted as IServiceInterfaceDeployment_FieldDeployment)) {
        ((IAutosarObjectBase)FieldDeployments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || ((ICollection<IServiceInterfaceDeployment_MethodDeployment>)MethodDeployments).Contains(objectToBeDeleted as IServiceInterfaceDeployment_MethodDeployment)) {
        ((IAutosarObjectBase)MethodDeployments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || ((ICollection<ISomeipEventGroup>)EventGroups).Contains(objectToBeDeleted as ISomeipEventGroup)) {
        ((IAutosarObjectBase)EventGroups).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return ;
      }

      if (objectToBeDeleted == null || ServiceInterfaceVersion == objectToBeDeleted) {
        ServiceInterfaceVersion = null;
        // Returns in both cases: this is the last slot, so after the delete-everything pass
        // nothing remains to clear.
        return ;
      }
      // Reached only for a non-null object held by no slot; the service interface reference has no
      // branch here, so passing it also ends here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion Utils

    #region WriteAsXml

    /// <summary>
    /// Writes the base elements first and then this class's elements in schema order. Null single
    /// values, empty collections and an unset reference are left out. Each collection member is
    /// wrapped in the element name for its concrete kind.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      base.WriteElementsAsXml(xmlWriter);
      if(VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(((ICollection<IServiceInterfaceDeployment_EventDeployment>)EventDeployments).Count > 0) {
        xmlWriter.WriteStartElement("EVENT-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IServiceInterfaceDeployment_EventDeployment> enumEventDeployments = ((IEnumerable<IServiceInterfaceDeployment_EventDeployment>)EventDeployments).GetEnumerator();
        bool moveNext = enumEventDeployments.MoveNext();
        // Each inner loop writes one run of consecutive items of one kind. The outer loop repeats
        // while the last step advanced, which keeps collection order. For [SOME/IP, DDS], the
        // first pass writes the SOME/IP item and stops on the DDS one, and the second pass writes
        // the DDS item.
        while(moveNext) {
          // Cleared so the outer loop ends unless one of the inner loops below advances the
          // enumerator during this pass.
          moveNext = false;
          while(enumEventDeployments.Current is IDdsEventDeployment) {
            IDdsEventDeployment ddsEventDeployment = (IDdsEventDeployment)enumEventDeployments.Current;
            xmlWriter.WriteStartElement("DDS-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            ddsEventDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumEventDeployments.MoveNext();
          }
          while(enumEventDeployments.Current is ISomeipEventDeployment) {
            ISomeipEventDeployment someipEventDeployment = (ISomeipEventDeployment)enumEventDeployments.Current;
            xmlWriter.WriteStartElement("SOMEIP-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            someipEventDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumEventDeployments.MoveNext();
          }
          while(enumEventDeployments.Current is IUserDefinedEventDeployment) {
            IUserDefinedEventDeployment userDefinedEventDeployment = (IUserDefinedEventDeployment)enumEventDeployments.Current;
            xmlWriter.WriteStartElement("USER-DEFINED-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            userDefinedEventDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumEventDeployments.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if(((ICollection<IServiceInterfaceDeployment_FieldDeployment>)FieldDeployments).Count > 0) {
        xmlWriter.WriteStartElement("FIELD-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IServiceInterfaceDeployment_FieldDeployment> enumFieldDeployments = ((IEnumerable<IServiceInterfaceDeployment_FieldDeployment>)FieldDeployments).GetEnumerator();
        bool moveNext = enumFieldDeployments.MoveNext();
        // Same run-by-kind loop as for event deployments, over the DDS, SOME/IP and user-defined
        // field deployment kinds.
        while(moveNext) {
          moveNext = false;
          while(enumFieldDeployments.Current is IDdsFieldDeployment) {
            IDdsFieldDeployment ddsFieldDeployment = (IDdsFieldDeployment)enumFieldDeployments.Current;
            xmlWriter.WriteStartElement("DDS-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            ddsFieldDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumFieldDeployments.MoveNext();
          }
          while(enumFieldDeployments.Current is ISomeipFieldDeployment) {
            ISomeipFieldDeployment someipFieldDeployment = (ISomeipFieldDeployment)enumFieldDeployments.Current;
            xmlWriter.WriteStartElement("SOMEIP-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            someipFieldDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumFieldDeployments.MoveNext();
          }
          while(enumFieldDeployments.Current is IUserDefinedFieldDeployment) {
            IUserDefinedFieldDeployment userDefinedFieldDeployment = (IUserDefinedFieldDeployment)enumFieldDeployments.Current;
            xmlWriter.WriteStartElement("USER-DEFINED-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            userDefinedFieldDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumFieldDeployments.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if(((ICollection<IServiceInterfaceDeployment_MethodDeployment>)MethodDeployments).Count > 0) {
        xmlWriter.WriteStartElement("METHOD-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IServiceInterfaceDeployment_MethodDeployment> enumMethodDeployments = ((IEnumerable<IServiceInterfaceDeployment_MethodDeployment>)MethodDeployments).GetEnumerator();
        bool moveNext = enumMethodDeployments.MoveNext();
        // Method deployments have two kinds, SOME/IP and user-defined, so each pass has two inner
        // loops.
        while(moveNext) {
          moveNext = false;
          while(enumMethodDeployments.Current is ISomeipMethodDeployment) {
            ISomeipMethodDeployment someipMethodDeployment = (ISomeipMethodDeployment)enumMethodDeployments.Current;
            xmlWriter.WriteStartElement("SOMEIP-METHOD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            someipMethodDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumMethodDeployments.MoveNext();
          }
          while(enumMethodDeployments.Current is IUserDefinedMethodDeployment) {
            IUserDefinedMethodDeployment userDefinedMethodDeployment = (IUserDefinedMethodDeployment)enumMethodDeployments.Current;
            xmlWriter.WriteStartElement("USER-DEFINED-METHOD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
            userDefinedMethodDeployment.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumMethodDeployments.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // The getter never yields null, so in practice the TargetPath test decides: a reference with
      // no target writes no element.
      if(this.ServiceInterfaceRef != null && !string.IsNullOrEmpty(this.ServiceInterfaceRef.TargetPath)) {
        xmlWriter.WriteStartElement("SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ServiceInterfaceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if(((ICollection<ISomeipEventGroup>)EventGroups).Count > 0) {
        xmlWriter.WriteStartElement("EVENT-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<ISomeipEventGroup> enumEventGroups = ((IEnumerable<ISomeipEventGroup>)EventGroups).GetEnumerator();
        while(enumEventGroups.MoveNext()) {
          // Assumes every member is the concrete SomeipEventGroup class; a different
          // implementation of the interface would fail at this cast.
          SomeipEventGroup someipEventGroup = (SomeipEventGroup)enumEventGroups.Current;
          xmlWriter.WriteStartElement("SOMEIP-EVENT-GROUP", XmlFormatHelpers.ArNamespaceUrl);
          someipEventGroup.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the backing field: null omits the element, while an empty string is written as an
      // empty SERVICE-INTERFACE-ID element.
      if(_serviceInterfaceId != null) {
        xmlWriter.WriteStartElement("SERVICE-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.ServiceInterfaceId);
        xmlWriter.WriteEndElement();
      }
      if(ServiceInterfaceVersion != null) {
        xmlWriter.WriteStartElement("SERVICE-INTERFACE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        ServiceInterfaceVersion.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    #endregion WriteAsXml

    #region ReadFromXml

    /// <summary>
    /// Expects the reader on the first child element left after the base class has read its own.
    /// Each known element is tested once, in the order the writer emits them, so an element out of
    /// that order is not read here. After each element, Read() steps past its end tag, or past the
    /// element itself when it is empty, to reach the next sibling.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        // Creates a fresh variation point, parented through the setter, and then lets it parse the
        // element it is positioned on.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-DEPLOYMENTS") {
        // An empty <EVENT-DEPLOYMENTS/> has no end tag, so the item loop is skipped and the single
        // Read below moves past it.
        if(!xmlReader.IsEmptyElement) {
          // Moves from the wrapper's start tag onto its first child, where the dispatch loop
          // expects to begin.
          xmlReader.Read();
          while(true) {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-EVENT-DEPLOYMENT") {
              // New items are appended through the collection's factory method, so existing
              // entries are kept and read entries follow them.
              IDdsEventDeployment ddsEventDeployment = EventDeployments.AddNewDdsEventDeployment() as IDdsEventDeployment;
              ddsEventDeployment.ReadFromXml(xmlReader);
              // Steps past the item's closing tag so that the next test sees the following sibling
              // or the wrapper's end tag.
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-EVENT-DEPLOYMENT") {
              ISomeipEventDeployment someipEventDeployment = EventDeployments.AddNewSomeipEventDeployment() as ISomeipEventDeployment;
              someipEventDeployment.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-EVENT-DEPLOYMENT") {
              IUserDefinedEventDeployment userDefinedEventDeployment = EventDeployments.AddNewUserDefinedEventDeployment() as IUserDefinedEventDeployment;
              userDefinedEventDeployment.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "EVENT-DEPLOYMENTS")) {
              break;
            } else {
              // Any other node is passed to the shared handler, with the wrapper name for context.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-DEPLOYMENTS");
            }
          }
        }
        // Steps past the wrapper's end tag, or past the empty wrapper element, onto whatever
        // follows.
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-DEPLOYMENTS") {
        if(!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while(true) {
            // Same dispatch as for event deployments: one branch per field deployment kind, each
            // appending a new item that reads itself.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DDS-FIELD-DEPLOYMENT") {
              IDdsFieldDeployment ddsFieldDeployment = FieldDeployments.AddNewDdsFieldDeployment() as IDdsFieldDeployment;
              ddsFieldDeployment.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-FIELD-DEPLOYMENT") {
              ISomeipFieldDeployment someipFieldDeployment = FieldDeployments.AddNewSomeipFieldDeployment() as ISomeipFieldDeployment;
              someipFieldDeployment.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-FIELD-DEPLOYMENT") {
              IUserDefinedFieldDeployment userDefinedFieldDeployment = FieldDeployments.AddNewUserDefinedFieldDeployment() as IUserDefinedFieldDeployment;
              userDefinedFieldDeployment.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "FIELD-DEPLOYMENTS")) {
              break;
            } else {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-DEPLOYMENTS");
            }
          }
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-DEPLOYMENTS") {
        if(!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while(true) {
            // Only the SOME/IP and user-defined kinds are recognised; any other child goes to the
            // unexpected-node handler.
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-METHOD-DEPLOYMENT") {
              ISomeipMethodDeployment someipMethodDeployment = MethodDeployments.AddNewSomeipMethodDeployment() as ISomeipMethodDeployment;
              someipMethodDeployment.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-METHOD-DEPLOYMENT") {
              IUserDefinedMethodDeployment userDefinedMethodDeployment = MethodDeployments.AddNewUserDefinedMethodDeployment() as IUserDefinedMethodDeployment;
              userDefinedMethodDeployment.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "METHOD-DEPLOYMENTS")) {
              break;
            } else {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-DEPLOYMENTS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-REF") {
        // Reads into the lazily created reference object rather than replacing it, since the
        // property has no setter.
        ServiceInterfaceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUPS") {
        if(!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while(true) {
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-EVENT-GROUP") {
              // AddNew creates the group inside the collection; the group then parses its own
              // element.
              ISomeipEventGroup someipEventGroup = EventGroups.AddNew() as ISomeipEventGroup;
              someipEventGroup.ReadFromXml(xmlReader);
              xmlReader.Read();
            } else if(xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "EVENT-GROUPS")) {
              break;
            } else {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUPS");
            }
          }
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-ID") {
        // An empty element leaves the current id unchanged and is consumed by the Read below.
        if(!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          // Confirms that the reader is on a text node before its content is taken as the id.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INTERFACE-ID");
          // ReadContentAsString stops on the end tag, which the following Read steps past; the
          // value also passes through the setter's validation.
          ServiceInterfaceId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-VERSION") {
        // Replaces any existing version with a fresh object, parented through the setter, which
        // then parses this element.
        ServiceInterfaceVersion = CreateServiceInterfaceVersion();
        ServiceInterfaceVersion.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion ReadFromXml

  }
}
