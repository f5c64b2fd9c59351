//
// C#: DiagnosticMasterToSlaveEventMapping.cs
//
//   This is a generated file, don't edit it.
//

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;

using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element defines how a master diagnostic event can be mapped to a slave diagnostic event.
		///
		/// If for instance the function SafetyManagement controls the master diagnostic event this element describes how the function DistanceWarning on the unit SBC can react on it with the slave diagnostic event.
  /// </summary>
  /// <metaclass name="DiagnosticMasterToSlaveEventMapping">
  /// <package name="DiagnosticMappings" />
  /// <description><p>This meta-class provides the ability to map a master diagnostic event with a slave diagnostic event such that reporting of the master event with a given value also reports the slave event with the same value</p></description>
  /// <baseType name="AutosarIdentifiableObject" />
  /// </metaclass>
  public class DiagnosticMasterToSlaveEventMapping : AutosarIdentifiableObject, IDiagnosticMasterToSlaveEventMapping
  {
    /// <summary>
    /// The variation point is the only child held directly here that callers can replace or clear;
    /// the four references below are created on first read and never reassigned.
    /// </summary>
    private IVariationPoint _variationPoint = null;

    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef = null;

    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef = null;

    private IDiagnosticEventObjectRef _masterEventRef = null;

    private IDiagnosticEventObjectRef _slaveEventRef = null;

    static private ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DiagnosticMasterToSlaveEventMapping() {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public DiagnosticMasterToSlaveEventMapping(IAutosarObjectBase parent): base(parent) {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">Short name.</param>
    public DiagnosticMasterToSlaveEventMapping(string shortName): base(shortName) {
    }

		/// <summary>
		/// This element provides the ability to mark certain points in the AUTOSAR model as “variable”.This concept is called variation point.
		/// </summary>
		public IVariationPoint VariationPoint{
			get {
				return _variationPoint;
			}
			set {
				_variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// This attribute holds a reference to the SoftwareCluster containing the DiagnosticLink to be mapped with this mapping as the provider of the DiagnosticLink (server).
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef{
			// Lazily created on first read, so this getter never returns null, and reading it
			// creates the reference object.
			get
			{
				if (_providerSoftwareClusterRef == null){
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}

		/// <summary>
		/// This attribute holds a reference to the SoftwareCluster containing the DiagnosticLink to be mapped with this mapping as the requester of the DiagnosticLink (client).
		/// </summary>
		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef{
			get
			{
				if (_requesterSoftwareClusterRef == null){
					_requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _requesterSoftwareClusterRef;
			}
		}

		/// <summary>
		/// This attribute holds a reference to the DiagnosticEvent linked in the master function.
		/// </summary>
		public IDiagnosticEventObjectRef MasterEventRef{
			get
			{
				if (_masterEventRef == null){
					_masterEventRef = new DiagnosticEventObjectRef(this);
				}
				return _masterEventRef;
			}
		}

		/// <summary>
		/// This attribute holds a reference to the DiagnosticEvent to be linked to the same event status like the DiagnosticEvent referenced by masterEventRef.
		/// </summary>
		public IDiagnosticEventObjectRef SlaveEventRef{
			get
			{
				if (_slaveEventRef == null){
					_slaveEventRef = new DiagnosticEventObjectRef(this);
				}
				return _slaveEventRef;
			}
		}

    /// <summary>
    /// Determines a child with the given short name.
    /// </summary>
    /// <param name="shortName">Short name of child.</param>
    public override IAutosarReferrableObject this[string shortName] {
      get {
        IAutosarReferrableObject child;

        // Note: short name fragments are not children.

        if (Desc != null) {
          // Children are searched in a fixed order and the first non-null match wins, so a short
          // name found under Desc hides the same name further down the list.
          child = (Desc as IAutosarObject)[shortName];
          if (child != null) {
            return child;
          }
        }
        if (this.AdminData != null) {
          child = (this.AdminData as IAutosarObject)[shortName];
          if (child != null) {
            return child;
          }
        }
        if (Introduction != null) {
          child = (Introduction as IAutosarObject)[shortName];
          if (child != null) {
            return child;
          }
        }
        // Annotations is read without a null check, so this code relies on it never being null.
        child = Annotations[shortName];
        if (child != null) {
          return child;
        }
        if (this.VariationPoint != null) {
          child = (this.VariationPoint as IAutosarObject)[shortName];
          if (child != null) {
            return child;
          }
        }
        // The four reference properties are not searched, so a short name never resolves to one of
        // them.
        return null;
      }
    }

		/// <summary>
		/// Factory method.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property, not the field, makes the new variation point take
			// this object as its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}


    /// <summary>
    /// The <c>AcceptVisitor()</c> method is part of the visitor pattern. It provides
    /// recursion in the object hierarachy.
    /// </summary>
    /// <param name="visitor">The visitor object implementing the <see cref="IVisitor"/> interface.</param>
    /// <param name="role">Role string describing this object instance.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null) {
      // A deleted object and its whole subtree are skipped by visitors.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level goes up once before the children and back down once at the end; every child is
      // checked against MaxLevel at the same depth, so a limit that stops one child stops them
      // all.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // Reading these properties creates empty reference objects, so these null checks always pass
      // and visiting a mapping fills in all four references.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProviderSoftwareClusterRef != null)
        ProviderSoftwareClusterRef.AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && RequesterSoftwareClusterRef != null)
        RequesterSoftwareClusterRef.AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && MasterEventRef != null)
        MasterEventRef.AcceptVisitor(visitor, "MasterEventRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && SlaveEventRef != null)
        SlaveEventRef.AcceptVisitor(visitor, "SlaveEventRef");
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    static public ITypeDescriptor TypeDescriptor {
      get {
        // Built once and then cached for all instances. There is no locking, so two threads
        // reading it for the first time may each build a descriptor.
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticMasterToSlaveEventMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticMasterToSlaveEventMapping";
          _typeDescriptor.Description = @"This meta-class provides the ability to map a master diagnostic event with a slave diagnostic event such that reporting of the master event with a given value also reports the slave event with the same value";
          _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMasterToSlaveEventMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors come from the interface helpers, so their names must match the
          // strings in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMasterToSlaveEventMappingHelper.TypeDescriptor.PropertyDescriptors["MasterEventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMasterToSlaveEventMappingHelper.TypeDescriptor.PropertyDescriptors["SlaveEventRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor() {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a property. The method is used to display a property
    /// in the Autosar Explorer property grid.
    /// </summary>
    /// <param name="propertyName">The name of a property in the associated type descriptor.</param>
    /// <param name="found"><c>true</c> if the property was found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found) {
      // Base properties are looked up first, so a base property with the same name hides any of
      // the names below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found){
        return result;
      }
      if (propertyName == "VariationPoint") {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "ProviderSoftwareClusterRef") {
        found = true;
        return ProviderSoftwareClusterRef;
      }
      if (propertyName == "RequesterSoftwareClusterRef") {
        found = true;
        return RequesterSoftwareClusterRef;
      }
      if (propertyName == "MasterEventRef") {
        found = true;
        return MasterEventRef;
      }
      if (propertyName == "SlaveEventRef") {
        found = true;
        return SlaveEventRef;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property value. Called by the Autosar Explorer to display or change
    /// the property value.
    /// </summary>
    /// <param name="propertyName">The name of a property in the associated type descriptor.</param>
    /// <param name="value">The property value.</param>
    /// <returns>True, if the property value was successfully set.</returns>
    public override bool SetPropertyValue(string propertyName, object value) {
      if (base.SetPropertyValue(propertyName, value)){
        return true;
      }
      if (propertyName == "VariationPoint") {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      // The references can only be changed through the reference object itself, never replaced, so
      // the setter throws instead of returning false.
      if (propertyName == "ProviderSoftwareClusterRef") {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMasterToSlaveEventMapping.ProviderSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "RequesterSoftwareClusterRef") {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMasterToSlaveEventMapping.RequesterSoftwareClusterRef' is readonly.");
      }
      if (propertyName == "MasterEventRef") {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMasterToSlaveEventMapping.MasterEventRef' is readonly.");
      }
      if (propertyName == "SlaveEventRef") {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMasterToSlaveEventMapping.SlaveEventRef' is readonly.");
      }
      // Returning false tells the caller that the name is unknown to this type and its bases.
      return false;
    }

    /// <summary>
    /// Deletes the child with the given object reference or the enclosing collection
    /// object in which the object is placed. This method is only called by the parent
    /// object to trigger the deletion process and should never be explicitly called
    /// by clients.
    /// </summary>
    /// <param name="objectToBeDeleted">Child object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
      // The child empties its own subtree first, by receiving null, and is then flagged deleted,
      // so visitors skip it even while other objects still hold it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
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
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) {
        this.AdminData = null;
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
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) {
        this.VariationPoint = null;
        return;
      }
      // The references cannot be deleted through this method; passing one of them ends up here and
      // throws.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes elements and referenced attributes as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter) {
      base.WriteElementsAsXml(xmlWriter);
      if (this.VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) this.VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference with no target path is left out completely, so an unset reference, which the
      // getter has already created, never writes an empty element.
      if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)) {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)) {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MasterEventRef != null && !string.IsNullOrEmpty(MasterEventRef.TargetPath)) {
        xmlWriter.WriteStartElement("MASTER-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) MasterEventRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SlaveEventRef != null && !string.IsNullOrEmpty(SlaveEventRef.TargetPath)) {
        xmlWriter.WriteStartElement("SLAVE-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) SlaveEventRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads XML elements and referenced objects.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader) {
      base.ReadElementsFromXml(xmlReader);
      // Elements must come in this exact schema order; an element that is out of order is skipped
      // here and left for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
        // CreateVariationPoint already assigns the property, so this assignment sets it a second
        // time and changes nothing.
        this.VariationPoint = CreateVariationPoint();
        ((IXmlFormat) this.VariationPoint).ReadFromXml(xmlReader);
        // Moves past the element's end tag so the next check sees the following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF") {
        ((IXmlFormat) ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF") {
        ((IXmlFormat) RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MASTER-EVENT-REF") {
        ((IXmlFormat) MasterEventRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLAVE-EVENT-REF") {
        ((IXmlFormat) SlaveEventRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
