/*
 * Models a diagnostic mapping element that links a memory destination, a process, provider and
 * requester software clusters, an optional variation point and an R port instance reference. The
 * four object references are created lazily on first read and cannot be assigned through the
 * generic property API. The variation point and the instance reference are settable child objects
 * whose setters make this object their parent. Generic access goes through GetPropertyValue and
 * SetPropertyValue, which let the base class answer first; traversal goes through AcceptVisitor
 * and removal through DeleteChild. XML writing and reading handle the same child elements in one
 * fixed order, after the base class's elements.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Defines to which SWC service ports the DiagnosticMemoryDestination.
	/// </summary>
	public class DiagnosticMemoryDestinationPortMapping : AutosarIdentifiableObject, IDiagnosticMemoryDestinationPortMapping
	{
		/// <summary>
		/// Optional child object; null until assigned or created, and parented to this object once
		/// set.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Created on the first read of ProviderSoftwareClusterRef with this object as owner, and
		/// not replaced afterwards.
		/// </summary>
		private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;

		/// <summary>
		/// Created on the first read of RequesterSoftwareClusterRef with this object as owner, and
		/// not replaced afterwards.
		/// </summary>
		private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;

		/// <summary>
		/// Created on the first read of MemoryDestinationRef with this object as owner, and not
		/// replaced afterwards.
		/// </summary>
		private IDiagnosticMemoryDestinationObjectRef _memoryDestinationRef;

		/// <summary>
		/// Created on the first read of ProcessRef with this object as owner, and not replaced
		/// afterwards.
		/// </summary>
		private IProcessDesignObjectRef _processRef;

		/// <summary>
		/// Optional child object, settable and creatable like the variation point, unlike the four
		/// lazily created references.
		/// </summary>
		private IRPortPrototypeInExecutableInstanceRef _rPortPrototypeInExecutableIref;

		/// <summary>
		/// Shared by all instances of this class and built on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Constructor.
		/// </summary>
		public DiagnosticMemoryDestinationPortMapping()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent of the new object.</param>
		public DiagnosticMemoryDestinationPortMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">Short name of the new object.</param>
		public DiagnosticMemoryDestinationPortMapping(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Assoziierte Variation Point.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;

				// Assigning null only clears the field; a previously assigned value keeps its own
				// ParentElement.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
				}
			}
		}

		/// <summary>
		/// Reference to the providing software cluster.
		/// </summary>
		public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
		{
			get
			{
				// Lazy creation means this getter never returns null, so AcceptVisitor,
				// GetPropertyValue and the XML methods always receive a reference object, even
				// when nothing was read from XML.
				if (_providerSoftwareClusterRef == null)
				{
					_providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _providerSoftwareClusterRef;
			}
		}

		/// <summary>
		/// Reference to the requesting software cluster.
		/// </summary>
		public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
		{
			get
			{
				if (_requesterSoftwareClusterRef == null)
				{
					_requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
				}
				return _requesterSoftwareClusterRef;
			}
		}

		/// <summary>
		/// Reference to the associated memory destination.
		/// </summary>
		public IDiagnosticMemoryDestinationObjectRef MemoryDestinationRef
		{
			get
			{
				if (_memoryDestinationRef == null)
				{
					_memoryDestinationRef = new DiagnosticMemoryDestinationObjectRef(this);
				}
				return _memoryDestinationRef;
			}
		}

		/// <summary>
		/// Reference to the associated process.
		/// </summary>
		public IProcessDesignObjectRef ProcessRef
		{
			get
			{
				if (_processRef == null)
				{
					_processRef = new ProcessDesignObjectRef(this);
				}
				return _processRef;
			}
		}

		/// <summary>
		/// Instance reference to the R port prototype in the executable.
		/// </summary>
		public IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref
		{
			get
			{
				return _rPortPrototypeInExecutableIref;
			}
			set
			{
				_rPortPrototypeInExecutableIref = value;

				// As with the variation point, assigning null only clears the field and leaves the
				// old value's parent unchanged.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
				}
			}
		}

		/// <summary>
		/// Search elements by short name.
		/// </summary>
		/// <param name="shortName">Short name.</param>
		/// <returns>Found element or null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject e;
				// Searches the children in a fixed order and returns the first match, so a name
				// found under both Desc and VariationPoint resolves to the one under Desc; the
				// four references and the instance reference are not searched.
				if (Desc != null)
				{
					e = ((IAutosarObject)Desc)[shortName];
					if (e != null)
					{
						return e;
					}
				}
				if (AdminData != null)
				{
					e = ((IAutosarObject)AdminData)[shortName];
					if (e != null)
					{
						return e;
					}
				}
				if (Introduction != null)
				{
					e = ((IAutosarObject)Introduction)[shortName];
					if (e != null)
					{
						return e;
					}
				}
				// The result is cast, so the annotations collection's indexer must yield a
				// referrable object or null.
				e = (IAutosarReferrableObject)Annotations[shortName];
				if (e != null)
				{
					return e;
				}
				if (VariationPoint != null)
				{
					e = ((IAutosarObject)VariationPoint)[shortName];
					if (e != null)
					{
						return e;
					}
				}
				// Null means no searched child knows the short name.
				return null;
			}
		}

		/// <summary>
		/// Creates IVariationPoint object.
		/// </summary>
		/// <returns>The created IVariationPoint object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; assigning through the property also makes
			// this object the new one's parent.
			VariationPoint = (IVariationPoint)V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Creates IRPortPrototypeInExecutableInstanceRef object.
		/// </summary>
		/// <returns>The created IRPortPrototypeInExecutableInstanceRef object.</returns>
		public IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref()
		{
			// Replaces any existing instance reference; assigning through the property also makes
			// this object the new one's parent.
			RPortPrototypeInExecutableIref = (IRPortPrototypeInExecutableInstanceRef)V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
			return RPortPrototypeInExecutableIref;
		}

		/// <summary>
		/// Visits this element.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of this element for the accepted visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with its whole subtree, and the visitor's
			// level is left unchanged.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper. For example, with MaxLevel 0 and CurrentLevel
			// 0 the level becomes 1, every child check below fails, and only this element itself
			// is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (((ICollection<IAnnotation>)Annotations).Count > 0)
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The lazy getter creates the reference when needed, so this check always passes
				// and the visit descends into the reference even when it has no target.
				if (ProviderSoftwareClusterRef != null)
				{
					((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (RequesterSoftwareClusterRef != null)
				{
					((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (MemoryDestinationRef != null)
				{
					((IAutosarObjectBase)MemoryDestinationRef).AcceptVisitor(visitor, "MemoryDestinationRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ProcessRef != null)
				{
					((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (RPortPrototypeInExecutableIref != null)
				{
					((IAutosarObjectBase)RPortPrototypeInExecutableIref).AcceptVisitor(visitor, "RPortPrototypeInExecutableIref");
				}
			}
			// Restores the level so that siblings visited after this element are compared at the
			// same depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets the type descriptor of this object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached; later reads return the same instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticMemoryDestinationPortMapping));
					_typeDescriptor.XsdName = "DIAGNOSTIC-MEMORY-DESTINATION-PORT-MAPPING";
					_typeDescriptor.QualifiedName = "DiagnosticMemoryDestinationPortMapping";
					_typeDescriptor.Description = "Defines to which SWC service ports the DiagnosticMemoryDestination.";
					_typeDescriptor.RecommendedPackage = "DiagnosticMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Records every interface this class realizes, from the most specific
					// diagnostic mapping interface down to the general object interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationPortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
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
					// Property descriptors are reused by name from the descriptors of the
					// interfaces that declare them, listed in the same order as the XML child
					// elements.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationPortMappingHelper.TypeDescriptor.PropertyDescriptors["MemoryDestinationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationPortMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticMemoryDestinationPortMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeInExecutableIref"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this object.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">True, if the property was found. False otherwise.</param>
		/// <returns>The value of the property or null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class resolves inherited properties first, so a name it knows never reaches
			// the cases below.
			object tempResult = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return tempResult;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				found = true;
				// Reading a reference property through this method creates the reference if it
				// does not exist yet.
				return ProviderSoftwareClusterRef;
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				found = true;
				return RequesterSoftwareClusterRef;
			}
			if (propertyName == "MemoryDestinationRef")
			{
				found = true;
				return MemoryDestinationRef;
			}
			if (propertyName == "ProcessRef")
			{
				found = true;
				return ProcessRef;
			}
			if (propertyName == "RPortPrototypeInExecutableIref")
			{
				found = true;
				return RPortPrototypeInExecutableIref;
			}
			// Unknown names report not found and return null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>True, if the property was found. False otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base class first, mirroring
			// GetPropertyValue.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// A value of another type becomes null through the as cast, so this clears the
				// variation point and still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "ProviderSoftwareClusterRef")
			{
				// The four references exist only through their lazy getters, so trying to assign
				// any of them throws instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMemoryDestinationPortMapping.ProviderSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "RequesterSoftwareClusterRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMemoryDestinationPortMapping.RequesterSoftwareClusterRef' is readonly.");
			}
			if (propertyName == "MemoryDestinationRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMemoryDestinationPortMapping.MemoryDestinationRef' is readonly.");
			}
			if (propertyName == "ProcessRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticMemoryDestinationPortMapping.ProcessRef' is readonly.");
			}
			if (propertyName == "RPortPrototypeInExecutableIref")
			{
				// As for the variation point, a value of the wrong type clears the instance
				// reference and still reports success.
				RPortPrototypeInExecutableIref = value as IRPortPrototypeInExecutableInstanceRef;
				return true;
			}
			// Unknown names return false so the caller can decide how to report them.
			return false;
		}

		/// <summary>
		/// Deletes the child with the given object. If no object is given the element deletes itself.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted or null.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A specific child is first emptied of its own children and flagged as deleted, so
				// AcceptVisitor skips it even if it is still referenced elsewhere.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)LongName == (object)objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Desc == (object)objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)AdminData == (object)objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)Introduction == (object)objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ((ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || (object)VariationPoint == (object)objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			// The four reference objects have no branch here, so passing one of them falls through
			// to the exception.
			if (objectToBeDeleted == null || (object)RPortPrototypeInExecutableIref == (object)objectToBeDeleted)
			{
				RPortPrototypeInExecutableIref = null;
				// For a null argument this is the last branch and ends the method without
				// throwing.
				return;
			}
			// Reached only when a non-null object matched none of the branches above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes this instance as XML to the specified xml writer.
		/// </summary>
		/// <param name="xmlWriter">Xml Writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first; the elements below follow the same order that
			// ReadElementsFromXml checks for them.
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference is written only when its target path is neither null nor empty, so a
			// reference with no target produces no element at all.
			if (ProviderSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProviderSoftwareClusterRef).TargetPath))
			{
				xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProviderSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RequesterSoftwareClusterRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)RequesterSoftwareClusterRef).TargetPath))
			{
				xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RequesterSoftwareClusterRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (MemoryDestinationRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)MemoryDestinationRef).TargetPath))
			{
				xmlWriter.WriteStartElement("MEMORY-DESTINATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)MemoryDestinationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ProcessRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProcessRef).TargetPath))
			{
				xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (RPortPrototypeInExecutableIref != null)
			{
				xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)RPortPrototypeInExecutableIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Read the elements of its own partial class instance from XML.
		/// </summary>
		/// <param name="xmlReader">Xml Reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class consumes its own elements first and leaves the reader on the next
			// node for the checks below.
			base.ReadElementsFromXml(xmlReader);

			// Each optional element is checked once in this fixed order, so an element appearing
			// out of order is not consumed here and stays at the reader's current position.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Creates a fresh variation point, replacing any existing one and parenting it to
				// this object, before its content is read.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Advances the reader one node after the child's ReadFromXml returns, so the next
				// check looks at the following node.
				xmlReader.Read();
			}
			// The reference already exists through its lazy getter, so its content is read into
			// that object in place rather than into a newly created one.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)ProviderSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF")
			{
				((IXmlFormat)RequesterSoftwareClusterRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-DESTINATION-REF")
			{
				((IXmlFormat)MemoryDestinationRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
			{
				((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF")
			{
				// Replaces any existing instance reference with a fresh one before its content is
				// read.
				RPortPrototypeInExecutableIref = CreateRPortPrototypeInExecutableIref();
				((IXmlFormat)RPortPrototypeInExecutableIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
