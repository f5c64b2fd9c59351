/*
 * Holds one AUTOSAR consumer mapping element. Its children are an optional variation point, an
 * optional port prototype instance reference, three single object references, a list of socket
 * option strings and a collection of ACF bus part references. The reference objects and lists are
 * created on first read, so their getters never return null. The variation point and port instance
 * reference stay null until they are set or made through the factory. The name indexer, the
 * depth-limited visitor, the name-based property accessors, child deletion and the XML writer and
 * reader each walk these children in a fixed order, and the XML reader expects elements in the
 * order the writer emits them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class Ieee1722AcfBusPartRawDataStreamConsumerMapping
	/// <summary>
	/// This meta-class represents the ability to map a consumer PortPrototype to an Ethernet-Mac-layer IEEE1722 ACF
	/// based communication for a whole bus (Can or Lin). [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class Ieee1722AcfBusPartRawDataStreamConsumerMapping : AutosarIdentifiableObject, IIeee1722AcfBusPartRawDataStreamConsumerMapping
	{
#region Fields
      /// <summary>
      /// The variation point and port instance reference are filled only through their setters or
      /// Create methods; the other reference and list fields start null and are filled lazily by
      /// their getters.
      /// </summary>
      private IVariationPoint _variationPoint;
      private IRawDataStreamDeploymentObjectRef _deploymentRef;
      private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;
      private IProcessObjectRef _processRef;
      private IEthernetCommunicationConnectorObjectRef _localCommConnectorRef;
      private IList<string> _socketOptions;
      private IIeee1722TpAcfBusPartObjectRefCollection _acfBusPartRefs;
      /// <summary>
      /// Shared by every instance of the class and built once, on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
#endregion

		#region Construction
		/// <summary>Constructor for Ieee1722AcfBusPartRawDataStreamConsumerMapping</summary>
		public Ieee1722AcfBusPartRawDataStreamConsumerMapping()
		{}
		/// <summary>Constructor for Ieee1722AcfBusPartRawDataStreamConsumerMapping</summary>
		/// <param name="parent">The parent object</param>
		public Ieee1722AcfBusPartRawDataStreamConsumerMapping(IAutosarObjectBase parent) : base(parent) {}
		/// <summary>Constructor for Ieee1722AcfBusPartRawDataStreamConsumerMapping</summary> 
		/// <param name="shortName">The short name of this Ieee1722AcfBusPartRawDataStreamConsumerMapping</param>
		public Ieee1722AcfBusPartRawDataStreamConsumerMapping(string shortName) : base(shortName) {}
		#endregion
		#region IEthernetMacRawDataStreamMapping Members
		public IVariationPoint VariationPoint
		{
			get { return (IVariationPoint)_variationPoint;  }
			// A non-null value gets this object as its parent element; assigning null only clears
			// the field and leaves the old value's parent as it was.
			set { _variationPoint = value; if (value != null) value.ParentElement = this; }
		}
		public IRawDataStreamDeploymentObjectRef DeploymentRef
		{  
			get 
			{ 
				// Created on first access and kept afterwards, so this getter never returns null;
				// an unset reference is still an object, and the XML writer tells it apart by its
				// TargetPath.
				if (_deploymentRef == null)
					_deploymentRef = new RawDataStreamDeploymentObjectRef(this);
				return (IRawDataStreamDeploymentObjectRef)_deploymentRef;
			}
		}
		public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
		{
			get { return (IRPortPrototypeInExecutableInstanceRef)_portPrototypeIref;  }
			set { _portPrototypeIref = value; if (value != null) value.ParentElement = this; }
		}
		public IProcessObjectRef ProcessRef
		{  
			get 
			{ 
				// Same lazy creation as DeploymentRef; the new reference is constructed with this
				// object.
				if (_processRef == null)
					_processRef = new ProcessObjectRef(this);
				return (IProcessObjectRef)_processRef;
			}
		}
		public IEthernetCommunicationConnectorObjectRef LocalCommConnectorRef
		{  
			get 
			{ 
				// Same lazy creation; once made, the same instance is returned on every later
				// read.
				if (_localCommConnectorRef == null)
					_localCommConnectorRef = new EthernetCommunicationConnectorObjectRef(this);
				return (IEthernetCommunicationConnectorObjectRef)_localCommConnectorRef;
			}
		}
		public IList<string> SocketOptions
		{  
			get 
			{ 
				// Lazily created empty list; SetPropertyValue and the XML reader fill this same
				// instance rather than replacing it.
				if (_socketOptions == null)
					_socketOptions = new List<string>();
				return (IList<string>)_socketOptions;
			}
		}
		#endregion
		#region IIeee1722AcfBusPartRawDataStreamConsumerMapping Members
		public IIeee1722TpAcfBusPartObjectRefCollection AcfBusPartRefs
		{  
			get 
			{ 
				// Lazily created collection constructed with this object; the XML reader appends
				// to it through AddNew.
				if (_acfBusPartRefs == null)
					_acfBusPartRefs = new Ieee1722TpAcfBusPartObjectRefCollection(this);
				return (IIeee1722TpAcfBusPartObjectRefCollection)_acfBusPartRefs;
			}
		}
		#endregion

#region IAutosarObject: Members
		/// <summary>
		/// Allows to access nested subobjects by using the SHORT-NAME of the object
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order (Desc, AdminData, Introduction,
				// Annotations, VariationPoint), and the first non-null hit is returned, so an
				// earlier child hides a same-named object in a later one.
				IAutosarReferrableObject obj;
				if (Desc != null)
				{
				   	obj = (IAutosarReferrableObject)((IAutosarObject)Desc)[shortName];
				   	if (obj != null)
				      		return obj;
				}
				if (AdminData != null)
				{
				   	obj = (IAutosarReferrableObject)((IAutosarObject)AdminData)[shortName];
				   	if (obj != null)
				      		return obj;
				}
				if (Introduction != null)
				{
				   	obj = (IAutosarReferrableObject)((IAutosarObject)Introduction)[shortName];
				   	if (obj != null)
				      		return obj;
				}
				// Annotations is queried without a null check, and its hit takes precedence over
				// anything inside the variation point.
				obj = Annotations[shortName];
				if (obj != null)
				   	return obj;
                if (VariationPoint != null)
                {
                    obj = (IAutosarReferrableObject)((IAutosarObject)VariationPoint)[shortName];
                    if (obj != null)
                        return obj;
                }
               	// No searched child knows the short name.
               	return null;
			}
		}
#endregion
		#region Create Methods of contained classes
		/// <summary>
		/// Factory method for IVariationPoint
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property setter gives the new variation point this object as
			// parent and replaces any previous one.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return (IVariationPoint)VariationPoint;
		}
		/// <summary>Creation method for contained element RPortPrototypeInExecutableInstanceRef</summary>
		public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
		{
         			// Assigning through the setter gives the new instance reference this object as
         			// parent and replaces any earlier one.
         			PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return (IRPortPrototypeInExecutableInstanceRef)PortPrototypeIref;
		}
		#endregion

#region IAutosarObject: Define visitor
		/// <summary>
		/// Accepts a visitor according to the visitor design pattern
		/// </summary>
		/// <param name="visitor">The reference to the visitor</param>
		/// <param name="role">The role of this object in parent object</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not passed to the visitor at all, and none of its children are
			// visited.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before the children are checked against MaxLevel; for example,
			// with CurrentLevel 0 and MaxLevel 0 this object is visited, the level becomes 1, and
			// no child is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				((IAutosarObject)LongName).AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				((IAutosarObject)Desc).AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				((IAutosarObject)AdminData).AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				((IAutosarObject)Introduction).AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				((IAutosarObject)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

			// DeploymentRef, ProcessRef and LocalCommConnectorRef are read through lazy getters,
			// so these checks always pass and each reference object is created and visited even if
			// it was never set.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DeploymentRef != null)
				((IAutosarObject)DeploymentRef).AcceptVisitor(visitor, "DeploymentRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null)
				((IAutosarObject)PortPrototypeIref).AcceptVisitor(visitor, "PortPrototypeIref");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
				((IAutosarObject)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LocalCommConnectorRef != null)
				((IAutosarObject)LocalCommConnectorRef).AcceptVisitor(visitor, "LocalCommConnectorRef");
			// AcfBusPartRefs is created here if missing, but it is visited only when it holds at
			// least one entry.
			if (visitor.CurrentLevel <= visitor.MaxLevel && AcfBusPartRefs.Count > 0)
				AcfBusPartRefs.AcceptVisitor(visitor, "AcfBusPartRefs");
			// Restores the level so that objects visited after this one start from the caller's
			// depth.
			visitor.CurrentLevel--;
		}
#endregion
      #region Meta-model
		/// <summary>
		/// Gets the type descriptor, which describes the type of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on the first call; later calls return the same descriptor object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Ieee1722AcfBusPartRawDataStreamConsumerMapping));
					_typeDescriptor.XsdName = "IEEE-1722-ACF-BUS-PART-RAW-DATA-STREAM-CONSUMER-MAPPING";
					_typeDescriptor.QualifiedName = "IEEE1722AcfBusPartRawDataStreamConsumerMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map a consumer PortPrototype to an Ethernet-Mac-layer IEEE1722 ACF based communication for a whole bus (Can or Lin). [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "RawDataStreamingMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";// Class status
					// Lists every interface this class realizes, starting with its own interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722AcfBusPartRawDataStreamConsumerMappingHelper.TypeDescriptor);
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
					// Property descriptors are taken by name from the interface descriptors that
					// declare them, in the same order the children are visited and written.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["DeploymentRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
					_typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["LocalCommConnectorRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEthernetMacRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["SocketOptions"]);
					_typeDescriptor.PropertyDescriptors.Add(IIeee1722AcfBusPartRawDataStreamConsumerMappingHelper.TypeDescriptor.PropertyDescriptors["AcfBusPartRefs"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the type descriptor, which describes the type of this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Instances report the shared static descriptor.
			return TypeDescriptor;
		} // GetTypeDescriptor
		#endregion
		#region IAutosarObject Members
		/// <summary>
		/// Gets the value of a property with a specified name.
		/// </summary>
		/// <param name="propertyName">Name of Property</param>
		/// <param name="found">Indicates if a property with given name is known</param>
		/// <returns>Value of Property</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited properties are resolved first, so a name the base class knows never
			// reaches the checks below.
			object obj = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return obj;
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			// Reading a lazily created reference or list by name creates it if it is absent.
			if (propertyName == "DeploymentRef")
			{
				found = true;
				return this.DeploymentRef;
			}
			if (propertyName == "PortPrototypeIref")
			{
				found = true;
				return this.PortPrototypeIref;
			}
			if (propertyName == "ProcessRef")
			{
				found = true;
				return this.ProcessRef;
			}
			if (propertyName == "LocalCommConnectorRef")
			{
				found = true;
				return this.LocalCommConnectorRef;
			}
			if (propertyName == "SocketOptions")
			{
				found = true;
				return this.SocketOptions;
			}
			if (propertyName == "AcfBusPartRefs")
			{
				found = true;
				return this.AcfBusPartRefs;
			}
            // For an unknown name such as "Foo", found is reset to false and null is returned.
            found = false;
            return null;
		}
		/// <summary>
		/// Sets the value of a property with a specified name.
		/// </summary>
		/// <param name="propertyName">Name of Property</param>
		/// <param name="value">Property value to be set</param>
		/// <returns>True if value set</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// A true result from the base means the name was an inherited property and has already
			// been set.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "VariationPoint")
			{
				// The as cast turns a value of another type into null, which clears the variation
				// point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "DeploymentRef")
			{
				// The reference object itself cannot be replaced by name; callers work on the
				// instance returned by DeploymentRef instead.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722AcfBusPartRawDataStreamConsumerMapping.DeploymentRef' is readonly.");
			}
			if (propertyName == "PortPrototypeIref")
			{
				this.PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			if (propertyName == "ProcessRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722AcfBusPartRawDataStreamConsumerMapping.ProcessRef' is readonly.");
			}
			if (propertyName == "LocalCommConnectorRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'Ieee1722AcfBusPartRawDataStreamConsumerMapping.LocalCommConnectorRef' is readonly.");
			}
			if (propertyName == "SocketOptions")
			{
				// The list keeps its identity: it is emptied and then refilled from the given
				// sequence, so ["a","b"] leaves exactly those two entries, in that order.
				SocketOptions.Clear();
				foreach(string valueItem in value as IEnumerable<string>)
				  SocketOptions.Add(valueItem);
				return true;
			}
			if (propertyName == "AcfBusPartRefs")
			{
				// The collection is emptied and refilled in the order of the given sequence,
				// keeping the same collection instance.
				AcfBusPartRefs.Clear();
				foreach(IIeee1722TpAcfBusPartObjectRef valueItem in value as IEnumerable<IIeee1722TpAcfBusPartObjectRef>)
				  AcfBusPartRefs.Add(valueItem);
				return true;
			}
			// False tells the caller that the name belongs to neither this class nor its base.
			return false;
		}
		#endregion
		/// <summary>
		/// Deletes a child from the Ieee1722AcfBusPartRawDataStreamConsumerMapping object. 
		/// </summary>
		/// <param name="objectToBeDeleted">Child to be deleted</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The target first clears its own children through a DeleteChild(null) call and is
			// then flagged as deleted, which makes the visitor skip it.
			if (objectToBeDeleted != null)
            {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Given a specific object, the first slot holding it is cleared and the method
			// returns; given null, every branch runs and each listed child slot is cleared in
			// turn.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
			   VariationPoint = null;
			   if (objectToBeDeleted != null) return;
			}
			// Bus part references are removed through the collection's own DeleteChild.
			if ((objectToBeDeleted == null) || AcfBusPartRefs.Contains(objectToBeDeleted as IIeee1722TpAcfBusPartObjectRef))
			{
				((IAutosarObjectBase)AcfBusPartRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This is the last slot checked; with a null argument this return ends the full clear,
			// so null never reaches the exception.
			if ((objectToBeDeleted == null) || (PortPrototypeIref == objectToBeDeleted))
			{
				PortPrototypeIref = null;
			   return;
			}
			// Reached only when a non-null object sits in none of the checked slots.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		} // DeleteChild
	      #region IXmlFormat
		/// <summary>
		/// Writes the element-only XML content (child elements) of this object.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter"/> used to write the XML content to a file.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base content is written first, matching the base read that starts
			// ReadElementsFromXml.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Lazy reference objects always exist here, so each one is written only when its
			// TargetPath is set; a null or empty path leaves the element out.
			if ((DeploymentRef != null) && !string.IsNullOrEmpty(DeploymentRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)DeploymentRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (PortPrototypeIref != null)
			{
				xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((ProcessRef != null) && !string.IsNullOrEmpty(ProcessRef.TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((LocalCommConnectorRef != null) && !string.IsNullOrEmpty(LocalCommConnectorRef.TargetPath))
			{
				xmlWriter.WriteStartElement("LOCAL-COMM-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)LocalCommConnectorRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Socket options are wrapped in SOCKET-OPTIONS with one SOCKET-OPTION per string, so
			// ["a","b"] gives two child elements; an empty list writes nothing.
			if (SocketOptions.Count > 0)
			{
				xmlWriter.WriteStartElement("SOCKET-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach(string item in SocketOptions)
				{
					xmlWriter.WriteStartElement("SOCKET-OPTION", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(item);
					xmlWriter.WriteEndElement();
				} // foreach
				xmlWriter.WriteEndElement();
			}
			// Each bus part reference writes its own content inside an ACF-BUS-PART-REF element;
			// an empty collection writes no wrapper.
			if ((AcfBusPartRefs != null) && (AcfBusPartRefs.Count > 0))
			{
				xmlWriter.WriteStartElement("ACF-BUS-PART-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IIeee1722TpAcfBusPartObjectRef item in AcfBusPartRefs)
				{
					xmlWriter.WriteStartElement("ACF-BUS-PART-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat) item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				} // foreach
				xmlWriter.WriteEndElement();
			}
		} // WriteElementsAsXml
		/// <summary>
		/// Reads the XML child elements of this object from the given <paramref name="xmlReader"/>.
		/// </summary>
		/// <param name="xmlReader">The <see cref="XmlReader"/> used to read the child elements from the XML file.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Children are matched in the writer's order, and each check fires only when the
			// reader is on that element, so a missing element is skipped and the next check runs
			// on the same node.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// A fresh variation point replaces any earlier one before its content is read; the
				// following Read moves on so the next check sees the next sibling.
				VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// The existing lazy reference object is filled in place rather than replaced.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEPLOYMENT-REF"))
			{
				((IXmlFormat)DeploymentRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-IREF"))
			{
				// A new instance reference is created and attached to this object before its
				// content is read.
				PortPrototypeIref = this.CreatePortPrototypeIref();
				((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF"))
			{
				((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-COMM-CONNECTOR-REF"))
			{
				((IXmlFormat)LocalCommConnectorRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-OPTIONS"))
			{
				// move to SOCKET-OPTION or end element
				if (!xmlReader.IsEmptyElement)
				{
					// Steps into the wrapper; an empty SOCKET-OPTIONS element skips the loop and
					// adds no entries.
					xmlReader.Read();
					while (true)
					{
						// Loops until the closing SOCKET-OPTIONS tag; any other node goes to
						// HandleUnexpectedXmlNode along with this object and the wrapper name.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-OPTION"))
						{
							// move to text node
							string item = String.Empty;
							// An empty SOCKET-OPTION adds String.Empty; otherwise the reader moves
							// to the text, and ReadContentAsString returns it and stops on the
							// closing tag, so <SOCKET-OPTION>a</SOCKET-OPTION> adds "a".
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								item = xmlReader.ReadContentAsString();
							}
							SocketOptions.Add(item);
							// Moves past the item's end tag, or past the empty item, to the next
							// sibling.
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SOCKET-OPTIONS"))
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-OPTIONS");
					} // while
				}
				// Moves past the wrapper's end tag, or past an empty wrapper, so the next check
				// sees the following element.
				xmlReader.Read();
				// move to next node
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACF-BUS-PART-REFS"))
			{
				// move to ACF-BUS-PART-REF or end element
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// AddNew appends a new reference and its content is read into it, so
						// entries keep document order.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACF-BUS-PART-REF"))
						{
							((IXmlFormat)this.AcfBusPartRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ACF-BUS-PART-REFS"))
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ACF-BUS-PART-REFS");
					} // while
				}
				// Leaves the bus part wrapper, so the reader ends on whatever follows this
				// object's last known child.
				xmlReader.Read();
				// move to next node
			}
		}
	      #endregion
    }
	#endregion
}
