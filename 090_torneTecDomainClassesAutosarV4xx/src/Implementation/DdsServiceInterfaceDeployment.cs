/*
 * Represents a DDS deployment of a service interface as an AUTOSAR identifiable object holding
 * topic names, an interface id, transport protocol strings, three child deployment collections, a
 * variation point and three references. Collections, references and the protocol list are created
 * lazily by their getters, so those getters never return null and reading one creates it empty.
 * WriteElementsAsXml and ReadElementsFromXml handle the base class elements first and then this
 * class's elements in one fixed order that both must keep. Property access by name tries the base
 * class first, while the indexer, DeleteChild and AcceptVisitor cover inherited and own children
 * themselves in fixed orders.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#pragma warning disable 1591

	/// <summary>
	/// DDS configuration settings for a ServiceInterface.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://autosar.org/schema/r4.0")]
	[global::System.ComponentModel.DescriptionAttribute("DDS configuration settings for a ServiceInterface.")]
	public class DdsServiceInterfaceDeployment : AutosarIdentifiableObject, IDdsServiceInterfaceDeployment
	{
		#region Fields

		/// <summary>
		/// Optional aggregated variation point; its setter makes this object the child's parent
		/// whenever a non-null value is stored.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Backing field for the event deployments; it stays null until the EventDeployments getter
		/// first runs, and the indexer, visitor and writer all call that getter, so any of them
		/// creates an empty collection.
		/// </summary>
		private IServiceInterfaceDeployment_EventDeploymentsCollection _eventDeployments;
		private IServiceInterfaceDeployment_FieldDeploymentsCollection _fieldDeployments;
		private IServiceInterfaceDeployment_MethodDeploymentsCollection _methodDeployments;
		/// <summary>
		/// Backing field for the service interface reference; only its getter assigns it, so once
		/// read it is never null again in this class.
		/// </summary>
		private IServiceInterfaceObjectRef _serviceInterfaceRef;
		/// <summary>
		/// Null means the topic name is absent: WriteElementsAsXml skips the element for null but
		/// writes one for an empty string. The same holds for the other topic names and
		/// ServiceInterfaceId.
		/// </summary>
		private string _fieldReplyTopicName;
		private string _fieldRequestTopicName;
		/// <summary>
		/// The field and method access rule references are separate lazily created
		/// DdsTopicAccessRuleObjectRef instances, so the two never share one object.
		/// </summary>
		private IDdsTopicAccessRuleObjectRef _fieldTopicsAccessRuleRef;
		private string _methodReplyTopicName;
		private string _methodRequestTopicName;
		private IDdsTopicAccessRuleObjectRef _methodTopicsAccessRuleRef;
		private string _serviceInterfaceId;
		/// <summary>
		/// Transport protocol names kept as plain strings; they are written and read as XML text,
		/// but are never passed to the visitor and are not removed by DeleteChild.
		/// </summary>
		private global::System.Collections.Generic.IList<string> _transportProtocols;

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Constructor that can be used by Client.
		/// </summary>
		public DdsServiceInterfaceDeployment() : base()
		{
		}

		/// <summary>
		/// Constructor that can be used by Client.
		/// </summary>
		/// <param name="parent">The parent Autosar object.</param>
		public DdsServiceInterfaceDeployment(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructor that can be used by Client.
		/// </summary>
		/// <param name="shortName">The short name for the object.</param>
		public DdsServiceInterfaceDeployment(string shortName) : base(shortName)
		{
		}

		#endregion

		#region Autosar Attributes

		/// <summary>
		/// Gets or sets the VariationPoint object aggregated by this object.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Stores the value first; a null value just clears the field with no further step.
				_variationPoint = value;
				if (value != null)
				{
					// Linking back lets the child know this object as its parent;
					// CreateVariationPoint and ReadElementsFromXml both go through this setter, so
					// their variation points are linked too.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the collection of subelements which can contain all objects
		/// aggregated by the EventDeployments aggregation.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayAttribute(ElementName="EVENT-DEPLOYMENTS")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="DDS-EVENT-DEPLOYMENT", Type=typeof(IDdsEventDeployment), Namespace="http://autosar.org/schema/r4.0")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="SOMEIP-EVENT-DEPLOYMENT", Type=typeof(ISomeipEventDeployment), Namespace="http://autosar.org/schema/r4.0")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="USER-DEFINED-EVENT-DEPLOYMENT", Type=typeof(IUserDefinedEventDeployment), Namespace="http://autosar.org/schema/r4.0")]
		public IServiceInterfaceDeployment_EventDeploymentsCollection EventDeployments
		{
			get
			{
				// Lazy creation means this getter never returns null; that is why AcceptVisitor
				// and WriteElementsAsXml test Count rather than null, and why any read here
				// creates an empty collection built with this object as its argument.
				if (_eventDeployments == null)
				{
					_eventDeployments = new ServiceInterfaceDeployment_EventDeploymentsCollection(this);
				}
				return _eventDeployments;
			}
		}

		/// <summary>
		/// Gets the collection of subelements which can contain all objects
		/// aggregated by the FieldDeployments aggregation.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayAttribute(ElementName="FIELD-DEPLOYMENTS")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="DDS-FIELD-DEPLOYMENT", Type=typeof(IDdsFieldDeployment), Namespace="http://autosar.org/schema/r4.0")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="SOMEIP-FIELD-DEPLOYMENT", Type=typeof(ISomeipFieldDeployment), Namespace="http://autosar.org/schema/r4.0")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="USER-DEFINED-FIELD-DEPLOYMENT", Type=typeof(IUserDefinedFieldDeployment), Namespace="http://autosar.org/schema/r4.0")]
		public IServiceInterfaceDeployment_FieldDeploymentsCollection FieldDeployments
		{
			get
			{
				// Same lazy creation as EventDeployments; the field collection accepts DDS, Someip
				// and user-defined entries.
				if (_fieldDeployments == null)
				{
					_fieldDeployments = new ServiceInterfaceDeployment_FieldDeploymentsCollection(this);
				}
				return _fieldDeployments;
			}
		}

		/// <summary>
		/// Gets the collection of subelements which can contain all objects
		/// aggregated by the MethodDeployments aggregation.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayAttribute(ElementName="METHOD-DEPLOYMENTS")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="SOMEIP-METHOD-DEPLOYMENT", Type=typeof(ISomeipMethodDeployment), Namespace="http://autosar.org/schema/r4.0")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="USER-DEFINED-METHOD-DEPLOYMENT", Type=typeof(IUserDefinedMethodDeployment), Namespace="http://autosar.org/schema/r4.0")]
		public IServiceInterfaceDeployment_MethodDeploymentsCollection MethodDeployments
		{
			get
			{
				// Method deployments have only Someip and user-defined item types, in the
				// attributes as well as in the XML reader and writer; there is no DDS variant.
				if (_methodDeployments == null)
				{
					_methodDeployments = new ServiceInterfaceDeployment_MethodDeploymentsCollection(this);
				}
				return _methodDeployments;
			}
		}

		/// <summary>
		/// Gets the ServiceInterfaceRef object referenced by this object.
		/// </summary>
		public IServiceInterfaceObjectRef ServiceInterfaceRef
		{
			get
			{
				// The reference object is created on first read and never replaced, so its target
				// is changed through the object itself; SetPropertyValue rejects replacing it, and
				// the null tests on it in AcceptVisitor and WriteElementsAsXml always pass.
				if (_serviceInterfaceRef == null)
				{
					_serviceInterfaceRef = new ServiceInterfaceObjectRef(this);
				}
				return _serviceInterfaceRef;
			}
		}

		/// <summary>
		/// Gets or sets the FieldReplyTopicName string of this object.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="FIELD-REPLY-TOPIC-NAME")]
		public string FieldReplyTopicName
		{
			get
			{
				return _fieldReplyTopicName;
			}
			set
			{
				// No validation or trimming: any string, including an empty one, is stored and
				// later written as it is.
				_fieldReplyTopicName = value;
			}
		}

		/// <summary>
		/// Gets or sets the FieldRequestTopicName string of this object.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="FIELD-REQUEST-TOPIC-NAME")]
		public string FieldRequestTopicName
		{
			get
			{
				return _fieldRequestTopicName;
			}
			set
			{
				_fieldRequestTopicName = value;
			}
		}

		/// <summary>
		/// Gets the FieldTopicsAccessRuleRef object referenced by this object.
		/// </summary>
		public IDdsTopicAccessRuleObjectRef FieldTopicsAccessRuleRef
		{
			get
			{
				if (_fieldTopicsAccessRuleRef == null)
				{
					// Created with this object as argument like ServiceInterfaceRef; because it is
					// never null afterwards, WriteElementsAsXml decides whether to emit it from
					// TargetPath alone.
					_fieldTopicsAccessRuleRef = new DdsTopicAccessRuleObjectRef(this);
				}
				return _fieldTopicsAccessRuleRef;
			}
		}

		/// <summary>
		/// Gets or sets the MethodReplyTopicName string of this object.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="METHOD-REPLY-TOPIC-NAME")]
		public string MethodReplyTopicName
		{
			get
			{
				return _methodReplyTopicName;
			}
			set
			{
				_methodReplyTopicName = value;
			}
		}

		/// <summary>
		/// Gets or sets the MethodRequestTopicName string of this object.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="METHOD-REQUEST-TOPIC-NAME")]
		public string MethodRequestTopicName
		{
			get
			{
				return _methodRequestTopicName;
			}
			set
			{
				_methodRequestTopicName = value;
			}
		}

		/// <summary>
		/// Gets the MethodTopicsAccessRuleRef object referenced by this object.
		/// </summary>
		public IDdsTopicAccessRuleObjectRef MethodTopicsAccessRuleRef
		{
			get
			{
				if (_methodTopicsAccessRuleRef == null)
				{
					_methodTopicsAccessRuleRef = new DdsTopicAccessRuleObjectRef(this);
				}
				return _methodTopicsAccessRuleRef;
			}
		}

		/// <summary>
		/// Gets or sets the ServiceInterfaceId string of this object.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(ElementName="SERVICE-INTERFACE-ID")]
		public string ServiceInterfaceId
		{
			get
			{
				return _serviceInterfaceId;
			}
			set
			{
				// Kept as a string with no format check; ReadElementsFromXml fills it from the
				// element text exactly as read.
				_serviceInterfaceId = value;
			}
		}

		/// <summary>
		/// Gets the collection of 'TransportProtocol'.
		/// </summary>
		[global::System.Xml.Serialization.XmlArrayAttribute(ElementName="TRANSPORT-PROTOCOLS")]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(ElementName="TRANSPORT-PROTOCOL", Type=typeof(string), Namespace="http://autosar.org/schema/r4.0")]
		public global::System.Collections.Generic.IList<string> TransportProtocols
		{
			get
			{
				if (_transportProtocols == null)
				{
					// A plain List<string>, so duplicates and empty strings are kept and the order
					// of Add calls becomes the XML order.
					_transportProtocols = new global::System.Collections.Generic.List<string>();
				}
				return _transportProtocols;
			}
		}

		/// <inheritdoc/>
		public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Looks up a child by short name and returns the first hit in a fixed order:
				// event, field and method deployments, then Desc, AdminData, Introduction,
				// Annotations and VariationPoint. If an event deployment and a field deployment
				// share a name, the event deployment wins. LongName and ShortNameFragments are not
				// searched.
				global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject child;
				// Reading the collection properties here creates them if they did not exist yet.
				child = EventDeployments[shortName];
				if (child != null)
				{
					return child;
				}
				child = FieldDeployments[shortName];
				if (child != null)
				{
					return child;
				}
				child = MethodDeployments[shortName];
				if (child != null)
				{
					return child;
				}
				// Optional inherited parts are tested for null before being searched.
				if (Desc != null)
				{
					child = Desc[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (AdminData != null)
				{
					child = AdminData[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (Introduction != null)
				{
					child = Introduction[shortName];
					if (child != null)
					{
						return child;
					}
				}
				// Annotations is indexed directly, with no null test, unlike Desc, AdminData and
				// Introduction.
				child = Annotations[shortName];
				if (child != null)
				{
					return child;
				}
				if (VariationPoint != null)
				{
					child = VariationPoint[shortName];
					if (child != null)
					{
						return child;
					}
				}
				// Null when no searched part has a child with this short name.
				return null;
			}
		}

		/// <summary>
		/// Creates a new object of the Autosar.Implementation.VariationPoint class.
		/// </summary>
		/// <returns>The new created object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point through the setter, so the new object gets
			// this object as parent; the factory decides the concrete type.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region IVisitable Members

		/// <summary>
		/// Allows an Visitor object to visit the DdsServiceInterfaceDeployment object,
		/// the collection of child objects.
		/// </summary>
		/// <remarks>The Visitor pattern enables you to define a new operation for an
		/// object structure without changing the classes of the elements on which it operates.</remarks>
		/// <param name="visitor">The Visitor object.</param>
		/// <param name="role">Use this parameter to pass information about
		/// the role of the visited object.</param>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped before the visitor sees them and before the level is
			// raised, so this early return keeps the level balanced.
			if (IsDeleted)
			{
				return;
			}
			// Pre-order traversal: this object is visited before any of its children.
			visitor.Visit(this, role);
			// Children are visited one level deeper. Example: if CurrentLevel is 2 on entry and
			// MaxLevel is 2, it becomes 3 here, every depth test fails and no child is visited;
			// with MaxLevel 3 each present child is visited at level 3.
			visitor.CurrentLevel++;
			// Each part is visited only if present; collections are skipped when empty by testing
			// Count, which also creates them through their getters. Inherited parts come first,
			// then this class's own parts.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EventDeployments.Count > 0))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)EventDeployments).AcceptVisitor(visitor, "EventDeployments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FieldDeployments.Count > 0))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)FieldDeployments).AcceptVisitor(visitor, "FieldDeployments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MethodDeployments.Count > 0))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)MethodDeployments).AcceptVisitor(visitor, "MethodDeployments");
			}
			// The reference getters never return null, so these three references are passed to the
			// visitor whenever the depth allows it, even when their target is empty.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ServiceInterfaceRef != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ServiceInterfaceRef).AcceptVisitor(visitor, "ServiceInterfaceRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (FieldTopicsAccessRuleRef != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)FieldTopicsAccessRuleRef).AcceptVisitor(visitor, "FieldTopicsAccessRuleRef");
			}
			// Topic names, ServiceInterfaceId and TransportProtocols are plain values and are
			// never passed to the visitor.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MethodTopicsAccessRuleRef != null))
			{
				((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)MethodTopicsAccessRuleRef).AcceptVisitor(visitor, "MethodTopicsAccessRuleRef");
			}
			// Restores the level for the caller; this must match the increment above or sibling
			// traversals would run at the wrong depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Cached per class in a static field and shared by all instances; GetTypeDescriptor
		/// returns this same object.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the metadata description of the DdsServiceInterfaceDeployment class.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access; later reads return the cached descriptor.
				if (_typeDescriptor == null)
				{
					global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor descriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsServiceInterfaceDeployment));
					descriptor.XsdName = "DDS-SERVICE-INTERFACE-DEPLOYMENT";
					descriptor.QualifiedName = "DdsServiceInterfaceDeployment";
					descriptor.Description = "DDS configuration settings for a ServiceInterface.";
					descriptor.RecommendedPackage = "ServiceInterfaceDeployments";
					// Chains this descriptor to the descriptor of AutosarIdentifiableObject, the
					// class this one derives from.
					descriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					descriptor.LifeCycleStatus = "valid";
					// Each realized interface is recorded through its helper's static descriptor,
					// so reading them here creates those descriptors first.
					descriptor.RealizedInterfaceDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					descriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken by name from the interface helpers that
					// declare each property, and added in the same order as WriteElementsAsXml
					// writes the elements.
					descriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					descriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["EventDeployments"]);
					descriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldDeployments"]);
					descriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodDeployments"]);
					descriptor.PropertyDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceRef"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldReplyTopicName"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldRequestTopicName"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldTopicsAccessRuleRef"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodReplyTopicName"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodRequestTopicName"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["MethodTopicsAccessRuleRef"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["ServiceInterfaceId"]);
					descriptor.PropertyDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor.PropertyDescriptors["TransportProtocols"]);
					// Assigned only after all entries are added, so a descriptor read from this
					// field is complete.
					_typeDescriptor = descriptor;
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this specific object.
		///
		/// This method is a general function to fetch type info of objects respectively.
		/// For static information you can call the static <see cref="TypeDescriptor"/> property.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			// Instance access to the static descriptor, so code holding only the base type can
			// still get this class's metadata.
			return TypeDescriptor;
		}
		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties take priority; only names the base does not report as found
			// fall through to this class.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			// Going through the interface reads the same properties as the class, because this
			// class implements them directly.
			IDdsServiceInterfaceDeployment typedObject = this;
			switch (propertyName)
			{
				case "VariationPoint":
					// found is set even when the returned value is null, so an absent
					// VariationPoint is told apart from an unknown name.
					found = true;
					return typedObject.VariationPoint;
				case "EventDeployments":
					found = true;
					// Collection and reference cases go through lazy getters, so reading them by
					// name creates empty objects.
					return typedObject.EventDeployments;
				case "FieldDeployments":
					found = true;
					return typedObject.FieldDeployments;
				case "MethodDeployments":
					found = true;
					return typedObject.MethodDeployments;
				case "ServiceInterfaceRef":
					found = true;
					return typedObject.ServiceInterfaceRef;
				case "FieldReplyTopicName":
					found = true;
					return typedObject.FieldReplyTopicName;
				case "FieldRequestTopicName":
					found = true;
					return typedObject.FieldRequestTopicName;
				case "FieldTopicsAccessRuleRef":
					found = true;
					return typedObject.FieldTopicsAccessRuleRef;
				case "MethodReplyTopicName":
					found = true;
					return typedObject.MethodReplyTopicName;
				case "MethodRequestTopicName":
					found = true;
					return typedObject.MethodRequestTopicName;
				case "MethodTopicsAccessRuleRef":
					found = true;
					return typedObject.MethodTopicsAccessRuleRef;
				case "ServiceInterfaceId":
					found = true;
					return typedObject.ServiceInterfaceId;
				case "TransportProtocols":
					found = true;
					return typedObject.TransportProtocols;
			}
			// Unknown names give found false and null; the switch compares names exactly, so
			// matching is case-sensitive.
			found = false;
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are handled first; a true result from the base means the name was
			// consumed there.
			bool baseMethodRaised = base.SetPropertyValue(propertyName, value);
			if (baseMethodRaised)
			{
				return true;
			}
			IDdsServiceInterfaceDeployment typedObject = this;
			switch (propertyName)
			{
				case "VariationPoint":
					// The as cast turns a value of the wrong type into null, so a mistyped value
					// clears VariationPoint rather than throwing.
					typedObject.VariationPoint = value as IVariationPoint;
					return true;
				case "EventDeployments":
					// Collections are replaced by clearing them and re-adding each entry in the
					// given order. A null value, or one that is not a sequence of the entry type,
					// becomes null through as and makes the foreach throw NullReferenceException
					// after the collection was already cleared.
					typedObject.EventDeployments.Clear();
					foreach (IServiceInterfaceDeployment_EventDeployment entry in value as System.Collections.Generic.IEnumerable<IServiceInterfaceDeployment_EventDeployment>)
					{
						typedObject.EventDeployments.Add(entry);
					}
					return true;
				case "FieldDeployments":
					typedObject.FieldDeployments.Clear();
					foreach (IServiceInterfaceDeployment_FieldDeployment entry in value as System.Collections.Generic.IEnumerable<IServiceInterfaceDeployment_FieldDeployment>)
					{
						typedObject.FieldDeployments.Add(entry);
					}
					return true;
				case "MethodDeployments":
					typedObject.MethodDeployments.Clear();
					foreach (IServiceInterfaceDeployment_MethodDeployment entry in value as System.Collections.Generic.IEnumerable<IServiceInterfaceDeployment_MethodDeployment>)
					{
						typedObject.MethodDeployments.Add(entry);
					}
					return true;
				case "ServiceInterfaceRef":
					// References can't be replaced by name; the reference object stays the same
					// for the object's lifetime, and its target is changed on that object instead.
					throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsServiceInterfaceDeployment.ServiceInterfaceRef' is readonly.");
				case "FieldReplyTopicName":
					// Non-string values become null here, which removes the element from the next
					// XML write.
					typedObject.FieldReplyTopicName = value as string;
					return true;
				case "FieldRequestTopicName":
					typedObject.FieldRequestTopicName = value as string;
					return true;
				case "FieldTopicsAccessRuleRef":
					throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsServiceInterfaceDeployment.FieldTopicsAccessRuleRef' is readonly.");
				case "MethodReplyTopicName":
					typedObject.MethodReplyTopicName = value as string;
					return true;
				case "MethodRequestTopicName":
					typedObject.MethodRequestTopicName = value as string;
					return true;
				case "MethodTopicsAccessRuleRef":
					throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'DdsServiceInterfaceDeployment.MethodTopicsAccessRuleRef' is readonly.");
				case "ServiceInterfaceId":
					typedObject.ServiceInterfaceId = value as string;
					return true;
				case "TransportProtocols":
					// Same clear-then-add replacement as the deployment collections, with the same
					// outcome for null or non-string-sequence input.
					typedObject.TransportProtocols.Clear();
					foreach (string entry in value as System.Collections.Generic.IEnumerable<string>)
					{
						typedObject.TransportProtocols.Add(entry);
					}
					return true;
			}
			// False tells the caller that neither the base nor this class knows the name.
			return false;
		}

		/// <inheritdoc/>
		public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Before unlinking, the target first deletes all of its own children through the
				// null-argument path and is then flagged, so AcceptVisitor skips it from then on.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				// With a specific target, each branch unlinks it from the first part that holds it
				// and returns; single-valued parts are matched with ==.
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
				// Cleared through the setter, which only stores the null.
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (EventDeployments.Contains(objectToBeDeleted as IServiceInterfaceDeployment_EventDeployment)))
			{
				EventDeployments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (FieldDeployments.Contains(objectToBeDeleted as IServiceInterfaceDeployment_FieldDeployment)))
			{
				FieldDeployments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (MethodDeployments.Contains(objectToBeDeleted as IServiceInterfaceDeployment_MethodDeployment)))
			{
				MethodDeployments.DeleteChild(objectToBeDeleted);
				// This return is unconditional: for a specific target it ends after the match, and
				// for null it ends the full sweep, leaving the references, topic names,
				// ServiceInterfaceId and TransportProtocols in place.
				return;
			}
			// Reached only for a non-null object found in no part; by then that object has already
			// deleted its own children and been flagged as deleted.
			throw new global::System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Writes the elements as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
		{
			// Base elements are written first. ReadElementsFromXml expects the same order and only
			// looks at the current node, so if the order here changed without changing it there,
			// elements after the first out-of-order one would not be read by that method.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				// The wrapper element is written here and the child writes its own content inside
				// it.
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((Foundation.IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			// An empty collection writes no wrapper at all, so an empty collection and a
			// never-created one produce the same XML.
			if (EventDeployments.Count > 0)
			{
				xmlWriter.WriteStartElement("EVENT-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
				global::System.Collections.Generic.IEnumerator<IServiceInterfaceDeployment_EventDeployment> currentEntry = EventDeployments.GetEnumerator();
				// Writes entries in their stored order, grouped into runs of one type. Example:
				// entries DDS, Someip, DDS: the first while writes the first DDS entry, the second
				// writes the Someip one, the third matches nothing, and the outer loop runs again
				// so the first while writes the last DDS entry.
				for (bool proceed = currentEntry.MoveNext(); proceed; )
				{
					// proceed is only set again by a MoveNext inside a while; a pass in which no
					// while matches the current entry leaves it false and ends the loop, so an
					// entry of none of the three types stops the writing of the entries after it.
					proceed = false;
					while (currentEntry.Current is IDdsEventDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("DDS-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						// Advances to the next entry; the result decides whether the outer loop
						// runs another pass.
						proceed = currentEntry.MoveNext();
					}
					while (currentEntry.Current is ISomeipEventDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("SOMEIP-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						proceed = currentEntry.MoveNext();
					}
					while (currentEntry.Current is IUserDefinedEventDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("USER-DEFINED-EVENT-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						proceed = currentEntry.MoveNext();
					}
				}
				xmlWriter.WriteEndElement ();
			}
			if (FieldDeployments.Count > 0)
			{
				xmlWriter.WriteStartElement("FIELD-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
				global::System.Collections.Generic.IEnumerator<IServiceInterfaceDeployment_FieldDeployment> currentEntry = FieldDeployments.GetEnumerator();
				for (bool proceed = currentEntry.MoveNext(); proceed; )
				{
					proceed = false;
					while (currentEntry.Current is IDdsFieldDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("DDS-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						proceed = currentEntry.MoveNext();
					}
					while (currentEntry.Current is ISomeipFieldDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("SOMEIP-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						proceed = currentEntry.MoveNext();
					}
					while (currentEntry.Current is IUserDefinedFieldDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("USER-DEFINED-FIELD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						proceed = currentEntry.MoveNext();
					}
				}
				xmlWriter.WriteEndElement ();
			}
			if (MethodDeployments.Count > 0)
			{
				xmlWriter.WriteStartElement("METHOD-DEPLOYMENTS", XmlFormatHelpers.ArNamespaceUrl);
				global::System.Collections.Generic.IEnumerator<IServiceInterfaceDeployment_MethodDeployment> currentEntry = MethodDeployments.GetEnumerator();
				for (bool proceed = currentEntry.MoveNext(); proceed; )
				{
					proceed = false;
					// Only two method entry types are written, matching the two item types the
					// reader accepts.
					while (currentEntry.Current is ISomeipMethodDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("SOMEIP-METHOD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						proceed = currentEntry.MoveNext();
					}
					while (currentEntry.Current is IUserDefinedMethodDeployment typedEntry)
					{
						xmlWriter.WriteStartElement("USER-DEFINED-METHOD-DEPLOYMENT", XmlFormatHelpers.ArNamespaceUrl);
						((Foundation.IXmlFormat)typedEntry).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement ();
						proceed = currentEntry.MoveNext();
					}
				}
				xmlWriter.WriteEndElement ();
			}
			// Since the getter creates the reference, the null test passes and a null or empty
			// TargetPath is what omits the element.
			if (ServiceInterfaceRef != null && !string.IsNullOrEmpty(ServiceInterfaceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((Foundation.IXmlFormat)ServiceInterfaceRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			// Tests the field, which holds the value the property returns; null omits the element,
			// while an empty string writes it with empty text.
			if (_fieldReplyTopicName != null)
			{
				xmlWriter.WriteStartElement("FIELD-REPLY-TOPIC-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FieldReplyTopicName);
				xmlWriter.WriteEndElement ();
			}
			if (_fieldRequestTopicName != null)
			{
				xmlWriter.WriteStartElement("FIELD-REQUEST-TOPIC-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(FieldRequestTopicName);
				xmlWriter.WriteEndElement ();
			}
			if (FieldTopicsAccessRuleRef != null && !string.IsNullOrEmpty(FieldTopicsAccessRuleRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FIELD-TOPICS-ACCESS-RULE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((Foundation.IXmlFormat)FieldTopicsAccessRuleRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (_methodReplyTopicName != null)
			{
				xmlWriter.WriteStartElement("METHOD-REPLY-TOPIC-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MethodReplyTopicName);
				xmlWriter.WriteEndElement ();
			}
			if (_methodRequestTopicName != null)
			{
				xmlWriter.WriteStartElement("METHOD-REQUEST-TOPIC-NAME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MethodRequestTopicName);
				xmlWriter.WriteEndElement ();
			}
			if (MethodTopicsAccessRuleRef != null && !string.IsNullOrEmpty(MethodTopicsAccessRuleRef.TargetPath))
			{
				xmlWriter.WriteStartElement("METHOD-TOPICS-ACCESS-RULE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((Foundation.IXmlFormat)MethodTopicsAccessRuleRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (_serviceInterfaceId != null)
			{
				xmlWriter.WriteStartElement("SERVICE-INTERFACE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ServiceInterfaceId);
				xmlWriter.WriteEndElement ();
			}
			// Each protocol string becomes its own TRANSPORT-PROTOCOL element inside one wrapper,
			// in list order.
			if (TransportProtocols.Count > 0)
			{
				xmlWriter.WriteStartElement("TRANSPORT-PROTOCOLS", XmlFormatHelpers.ArNamespaceUrl);
				global::System.Collections.Generic.IEnumerator<string> currentEntry = TransportProtocols.GetEnumerator();
				while (currentEntry.MoveNext())
				{
					xmlWriter.WriteStartElement("TRANSPORT-PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(currentEntry.Current);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
		}

		/// <summary>
		/// Reads the elements from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
		{
			// Base elements are consumed first and the reader is left on the next node. Each block
			// below runs only if the current node is its element, so elements must arrive in this
			// order, and an absent optional element is simply skipped.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("VARIATION-POINT") )
			{
				// CreateVariationPoint already assigns the new object and links its parent, so
				// this assignment stores the same object again; any existing variation point is
				// replaced.
				VariationPoint = CreateVariationPoint();
				((Foundation.IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				// Moves the reader past the element so the next block tests the following sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("EVENT-DEPLOYMENTS") )
			{
				// A self-closing element has no content and no separate end tag, so the inner loop
				// is skipped and the single Read after it steps past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each recognised entry is appended through a factory method on the
						// collection and then fills itself from the reader; existing entries are
						// kept, so reading into a populated object adds to it.
						if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("DDS-EVENT-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(EventDeployments.AddNewDdsEventDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("SOMEIP-EVENT-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(EventDeployments.AddNewSomeipEventDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("USER-DEFINED-EVENT-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(EventDeployments.AddNewUserDefinedEventDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement) && xmlReader.LocalName.Equals("EVENT-DEPLOYMENTS"))
						{
							// The closing wrapper tag ends the loop; the Read after the loop moves
							// past it.
							break;
						}
						else
						{
							// Any other node goes to the shared handler; the loop exits only on
							// the closing tag, so if the handler left the reader on the same node
							// the loop would not end.
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-DEPLOYMENTS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("FIELD-DEPLOYMENTS") )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("DDS-FIELD-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(FieldDeployments.AddNewDdsFieldDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("SOMEIP-FIELD-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(FieldDeployments.AddNewSomeipFieldDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("USER-DEFINED-FIELD-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(FieldDeployments.AddNewUserDefinedFieldDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement) && xmlReader.LocalName.Equals("FIELD-DEPLOYMENTS"))
						{
							break;
						}
						else
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIELD-DEPLOYMENTS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("METHOD-DEPLOYMENTS") )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// No DDS item exists for methods, so a DDS method deployment element
						// reaches the unexpected-node handler.
						if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("SOMEIP-METHOD-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(MethodDeployments.AddNewSomeipMethodDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("USER-DEFINED-METHOD-DEPLOYMENT") )
						{
							((Foundation.IXmlFormat)(MethodDeployments.AddNewUserDefinedMethodDeployment())).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement) && xmlReader.LocalName.Equals("METHOD-DEPLOYMENTS"))
						{
							break;
						}
						else
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-DEPLOYMENTS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("SERVICE-INTERFACE-REF") )
			{
				((Foundation.IXmlFormat)ServiceInterfaceRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("FIELD-REPLY-TOPIC-NAME") )
			{
				// A self-closing element leaves the property unchanged, so on a fresh object it
				// stays null.
				if (!xmlReader.IsEmptyElement)
				{
					// Steps onto the content node; CheckTextNode inspects it before
					// ReadContentAsString reads the text and stops on the end tag, which the Read
					// below then skips.
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "FIELD-REPLY-TOPIC-NAME");
					FieldReplyTopicName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("FIELD-REQUEST-TOPIC-NAME") )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "FIELD-REQUEST-TOPIC-NAME");
					FieldRequestTopicName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("FIELD-TOPICS-ACCESS-RULE-REF") )
			{
				((Foundation.IXmlFormat)FieldTopicsAccessRuleRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("METHOD-REPLY-TOPIC-NAME") )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "METHOD-REPLY-TOPIC-NAME");
					MethodReplyTopicName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("METHOD-REQUEST-TOPIC-NAME") )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "METHOD-REQUEST-TOPIC-NAME");
					MethodRequestTopicName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("METHOD-TOPICS-ACCESS-RULE-REF") )
			{
				((Foundation.IXmlFormat)MethodTopicsAccessRuleRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("SERVICE-INTERFACE-ID") )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-INTERFACE-ID");
					ServiceInterfaceId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("TRANSPORT-PROTOCOLS") )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) && xmlReader.LocalName.Equals("TRANSPORT-PROTOCOL") )
						{
							// Unlike the other text elements, this path does not call
							// CheckTextNode; an empty element adds an empty protocol.
							string newObject = string.Empty;
							if (!xmlReader.IsEmptyElement)
							{
								xmlReader.Read();
								newObject = xmlReader.ReadContentAsString();
							}
							// Added even when empty or duplicated, and appended after any
							// protocols already in the list.
							TransportProtocols.Add(newObject);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == global::System.Xml.XmlNodeType.EndElement) && xmlReader.LocalName.Equals("TRANSPORT-PROTOCOLS"))
						{
							break;
						}
						else
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSPORT-PROTOCOLS");
						}
					}
				}
				// Steps past the closing or self-closing TRANSPORT-PROTOCOLS tag, the last element
				// this class reads.
				xmlReader.Read();
			}
		}

		#endregion


	}

#pragma warning restore 1591
}
