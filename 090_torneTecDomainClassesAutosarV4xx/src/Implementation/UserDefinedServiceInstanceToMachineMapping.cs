/*
 * Holds one model element that links service instance references to a communication connector
 * reference and to secure-communication property references, with an optional variation point.
 * Every reference and reference collection is created on first read of its property, with this
 * object as parent, so the getters never return null. The visitor walk, property access by name,
 * XML writing and deletion go through those getters. XML is written and read in one fixed child
 * order after the base class's own elements, and the reader advances one node past each block it
 * consumes. A static type descriptor, built once and shared by all instances, describes the
 * element and its properties for access by name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary> 
    /// This meta-class allows to map UserDefinedServiceInstances to a CommunicationConnector of a Machine.
    /// </summary>
    public  class UserDefinedServiceInstanceToMachineMapping : AutosarIdentifiableObject, IUserDefinedServiceInstanceToMachineMapping
    {
      /// <summary>
      /// Assigned only by the VariationPoint setter, which also makes this object the parent of any
      /// non-null value.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Stays null until CommunicationConnectorRef is first read, which creates it with this
      /// object as parent.
      /// </summary>
      private ICommunicationConnectorObjectRef _communicationConnectorRef;
      /// <summary>
      /// This and the next three fields are filled on the first read of their properties, in the
      /// same way.
      /// </summary>
      private ISecOcSecureComPropsObjectRefCollection _secOcComPropsForMulticastRefs;
      private ISecureComPropsObjectRef _secureComPropsForTcpRef;
      private ISecureComPropsObjectRef _secureComPropsForUdpRef;
      private IAdaptivePlatformServiceInstanceObjectRefCollection _serviceInstanceRefs;
      
      /// <summary>
      /// Shared by every instance; stays null until the TypeDescriptor property first builds it.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
    
      /// <summary>
      /// None of the constructors creates child objects; references and collections appear only
      /// when their properties are first read.
      /// </summary>
      public UserDefinedServiceInstanceToMachineMapping()
      {
      }
      
      public UserDefinedServiceInstanceToMachineMapping(IAutosarObjectBase parent) : base(parent)
      {
      }
      
      public UserDefinedServiceInstanceToMachineMapping(string shortName) : base(shortName)
      {
      }
      
      public IVariationPoint VariationPoint
      {
        get
        {
          return _variationPoint;
        }
        set
        {
          // Null just clears the field; a non-null value gets this object as its ParentElement, so
          // it can navigate back to its owner.
          _variationPoint = value;
          if (value != null)
          {
            value.ParentElement = this;
          }
        }
      }
      
      public ICommunicationConnectorObjectRef CommunicationConnectorRef
      {
        get
        {
          // Creating the reference on demand lets callers and the XML reader fill it in place
          // without a setter, which is why SetPropertyValue rejects writes to it.
          if (_communicationConnectorRef == null)
          {
            _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
          }
          return _communicationConnectorRef;
        }
      }
      
      public ISecOcSecureComPropsObjectRefCollection SecOcComPropsForMulticastRefs
      {
        get
        {
          if (_secOcComPropsForMulticastRefs == null)
          {
            _secOcComPropsForMulticastRefs = new SecOcSecureComPropsObjectRefCollection(this);
          }
          return _secOcComPropsForMulticastRefs;
        }
      }
      
      public ISecureComPropsObjectRef SecureComPropsForTcpRef
      {
        get
        {
          if (_secureComPropsForTcpRef == null)
          {
            _secureComPropsForTcpRef = new SecureComPropsObjectRef(this);
          }
          return _secureComPropsForTcpRef;
        }
      }
      
      public ISecureComPropsObjectRef SecureComPropsForUdpRef
      {
        get
        {
          if (_secureComPropsForUdpRef == null)
          {
            _secureComPropsForUdpRef = new SecureComPropsObjectRef(this);
          }
          return _secureComPropsForUdpRef;
        }
      }
      
      public IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs
      {
        get
        {
          if (_serviceInstanceRefs == null)
          {
            _serviceInstanceRefs = new AdaptivePlatformServiceInstanceObjectRefCollection(this);
          }
          return _serviceInstanceRefs;
        }
      }
      
      /// <summary>
      /// Looks up a referrable object by short name in Desc, AdminData, Introduction, Annotations
      /// and VariationPoint, in that order, and returns the first hit. A name found in Desc
      /// therefore hides the same name further down the chain.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        get
        {
          IAutosarReferrableObject found;
          
          if (Desc != null)
          {
            found = ((IAutosarObject) Desc)[shortName];
            if (found != null)
            {
              return found;
            }
          }
          
          if (this.AdminData != null)
          {
            found = ((IAutosarObject) this.AdminData)[shortName];
            if (found != null)
            {
              return found;
            }
          }
          
          if (Introduction != null)
          {
            found = ((IAutosarObject) Introduction)[shortName];
            if (found != null)
            {
              return found;
            }
          }
          
          // Annotations is searched without a null check, unlike the other children above.
          found = Annotations[shortName];
          if (found != null)
          {
            return found;
          }
          
          if (this.VariationPoint != null)
          {
            found = ((IAutosarObject) this.VariationPoint)[shortName];
            if (found != null)
            {
              return found;
            }
          }
          
          // No child matched; the reference properties and collections are never searched by name.
          return null;
        }
      }
      
      /// <summary>
      /// Goes through the setter, so the new variation point is parented to this object, and any
      /// earlier one is replaced.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
        this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return this.VariationPoint;
      }
      
      /// <summary>
      /// Visits this object first, then each non-empty child one level deeper under its property
      /// name as the role. The visit stops at deleted objects, so nothing below them is visited
      /// either. With CurrentLevel 0 and MaxLevel 0, for example, this object is visited, the level
      /// becomes 1, and every child check fails.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, String role = null)
      {
        if (IsDeleted)
        {
          return;
        }
        visitor.Visit(this, role);
        
        visitor.CurrentLevel++;
        
        // Each child re-checks the depth limit, so a visitor that changes MaxLevel during a visit
        // affects the remaining children.
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
        {
          ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
        {
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
        {
          ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
        {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
        {
          ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
        
        // Reading the property creates the reference if it is absent, so this check passes and the
        // reference is visited even when it has no target.
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CommunicationConnectorRef != null))
        {
          ((IAutosarObjectBase)CommunicationConnectorRef).AcceptVisitor(visitor, "CommunicationConnectorRef");
        }
        
        // Collections are visited only when they hold items; reading the property here still
        // creates an empty collection.
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SecOcComPropsForMulticastRefs.Count > 0))
        {
          ((IAutosarObjectBase)SecOcComPropsForMulticastRefs).AcceptVisitor(visitor, "SecOcComPropsForMulticastRefs");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SecureComPropsForTcpRef != null))
        {
          ((IAutosarObjectBase)SecureComPropsForTcpRef).AcceptVisitor(visitor, "SecureComPropsForTcpRef");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SecureComPropsForUdpRef != null))
        {
          ((IAutosarObjectBase)SecureComPropsForUdpRef).AcceptVisitor(visitor, "SecureComPropsForUdpRef");
        }
        
        if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ServiceInstanceRefs.Count > 0))
        {
          ((IAutosarObjectBase)ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
        }
       
        // Restores the depth, so the caller checks its next child against the same level it used
        // before this call.
        visitor.CurrentLevel--;
      }
      
      /// <summary>
      /// Built on first access and cached in the static field. The base descriptor is
      /// AutosarIdentifiableObject's. Property descriptors are taken by name from the interface
      /// helpers, so those names must exist there. They are listed in the same order in which
      /// WriteElementsAsXml writes the elements.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UserDefinedServiceInstanceToMachineMapping));
            // The XML element name under which this type is serialized.
            _typeDescriptor.XsdName = "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPING";
            _typeDescriptor.QualifiedName = "UserDefinedServiceInstanceToMachineMapping";
            _typeDescriptor.Description = "This meta-class allows to map UserDefinedServiceInstances to a CommunicationConnector of a Machine.";
            _typeDescriptor.RecommendedPackage = "ServiceInstanceToMachineMappings";
            _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
            _typeDescriptor.LifeCycleStatus = "valid";
            
            // Interfaces this type realizes, recorded so the type can be matched against any of
            // them.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedServiceInstanceToMachineMappingHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor);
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
            
            _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecOcComPropsForMulticastRefs"]);
            _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForTcpRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["SecureComPropsForUdpRef"]);
            _typeDescriptor.PropertyDescriptors.Add(IServiceInstanceToMachineMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
          }
          
          return _typeDescriptor;
        }
      }
      
      /// <summary>
      /// Every instance returns the one shared static descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
        return UserDefinedServiceInstanceToMachineMapping.TypeDescriptor;
      }
      
      /// <summary>
      /// Asks the base class first, so an inherited property name resolves there and never reaches
      /// the checks below. found is set separately from the result, so an unset VariationPoint
      /// gives found true and a null result. Asking for a reference name creates that reference.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
        object result = base.GetPropertyValue(propertyName, ref found);
        if (found == true)
        {
          return result;
        }
        
        if (propertyName == "VariationPoint")
        {
          found = true;
          return this.VariationPoint;
        }
        
        if (propertyName == "CommunicationConnectorRef")
        {
          found = true;
          return CommunicationConnectorRef;
        }
        
        if (propertyName == "SecOcComPropsForMulticastRefs")
        {
          found = true;
          return SecOcComPropsForMulticastRefs;
        }
        
        if (propertyName == "SecureComPropsForTcpRef")
        {
          found = true;
          return SecureComPropsForTcpRef;
        }
        
        if (propertyName == "SecureComPropsForUdpRef")
        {
          found = true;
          return SecureComPropsForUdpRef;
        }
        
        if (propertyName == "ServiceInstanceRefs")
        {
          found = true;
          return ServiceInstanceRefs;
        }
        
        // An unknown name reports found false, so callers can tell it apart from a known property
        // whose value is null.
        found = false;
        
        return null;
      }
      
      
      /// <summary>
      /// Returns true when the name is handled and false when it is unknown. The base class is
      /// tried first. Single references throw, because only the object created by their getter
      /// exists; change their target through that object instead. Collections are cleared and
      /// refilled from the given enumerable.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
        if (base.SetPropertyValue(propertyName, value))
        {
          return true;
        }
        
        if (propertyName == "VariationPoint")
        {
          // The as cast turns a value of any other type into null, which clears the variation
          // point.
          this.VariationPoint = value as IVariationPoint;
          return true;
        }
        
        if (propertyName == "CommunicationConnectorRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedServiceInstanceToMachineMapping.CommunicationConnectorRef' is readonly.");
        }
        
        if (propertyName == "SecOcComPropsForMulticastRefs")
        {
          // Clearing first makes the given sequence replace the current items rather than add to
          // them.
          SecOcComPropsForMulticastRefs.Clear();
          
          // The value must be an enumerable of ISecOcSecureComPropsObjectRef; each item is added
          // in enumeration order.
          IEnumerator<ISecOcSecureComPropsObjectRef> enumerator = (value as IEnumerable<ISecOcSecureComPropsObjectRef>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            ISecOcSecureComPropsObjectRef multicastRef = enumerator.Current;
            SecOcComPropsForMulticastRefs.Add(multicastRef);
          }
          return true;
        }
        
        if (propertyName == "SecureComPropsForTcpRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedServiceInstanceToMachineMapping.SecureComPropsForTcpRef' is readonly.");
        }
        
        if (propertyName == "SecureComPropsForUdpRef")
        {
          throw new AutosarArgumentOutOfRangeException("Object reference property 'UserDefinedServiceInstanceToMachineMapping.SecureComPropsForUdpRef' is readonly.");
        }
        
        if (propertyName == "ServiceInstanceRefs")
        {
          // Same replace-by-clear rule as the multicast references, for service instance
          // references.
          ServiceInstanceRefs.Clear();
          
          IEnumerator<IAdaptivePlatformServiceInstanceObjectRef> enumerator = (value as IEnumerable<IAdaptivePlatformServiceInstanceObjectRef>).GetEnumerator();
          while (enumerator.MoveNext())
          {
            IAdaptivePlatformServiceInstanceObjectRef serviceInstanceRef = enumerator.Current;
            ServiceInstanceRefs.Add(serviceInstanceRef);
          }
          return true;
        }
        
        return false;
      }
      
      /// <summary>
      /// Before a given child is unlinked, DeleteChild(null) is called on it, which empties its own
      /// subtree, and it is then flagged IsDeleted so visitors skip it. The chain then finds the
      /// slot that holds the child and clears that slot.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
        if (objectToBeDeleted != null)
        {
          // Passing null makes the child delete all of its own children before it is flagged.
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
        
        // A null argument deletes every child: each branch below runs for it, and only the last one returns.
        if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        {
          ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
          // Once a given child has been removed from its slot, the method returns, so the later
          // checks and the throw are not reached.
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
        if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
        {
          this.AdminData = null;
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
        {
          Introduction = null;
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
        {
          ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        // The reference collections are matched by membership; the single reference properties
        // have no branch in this chain.
        if (objectToBeDeleted == null || SecOcComPropsForMulticastRefs.Contains(objectToBeDeleted as ISecOcSecureComPropsObjectRef))
        {
          ((IAutosarObjectBase)SecOcComPropsForMulticastRefs).DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAdaptivePlatformServiceInstanceObjectRef))
        {
          ((IAutosarObjectBase)ServiceInstanceRefs).DeleteChild(objectToBeDeleted);
          if (objectToBeDeleted != null) return;
        }
        // Checked last; with a null argument the chain always ends here, clearing the variation
        // point without throwing.
        if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
        {
          this.VariationPoint = null;
        }
        
        else
        {
          // Reached only when the object is none of the children listed here. The single reference
          // properties are not handled in this chain.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
      }
      
      /// <summary>
      /// The base class writes the inherited elements first; this method then appends its own
      /// children in the order ReadElementsFromXml expects. A reference is written only when its
      /// TargetPath is set, and a collection only when it has items, so no empty element or wrapper
      /// is written. Every element uses the namespace in XmlFormatHelpers.ArNamespaceUrl.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter) 
      {
        base.WriteElementsAsXml(xmlWriter);
        
        if (this.VariationPoint != null)
        {
          xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
          this.VariationPoint.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        // The getter creates the reference, so the null test always passes; an empty or null
        // TargetPath is what leaves the element out.
        if (CommunicationConnectorRef != null && !string.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
        {
          // Note: This object is of type IObjectReference.
          // It must either be a child of any object or has to be optional, if it is the last child element.
          // Alternatively its schema has to support an empty element.
          xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
          CommunicationConnectorRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        if (SecOcComPropsForMulticastRefs.Count > 0)
        {
          // Note: This object is of type AtpWrapperBase and has to have at least one child.
          xmlWriter.WriteStartElement("SEC-OC-COM-PROPS-FOR-MULTICAST-REFS", XmlFormatHelpers.ArNamespaceUrl);
          
          // Each item gets its own singular element inside the plural wrapper; two references give
          // one wrapper holding two child elements.
          IEnumerator<ISecOcSecureComPropsObjectRef> enumerator = SecOcComPropsForMulticastRefs.GetEnumerator();
          while (enumerator.MoveNext())
          {
            ISecOcSecureComPropsObjectRef multicastRef = enumerator.Current;
            xmlWriter.WriteStartElement("SEC-OC-COM-PROPS-FOR-MULTICAST-REF", XmlFormatHelpers.ArNamespaceUrl);
            multicastRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          xmlWriter.WriteEndElement();
        }
        
        // Same rule as the connector reference: nothing is written unless a target path is set.
        if (SecureComPropsForTcpRef != null && !string.IsNullOrEmpty(SecureComPropsForTcpRef.TargetPath))
        {
          // Note: This object is of type IObjectReference.
          // It must either be a child of any object or has to be optional, if it is the last child element.
          // Alternatively its schema has to support an empty element.
          xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-TCP-REF", XmlFormatHelpers.ArNamespaceUrl);
          SecureComPropsForTcpRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        if (SecureComPropsForUdpRef != null && !string.IsNullOrEmpty(SecureComPropsForUdpRef.TargetPath))
        {
          // Note: This object is of type IObjectReference.
          // It must either be a child of any object or has to be optional, if it is the last child element.
          // Alternatively its schema has to support an empty element.
          xmlWriter.WriteStartElement("SECURE-COM-PROPS-FOR-UDP-REF", XmlFormatHelpers.ArNamespaceUrl);
          SecureComPropsForUdpRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        // Uses the same wrapper-plus-item layout as the multicast references.
        if (ServiceInstanceRefs.Count > 0)
        {
          // Note: This object is of type AtpWrapperBase and has to have at least one child.
          xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
          
          IEnumerator<IAdaptivePlatformServiceInstanceObjectRef> enumerator = ServiceInstanceRefs.GetEnumerator();
          while (enumerator.MoveNext())
          {
            IAdaptivePlatformServiceInstanceObjectRef serviceInstanceRef = enumerator.Current;
            xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
            serviceInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          xmlWriter.WriteEndElement();
        }
        
      }
      
      /// <summary>
      /// Runs after the base class has consumed its elements, with the reader on the next child.
      /// Each block acts only if the current node is its expected element and then moves past it.
      /// An element that appears out of order is therefore left unread at the reader's position.
      /// Any missing block is skipped.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
        base.ReadElementsFromXml(xmlReader);
        
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
          // CreateVariationPoint already assigns the property, so this assignment sets the same
          // object again.
          this.VariationPoint = this.CreateVariationPoint();
          this.VariationPoint.ReadFromXml(xmlReader);
          // After the child has read itself, one Read moves to the next node, which the following
          // checks inspect.
          xmlReader.Read();
        }

        // The connector reference fills the object created by its getter, so no new reference is
        // built here.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
        {
          // Note: This object is of type IObjectReference.
          // It must either be followed by any other optional object or has to be optional, if it is the last child element.
          // Alternatively its schema has to support an empty element.
          CommunicationConnectorRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS")
        {
          // Note: This object is of type AtpWrapperBase and has to have at least one child.
          if (!xmlReader.IsEmptyElement)
          {
            // Steps inside the wrapper to its first child node.
            xmlReader.Read();
            // Runs until the wrapper's end tag. Each item is created through AddNew, so it is
            // parented to the collection before it reads its content.
            while (true)
            {
              // Each singular element adds one new reference, which reads its own content before
              // the reader moves on.
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REF")
              {
                var secOcComPropsForMulticastRef = this.SecOcComPropsForMulticastRefs.AddNew();
                secOcComPropsForMulticastRef.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else
              {
                // Exit the loop if the current node is the end of the block.
                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS")
                {
                  break;
                }
                // If the schema does not allow any other elements here, the following method can be called.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
              }
            }
          }
          // Moves past the self-closing tag of an empty wrapper, or past the end tag of a filled
          // one.
          xmlReader.Read();
        }

        // Read the same way as the connector reference: into the object created by the getter.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COM-PROPS-FOR-TCP-REF")
        {
          // Note: This object is of type IObjectReference.
          // It must either be followed by any other optional object or has to be optional, if it is the last child element.
          // Alternatively its schema has to support an empty element.
          SecureComPropsForTcpRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COM-PROPS-FOR-UDP-REF")
        {
          // Note: This object is of type IObjectReference.
          // It must either be followed by any other optional object or has to be optional, if it is the last child element.
          // Alternatively its schema has to support an empty element.
          SecureComPropsForUdpRef.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
        {
          // Note: This object is of type AtpWrapperBase and has to have at least one child.
          if (!xmlReader.IsEmptyElement)
          {
            // Same loop as the multicast wrapper, for service instance references.
            xmlReader.Read();
            while (true)
            {
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
              {
                // Appends a fresh entry to the collection; existing items are kept, so reading
                // into a filled object adds to it.
                var serviceInstanceRef = this.ServiceInstanceRefs.AddNew();
                serviceInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else
              {
                // Exit the loop if the current node is the end of the block.
                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
                {
                  break;
                }
                // If the schema does not allow any other elements here, the following method can be called.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
              }
            }
          }
          // Leaves the reader on the node after the wrapper, for whatever reads the parent's
          // remaining content.
          xmlReader.Read();
        }

      }
    }
}
