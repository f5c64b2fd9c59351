using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  <para>
	///    This meta-class provides the ability to define a PortInterface for receiving qualified security events
	///    in the context of the intrusion detection system.
	///  </para>
	/// </summary>
	public class IdsmQualifiedEventReceiverInterface : AutosarIdentifiableObject, IIdsmQualifiedEventReceiverInterface
	{
		#region private declarations
		IVariationPoint _variationPoint;
		IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		string _shortNamePattern;
		IBooleanValueVariationPoint _isService;
		ISymbolPropsCollection _namespaces;
		ServiceProviderEnum _serviceKind;
		bool _hasServiceKind;
		static ITypeDescriptor _typeDescriptor;
		#endregion

		#region constructors
		/// <summary>
		/// Creates a <see cref="IdsmQualifiedEventReceiverInterface"/> instance.
		/// </summary>
		public IdsmQualifiedEventReceiverInterface()
		{}

		/// <summary>
		/// Creates a <see cref="IdsmQualifiedEventReceiverInterface"/> instance.
		/// </summary>
		/// <param name="parent">Parent in a parent-child relationship.</param>
		public IdsmQualifiedEventReceiverInterface(IAutosarObjectBase parent)
			: base(parent)
		{}

		/// <summary>
		/// Creates a <see cref="IdsmQualifiedEventReceiverInterface"/> instance.
		/// </summary>
		/// <param name="shortName">Short name of this instance. Must match the naming conventions for short names.</param>
		public IdsmQualifiedEventReceiverInterface(string shortName)
			: base(shortName)
		{}
		#endregion

		#region implemented properties
		/// <summary>
		/// VariationPoint.
		/// </summary>
		/// <remarks>
		/// <para>
		///  The variation point relates to the whole model element carrying it.
		///  That means that any derivative of this model element
		///  will be replaced by another derivative (resulting from applying
		///  the same blueprint)  where depending on the value of a bind time parameter the model element
		///  carrying the variation point shall exist (i.e The variation point refers to the entire model element).
		///  If (in the scope of a bind time condition) the model element is exisiting in the target
		///  artifact a respective VariationPointProxy is created
		///  as a delegate for the derivation process in the variation point.
		///  In such a case the definition of the bind time condition is prescribing
		///  that the model element of the source shall not be copied to the target.
		///  If the bind time condition stipulates that the model element
		///  of the source shall not exist in the target artifact,
		///  but the model element exists in the target the respective VariantHandlingProxy in the target is removed.
		///  In both cases the binding takes place according to the bind time condition.
		/// </para>
		/// </remarks>
		[AutosarAttribute(AutosarAttributeType.Element, 780, "VARIATION-POINT", "")]
		[BrowsableAttribute(false)]
		public IVariationPoint VariationPoint
		{
			get {return _variationPoint;}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					// The parent link is set so that the child can find its owner. Assigning null
					// leaves the parent link of the previous value unchanged.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// BlueprintPolicys.
		/// </summary>
		/// <remarks>
		/// <para>
		///  Indicate that the contained list of objects collectively specifies a set of blueprint policies.
		///  The process of instantiating a blueprint specifies for each of these objects the policy how
		///  to handle subsequent refinement of the object specified in the blueprint policy during
		///  instantiation using the instantiation process.
		/// </para>
		/// </remarks>
		[AutosarAttribute(AutosarAttributeType.Element, 780, "BLUEPRINT-POLICYS", "")]
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy initialization
				if (_blueprintPolicys == null)
				{
					// The collection is created on first access, so this getter never returns
					// null. Callers test Count instead of null.
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// ShortNamePattern.
		/// </summary>
		/// <remarks>
		/// <para>
		///  Defines how the short names of instances of meta-class BswModuleEntity will be constructed
		///  as an application aid for an automatic code generator.
		///  If for example a C function is mapped to a BswModuleEntity called FooBar then the
		///  corresponding code generator could name the function according to the ShortName pattern
		///  "Rte_Call_&lt;Pr&gt;_&lt;Op&gt;", e.g. to "Rte_Call_FooBarPort_FooBarOperation".
		/// </para>
		/// </remarks>
		[AutosarAttribute(AutosarAttributeType.Element, 781, "SHORT-NAME-PATTERN", "")]
		[BrowsableAttribute(false)]
		public string ShortNamePattern
		{
			get {return _shortNamePattern;}
			set {_shortNamePattern = value;}
		}

		/// <summary>
		/// IsService.
		/// </summary>
		/// <remarks>
		/// <para>
		///  If set to true the instance of this meta-class represents a service.
		/// </para>
		/// </remarks>
		[AutosarAttribute(AutosarAttributeType.Element, 802, "IS-SERVICE", "")]
		[BrowsableAttribute(false)]
		public IBooleanValueVariationPoint IsService
		{
			get {return _isService;}
			set
			{
				_isService = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Namespaces.
		/// </summary>
		/// <remarks>
		/// <para>
		///  This is an atpSplitable SymbolProps element contained in an atpVariant PortInterface.
		/// </para>
		/// </remarks>
		[AutosarAttribute(AutosarAttributeType.Element, 802, "NAMESPACES", "SYMBOL-PROPS")]
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				// Lazy initialization
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}

		/// <summary>
		/// ServiceKind.
		/// </summary>
		[AutosarAttribute(AutosarAttributeType.Element, 802, "SERVICE-KIND", "")]
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// ServiceKind is optional and has no usable default. Test HasServiceKind before
				// reading it, otherwise the getter throws.
				if (!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IdsmQualifiedEventReceiverInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				// Any assignment marks the value as present, including the enum's default value.
				HasServiceKind = true;
			}
		}

		/// <summary>
		/// Returns true if a value for optional property <see cref="IdsmQualifiedEventReceiverInterface.ServiceKind"/> is available.
		/// </summary>
		public bool HasServiceKind
		{
			get {return _hasServiceKind;}
			// Setting this to false only hides the value. _serviceKind keeps its old content until
			// it is assigned again.
			set {_hasServiceKind = value;}
		}
		#endregion

		/// <summary>
		///  Retrieves the object with the given short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Try contained collections
				IAutosarReferrableObject result = Namespaces[shortName];
				if (result != null)
				{
					return result;
				}

				// Try to find in desc
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Try to find in adminData
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Try to find in introduction
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Try to find in annotations
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				// Try to find in variationPoint
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Try to find in blueprintPolicys
				result = BlueprintPolicys[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}
		/// <summary>
		///  Creates a new object of type <see cref="IVariationPoint"/> and sets the VariationPoint property to the newly generated object.
		/// </summary>
		/// <returns>The generated object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any existing VariationPoint. The setter sets the parent link of the
			// new object.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		///  Creates a new object of type <see cref="IBooleanValueVariationPoint"/> and sets the IsService property to the newly generated object.
		/// </summary>
		/// <returns>The generated object.</returns>
		public IBooleanValueVariationPoint CreateIsService()
		{
			// This replaces any existing IsService value with a new object created by the factory.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}

		/// <summary>
		/// Performs an action on the object and continues with its childs.
		/// </summary>
		/// <param name="visitor">The visit case object.</param>
		/// <param name="role">The role in which the object is visited.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Do not visit the object if it has been deleted earlier
			if (IsDeleted)
			{
				return;
			}

			// The node is visited before its children. CurrentLevel is raised for the children so
			// that MaxLevel limits the depth of the walk.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
			{
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
			{
				IsService.AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
			{
				Namespaces.AcceptVisitor(visitor, "Namespaces");
			}

			// Restoring the level lets sibling objects visited after this one be checked against
			// the same depth.
			visitor.CurrentLevel--;
		}

		/// <inheritdoc/>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and then cached in a static field that
				// all instances share.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IdsmQualifiedEventReceiverInterface));

					// initialize metaProperties
					_typeDescriptor.XsdName = "IDSM-QUALIFIED-EVENT-RECEIVER-INTERFACE";
					_typeDescriptor.QualifiedName = "IdsmQualifiedEventReceiverInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for receiving qualified security events in the context of the intrusion detection system.";
					_typeDescriptor.RecommendedPackage="IdsmPortInterfaces";
					// The base descriptor supplies the inherited properties. Only the properties
					// declared here are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// add type assignments
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmQualifiedEventReceiverInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmAbstractPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					//  Attribute descriptors
					// IHasVariationPoint
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// IAtpBlueprint
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					// IPortInterface
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
				}

				return _typeDescriptor;
			}
		}
		/// <inheritdoc/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;

			// The base class is asked first, so a name it handles is never answered by the checks
			// below.
			result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "IsService")
			{
				found = true;
				return IsService;
			}
			if (propertyName == "Namespaces")
			{
				found = true;
				return Namespaces;
			}
			if (propertyName == "ServiceKind")
			{
				// The property counts as found even when it is unset. Null is returned in that
				// case instead of the exception that the ServiceKind getter throws.
				found = true;
				if (HasServiceKind)
				{
					return ServiceKind;
				}
				return null;
			}

			found = false;
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The "as" cast turns a value of the wrong type into null, which clears the
				// property.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// The collection is replaced as a whole. A value that is not a sequence of the
				// item type makes the foreach fail after the old items are already cleared.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy collectionItem in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
					BlueprintPolicys.Add(collectionItem);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				ShortNamePattern = value as String;
				return true;
			}
			if (propertyName == "IsService")
			{
				IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Namespaces")
			{
				Namespaces.Clear();
				foreach (ISymbolProps collectionItem in value as IEnumerable<ISymbolProps>)
				{
					Namespaces.Add(collectionItem);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				// Null clears the presence flag and leaves the stored value in place. A non-null
				// value of the wrong type makes the cast throw.
				if (value == null)
				{
					HasServiceKind = false;
					return true;
				}
				ServiceKind = (ServiceProviderEnum)value;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the passed child object from the AUTOSAR object tree.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object to delete. If <c>null</c>, this object will be deleted from the parent</param>
		/// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Check properties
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
			if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
			{
				IsService = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
			{
				Namespaces.DeleteChild(objectToBeDeleted);
				return;
			}
			// Child object not found
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#region XML serialization

		/// <inheritdoc/>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Write xml elements

			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection writes no wrapper element at all, and the reader then leaves the
			// collection empty.
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// The policies are written in their stored order. Each inner loop writes a run of
				// consecutive items of one kind, and the outer loop repeats while items remain, so
				// interleaved kinds are handled. For example, [Single, List] writes the Single on
				// the first pass and the List on the second.
				IEnumerator<IAtpBlueprint_BlueprintPolicy> blueprintPolicysEnumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
				bool blueprintPolicysHasValue = blueprintPolicysEnumerator.MoveNext();
				while (blueprintPolicysHasValue)
				{
					// The flag is cleared here and set again only by a MoveNext inside one of the
					// inner loops. A pass that writes nothing therefore ends the outer loop.
					blueprintPolicysHasValue = false;
					while (blueprintPolicysEnumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList collectionItem = (IBlueprintPolicyList)blueprintPolicysEnumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						collectionItem.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						blueprintPolicysHasValue = blueprintPolicysEnumerator.MoveNext();
					}
					while (blueprintPolicysEnumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable collectionItem = (IBlueprintPolicyNotModifiable)blueprintPolicysEnumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						collectionItem.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						blueprintPolicysHasValue = blueprintPolicysEnumerator.MoveNext();
					}
					while (blueprintPolicysEnumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle collectionItem = (IBlueprintPolicySingle)blueprintPolicysEnumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						collectionItem.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						blueprintPolicysHasValue = blueprintPolicysEnumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// This checks the field, so an empty string still writes an empty element, while null
			// writes nothing.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				foreach(SymbolProps collectionItem in Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					collectionItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML values use hyphens. A member
				// named A_B is written as "A-B", and ReadElementsFromXml reverses this mapping.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		/// <inheritdoc/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Read xml elements

			base.ReadElementsFromXml(xmlReader);
			// Each block checks only the current node and runs once, so these elements are
			// accepted only in this fixed order, after the base elements. An element that appears
			// out of order is not consumed here.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// ReadFromXml leaves the reader on the end tag of the child element, so this Read
				// moves on to the next sibling.
				xmlReader.Read(); // Read over the end tag
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
			{
				// For an empty element such as <BLUEPRINT-POLICYS/> there is no content and no
				// separate end tag. The Read after this block then steps past the element itself.
				if (!xmlReader.IsEmptyElement) // Element is not empty
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
						{
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
						{
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
						{
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
							{
								break;
							}
							// Any other node inside the list goes to the shared handler, so the
							// loop depends on that handler to move the reader forward.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// This Read steps past either the closing tag or the empty element.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
			{
				if (!xmlReader.IsEmptyElement) // Element is not empty
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString moves the reader onto the end tag, which the Read after
					// this block then consumes.
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
			{
				IsService = CreateIsService();
				IsService.ReadFromXml(xmlReader);
				xmlReader.Read(); // Read over the end tag
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
			{
				if (!xmlReader.IsEmptyElement) // Element is not empty
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
						{
							// Each SYMBOL-PROPS element adds a new entry in document order, and
							// duplicates are kept.
							Namespaces.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
			{
				if (!xmlReader.IsEmptyElement) // Element is not empty
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum serviceKind;
					// If the text does not parse, ServiceKind is left unchanged, and
					// HasServiceKind stays false when no value had been set before.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKind, this, "ServiceKind"))
					{
						ServiceKind = serviceKind;
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
