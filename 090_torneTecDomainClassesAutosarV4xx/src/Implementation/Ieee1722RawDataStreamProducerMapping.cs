/*
 * Models one mapping element of a model tree: it holds a variation point and a port instance
 * reference as owned child elements, four reference objects, and a list of socket option strings.
 * The name-based accessors, the visitor walk, child deletion and XML writing and reading all go
 * through the same properties. The reference objects and the option list are created by their
 * getters on first access, so any of these paths makes them exist. Child elements assigned through
 * the setters get this object as their parent. XML reading accepts the elements only in the fixed
 * order in which they are written.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class Ieee1722RawDataStreamProducerMapping : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IRawDataStreamMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IEthernetMacRawDataStreamMapping, IIeee1722RawDataStreamProducerMapping, IIeee1722RawDataStreamMapping, GalroDorPackage_Element
  {
		/// <summary>
		/// Owned child element, set through the property setter or CreateVariationPoint so that its
		/// parent link points here.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// This field and the other reference fields below stay null until their getters create the
		/// reference object with this object as its owner.
		/// </summary>
		private IRawDataStreamDeploymentObjectRef _deploymentRef;
		private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;
		private IProcessObjectRef _processRef;
		private IEthernetCommunicationConnectorObjectRef _localCommConnectorRef;
		/// <summary>
		/// Created empty on the first read of SocketOptions and then kept as the same list instance
		/// for the life of the object.
		/// </summary>
		private IList<string> _socketOptions;
		private IIeee1722TpConnectionObjectRef _ieee1722StreamRef;

		/// <summary>
		/// Each constructor only forwards to the base class. The children and references start
		/// unset and are filled later by the setters, the lazy getters or the XML reader.
		/// </summary>
		public Ieee1722RawDataStreamProducerMapping() : base()
		{}

		public Ieee1722RawDataStreamProducerMapping(IAutosarObjectBase parent) : base(parent)
		{}

		public Ieee1722RawDataStreamProducerMapping(string shortName) : base(shortName)
		{}


    /// <summary>
    /// Gets/sets the 'VARIATION-POINT' element.
    /// Child element of this object.
    /// </summary>
    /// <value>The element to set.</value>
    public IVariationPoint VariationPoint
		{
		  get
		  {
		    return _variationPoint;
		  }
		  set
		  {
		    _variationPoint = value;
		    // The parent link is set only for a non-null value. Assigning null drops the field and
		    // leaves the previous child's ParentElement as it was.
		    if (value != null) value.ParentElement = this;
		  }
		}


    /// <summary>
    /// Gets the 'DEPLOYMENT-REF' reference.
    /// Auto-created instance, if non-existing.
    /// Forward reference.
    /// </summary>
    /// <value>The reference.</value>
    public IRawDataStreamDeploymentObjectRef DeploymentRef
		{
		  get
		  {
		    // The getter never returns null. The first call creates the reference, so callers can
		    // read or fill it without checking first.
		    if (_deploymentRef == null)
		      _deploymentRef = new RawDataStreamDeploymentObjectRef(this);
		    return _deploymentRef;
		  }
		}


    /// <summary>
    /// Gets/sets the 'PORT-PROTOTYPE-IREF' element.
    /// Child element of this object.
    /// </summary>
    /// <value>The element to set.</value>
    public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
		{
		  get
		  {
		    return _portPrototypeIref;
		  }
		  set
		  {
		    _portPrototypeIref = value;
		    // Same parent rule as VariationPoint: a non-null instance reference is reparented to
		    // this mapping.
		    if (value != null) value.ParentElement = this;
		  }
		}


    /// <summary>
    /// Gets the 'PROCESS-REF' reference.
    /// Auto-created instance, if non-existing.
    /// Forward reference.
    /// </summary>
    /// <value>The reference.</value>
    public IProcessObjectRef ProcessRef
		{
		  get
		  {
		    // Created on demand like DeploymentRef. Any read of this property, including one from
		    // the visitor or the XML writer, creates the object.
		    if (_processRef == null)
		      _processRef = new ProcessObjectRef(this);
		    return _processRef;
		  }
		}


    /// <summary>
    /// Gets the 'LOCAL-COMM-CONNECTOR-REF' reference.
    /// Auto-created instance, if non-existing.
    /// Forward reference.
    /// </summary>
    /// <value>The reference.</value>
    public IEthernetCommunicationConnectorObjectRef LocalCommConnectorRef
		{
		  get
		  {
		    if (_localCommConnectorRef == null)
		      _localCommConnectorRef = new EthernetCommunicationConnectorObjectRef(this);
		    return _localCommConnectorRef;
		  }
		}


    /// <summary>
    /// Gets the 'SOCKET-OPTIONS' sub element list.
    /// </summary>
    /// <value>The list.</value>
    public IList<string/*SOCKET-OPTION*/> SocketOptions 
		{ 
		  get 
		  { 
		    // An unused mapping therefore reports an empty list, not null. Callers may add to the
		    // returned list directly.
		    if (_socketOptions == null)
		    {
		      _socketOptions = new List<string>();
		    }
		    return _socketOptions; 
		  } 
		}


    /// <summary>
    /// Gets the 'IEEE-1722-STREAM-REF' reference.
    /// Auto-created instance, if non-existing.
    /// Forward reference.
    /// </summary>
    /// <value>The reference.</value>
    public IIeee1722TpConnectionObjectRef Ieee1722StreamRef
		{
		  get
		  {
		    // Lazily created with this mapping as its owner, so it is never null once read.
		    if (_ieee1722StreamRef == null)
		      _ieee1722StreamRef = new Ieee1722TpConnectionObjectRef(this);
		    return _ieee1722StreamRef;
		  }
		}


    /// <summary>
    /// Indexed access to all child elements.
    /// </summary>
    public override IAutosarReferrableObject this [string shortName]
		{
		  get
		  {
		    IAutosarReferrableObject obj;

		    // Looks up the name in the owned children in a fixed order and returns the first
		    // match. For example, a name that both Desc and Annotations resolve comes from Desc.
		    // The reference objects and socket options are not searched.
		    obj = Desc?[shortName];
		    if (obj != null) return obj;

		    obj = AdminData?[shortName];
		    if (obj != null) return obj;

		    obj = Introduction?[shortName];
		    if (obj != null) return obj;

		    // Annotations is used without a null check, unlike the optional children around it.
		    obj = Annotations[shortName];
		    if (obj != null) return obj;

		    obj = VariationPoint?[shortName];
		    if (obj != null) return obj;

		    // Null means no searched child resolved the name.
		    return null;
		  }
		}

    /// <summary>
    /// Creates the VariationPoint.
    /// </summary>
    /// <returns>The created VariationPoint.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // The property setter sets the new element's parent. The getter then returns that same
      // instance.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates the PortPrototypeIref.
    /// </summary>
    /// <returns>The created PortPrototypeIref.</returns>
    public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
    {
      // Replaces any existing instance reference with a fresh one from the factory. The setter
      // reparents it to this mapping.
      PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return PortPrototypeIref;
    }

		/// <summary>
    /// Accepts the given visitor for this object and its child elements.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped. Even the visitor's Visit call for this
      // node is not made.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      // The depth goes up before any child is visited, and every child is checked against
      // MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, which is
      // above 0, so only this object itself is visited.
      visitor.CurrentLevel += 1;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
          LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
          AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Because the getter creates the reference, this check always passes. Visiting therefore
        // creates and visits the reference object even if it was never set.
        if (DeploymentRef != null)
          DeploymentRef.AcceptVisitor(visitor, "DeploymentRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (PortPrototypeIref != null)
          PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ProcessRef != null)
          ProcessRef.AcceptVisitor(visitor, "ProcessRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LocalCommConnectorRef != null)
          LocalCommConnectorRef.AcceptVisitor(visitor, "LocalCommConnectorRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Ieee1722StreamRef != null)
          Ieee1722StreamRef.AcceptVisitor(visitor, "Ieee1722StreamRef");
      }
      // The depth is restored so that the caller's later siblings are checked at the original
      // level.
      visitor.CurrentLevel -= 1;

    }

    /// <summary>
    /// Shared by all instances and filled in on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the ITypeDescriptor instance for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built only while the field is null. Later reads return the same cached
        // instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(Ieee1722RawDataStreamProducerMapping));
          _typeDescriptor.XsdName = "IEEE-1722-RAW-DATA-STREAM-PRODUCER-MAPPING";
          _typeDescriptor.QualifiedName = "IEEE1722RawDataStreamProducerMapping";
          _typeDescriptor.Description = @"This meta-class represents the ability to map a producer PortPrototype to an Ethernet-Mac-layer IEEE1722 based communication. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = @"RawDataStreamingMappings";
          // Links to the base class descriptor so that inherited metadata is reached through it,
          // not copied here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"candidate";
          // The realized interface descriptors are registered one by one, from the most specific
          // mapping interface to the general base interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamProducerMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken by name from the interface helpers that declare
          // them, so this type reuses their definitions. A name missing from a helper's descriptor
          // collection would fail here on first access.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["DeploymentRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["LocalCommConnectorRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["SocketOptions"]);
          _typeDescriptor.PropertyDescriptors.Add(IIeee1722RawDataStreamProducerMappingHelper.TypeDescriptor.PropertyDescriptors["Ieee1722StreamRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the ITypeDescriptor instance for this type.
    /// </summary>
    /// <returns>Returns the ITypeDescriptor instance for this type. Just a convenient wrapper for the property TypeDescriptor.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so an instance reports the same metadata as the
      // type.
      return TypeDescriptor;
    }


    /// <summary>
    /// Gets the property value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">out parameter. It is set to true, if the property name was recognized.</param>
    /// <returns>Returns the property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object rc;
      // The base class is asked first. A name it recognises is answered there and never reaches
      // the checks below.
      rc = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return rc;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "DeploymentRef")
      {
        found = true;
        // Reading a reference property through this path creates the reference object if it was
        // not there yet.
        return DeploymentRef;
      }
      if (propertyName == "PortPrototypeIref")
      {
        found = true;
        return PortPrototypeIref;
      }
      if (propertyName == "ProcessRef")
      {
        found = true;
        return ProcessRef;
      }
      if (propertyName == "LocalCommConnectorRef")
      {
        found = true;
        return LocalCommConnectorRef;
      }
      if (propertyName == "SocketOptions")
      {
        found = true;
        // Returns the live list, not a copy. Changes made by the caller change this object.
        return SocketOptions;
      }
      if (propertyName == "Ieee1722StreamRef")
      {
        found = true;
        return Ieee1722StreamRef;
      }
      // Unknown names leave found false and yield null, so callers must tell a missing property
      // from a null value by found.
      found = false;

      return null;
    }

    /// <summary>
    /// Sets the property value of the given property.
    /// </summary>
    /// <param name="propertyName">The name of the property to set/update.</param>
    /// <param name="value">The value to set for the given property.</param>
    /// <returns>Returns false, if the given property name is not known.</returns>
    public override bool SetPropertyValue (string propertyName, object value)
    {
      // Base class properties take priority, as in GetPropertyValue.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        // The 'as' cast turns a value of the wrong type into null, so such a value clears the
        // variation point and still reports success.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "DeploymentRef") 
      { 
		      // Reference properties have no setter. Naming one here raises an exception instead
		      // of returning false.
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamProducerMapping.DeploymentRef' is readonly.");
      }
      if (propertyName == "PortPrototypeIref")
      {
        PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
        return true;
      }
      if (propertyName == "ProcessRef") 
      { 
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamProducerMapping.ProcessRef' is readonly.");
      }
      if (propertyName == "LocalCommConnectorRef") 
      { 
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamProducerMapping.LocalCommConnectorRef' is readonly.");
      }
      if (propertyName == "SocketOptions") 
      { 
		      // The existing list is emptied and refilled in place, so the instance returned by
		      // SocketOptions stays the same. For example, setting {"x","y"} over {"a"} leaves
		      // exactly "x" and "y".
		      SocketOptions.Clear();
		      IEnumerable<string>  sublist = value as IEnumerable<string>;
		      foreach (string item in sublist)
		      { 
		        SocketOptions.Add(item);
		      }
		      return true;
      }
      if (propertyName == "Ieee1722StreamRef") 
      { 
		      throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722RawDataStreamProducerMapping.Ieee1722StreamRef' is readonly.");
      }
      // False tells the caller that neither the base class nor this type knows the name.
      return false;
    }

    /// <summary>
    /// Deletes the given child element or the object itself.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted or null. If this object is null, the object itself shall be deleted (if possible).</param>
    /// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent. The object could not be deleted.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target first deletes its own children, called with null, and is then marked deleted
      // before it is unlinked below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument passes every condition in turn and clears all children. A given object
      // stops at the first slot that holds it.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      // This is the last owned child. With a null argument the method returns here after
      // everything has been cleared. Reference objects and socket options are not matched by any
      // condition, so passing one of them falls through to the exception.
      if ((objectToBeDeleted == null) || (PortPrototypeIref == objectToBeDeleted))
      {
        PortPrototypeIref = null;
        return;
      }
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes the element content of this element as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first, so the elements below follow them in
      // the output.
      base.WriteElementsAsXml(xmlWriter);

      // Element 'VARIATION-POINT' with type 'VariationPoint'.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Element 'DEPLOYMENT-REF' of type 'RawDataStreamDeploymentObjectRef (xsd:IDREF)'. 
      if ((DeploymentRef != null) && (!string.IsNullOrEmpty(DeploymentRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        DeploymentRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Element 'PORT-PROTOTYPE-IREF' with type 'RPortPrototypeInExecutableInstanceRef'.
      if (PortPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        PortPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Element 'PROCESS-REF' of type 'ProcessObjectRef (xsd:IDREF)'. 
      if ((ProcessRef != null) && (!string.IsNullOrEmpty(ProcessRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Element 'LOCAL-COMM-CONNECTOR-REF' of type 'EthernetCommunicationConnectorObjectRef (xsd:IDREF)'. 
      if ((LocalCommConnectorRef != null) && (!string.IsNullOrEmpty(LocalCommConnectorRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("LOCAL-COMM-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
        LocalCommConnectorRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Element 'SOCKET-OPTIONS' is a sub element list with head container.
      if (SocketOptions.Count > 0)
      {
        xmlWriter.WriteStartElement("SOCKET-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (string item in SocketOptions)
        {
          xmlWriter.WriteStartElement("SOCKET-OPTION", XmlFormatHelpers.ArNamespaceUrl);
          xmlWriter.WriteString(item);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // Element 'IEEE-1722-STREAM-REF' of type 'Ieee1722TpConnectionObjectRef (xsd:IDREF)'. 
      if ((Ieee1722StreamRef != null) && (!string.IsNullOrEmpty(Ieee1722StreamRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("IEEE-1722-STREAM-REF", XmlFormatHelpers.ArNamespaceUrl);
        Ieee1722StreamRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    /// <summary>
    /// Reads the element content of this element from the given XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml (System.Xml.XmlReader xmlReader)
    {
      // The base class consumes the inherited elements first. Each block below then tests whether
      // the current node is the next expected element, so the elements must appear in the same
      // order as the writer emits them. An element that appears out of order is not matched by a
      // later block.
      base.ReadElementsFromXml(xmlReader);

      // Element 'VARIATION-POINT' with type 'VariationPoint'.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already assigns the property, so this assignment sets the same
        // instance again. The new child then reads its own content.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Moves the reader past the element just read, so the next block sees the following
        // sibling.
        xmlReader.Read();
      }

      // Element 'DEPLOYMENT-REF' of type 'RawDataStreamDeploymentObjectRef (xsd:IDREF)'. 
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DEPLOYMENT-REF"))
      {
        // The reference getter supplies the instance, so the reference is filled in place and
        // never replaced.
        DeploymentRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Element 'PORT-PROTOTYPE-IREF' with type 'RPortPrototypeInExecutableInstanceRef'.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-IREF"))
      {
        PortPrototypeIref = CreatePortPrototypeIref();
        PortPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Element 'PROCESS-REF' of type 'ProcessObjectRef (xsd:IDREF)'. 
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF"))
      {
        ProcessRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Element 'LOCAL-COMM-CONNECTOR-REF' of type 'EthernetCommunicationConnectorObjectRef (xsd:IDREF)'. 
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-COMM-CONNECTOR-REF"))
      {
        LocalCommConnectorRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Element 'SOCKET-OPTIONS' is a sub element list with head container.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-OPTIONS"))
      {
        // An empty SOCKET-OPTIONS element has no children and no end tag, so only the final Read
        // below is needed to move past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while(true)
          {
            // Options read here are appended to whatever the list already holds. They do not
            // replace it.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-OPTION"))
            {
              // An empty SOCKET-OPTION element yields an empty string. A non-empty one steps into
              // its content and reads it as text. For example, an element with text "a" followed
              // by an empty one adds "a" and then an empty string.
              string value = String.Empty;
              if (!xmlReader.IsEmptyElement)
              {
                xmlReader.Read();
                value = xmlReader.ReadContentAsString();
              }
              SocketOptions.Add(value);
              // Moves past the end tag or the empty element, on to the next option or the
              // container's end tag.
              xmlReader.Read();
            }
	        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && ((xmlReader.LocalName == "SOCKET-OPTIONS")))
	          break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-OPTIONS");
          }
        }
        // Moves past either the container's end tag or the empty container element, to the next
        // sibling.
        xmlReader.Read();
      }

      // Element 'IEEE-1722-STREAM-REF' of type 'Ieee1722TpConnectionObjectRef (xsd:IDREF)'. 
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IEEE-1722-STREAM-REF"))
      {
        // The last optional element. It is filled into the lazily created reference, like the
        // other reference elements.
        Ieee1722StreamRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }
  }
}
