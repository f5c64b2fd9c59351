/*
 * Models one port-interface element in a tree of AUTOSAR objects by adding six optional members
 * (variation point, blueprint policies, short-name pattern, is-service flag, namespaces and
 * service kind) on top of the identifiable base class. Single-valued children are linked back to
 * this object through ParentElement when assigned, and both collections are created on first
 * access. The same members are walked by the visitor, the short-name lookup, deletion, generic
 * property access and XML output, which writes them in the order the XML reader expects.
 * GetPropertyValue, SetPropertyValue and both XML methods let the base class handle its members
 * first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;

	///<summary>
	///This meta-class represents a PortInterface that can be taken for implementing a PHM Supervision notification.
	///Package: M2::AUTOSARTemplates::AdaptivePlatform::PlatformModuleDeployment::PlatformHealthManagement::
	///PlatformHealthManagementInterfaces
	///</summary>
	public class PhmSupervisionRecoveryNotificationInterface : AutosarIdentifiableObject, IPhmSupervisionRecoveryNotificationInterface
	{
		/// <summary>
		/// Holds the variation point child; assign it through VariationPoint so the child's
		/// ParentElement points to this object.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// Stays null until the BlueprintPolicys getter first runs, which creates an empty
		/// collection owned by this object.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

		private string _shortNamePattern;

		private IBooleanValueVariationPoint _isService;

		/// <summary>
		/// Same lazy pattern as _blueprintPolicys; the Namespaces getter creates it on first read.
		/// </summary>
		private ISymbolPropsCollection _namespaces;

		/// <summary>
		/// An enum cannot be null, so _hasServiceKind records whether this optional value has been
		/// assigned; _serviceKind is only read while that flag is true.
		/// </summary>
		private ServiceProviderEnum _serviceKind;

		private bool _hasServiceKind;

		/// <summary>
		/// Shared by all instances and built once, on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		///<summary>
		///Initializes a new instance of PhmSupervisionRecoveryNotificationInterface class.
		///</summary>
		public PhmSupervisionRecoveryNotificationInterface() :
				base()
		{
		}

		///<summary>
		///Initializes a new instance of PhmSupervisionRecoveryNotificationInterface class.
		///</summary>
		public PhmSupervisionRecoveryNotificationInterface(IAutosarObjectBase parent) :
				base(parent)
		{
		}

		///<summary>
		///Initializes a new instance of PhmSupervisionRecoveryNotificationInterface class.
		///</summary>
		public PhmSupervisionRecoveryNotificationInterface(string shortName) :
				base(shortName)
		{
		}

		///<summary>
		///Gets or sets the value of the VariationPoint element.
		///Package: M2::AUTOSARTemplates::CommonStructure::VariationPoints
		///</summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null stores null without changing the ParentElement of any child held
				// before.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		///<summary>
		///Gets the collection of BlueprintPolicys elements.
		///Package: M2::AUTOSARTemplates::GenericStructure::GeneralTemplateClasses::Blueprint
		///</summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Because any read creates the collection, code that only checks Count, such as
				// the visitor, the writer or DeleteChild, still leaves an empty collection
				// allocated.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		///<summary>
		///Gets or sets the value of the ShortNamePattern element.
		///Package: M2::AUTOSARTemplates::GenericStructure::GeneralTemplateClasses::Blueprint
		///</summary>
		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}

		///<summary>
		///Gets or sets the value of the IsService element.
		///</summary>
		public IBooleanValueVariationPoint IsService
		{
			get
			{
				return _isService;
			}
			set
			{
				_isService = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		///<summary>
		///Gets the collection of Namespaces elements.
		///</summary>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}

		///<summary>
		///Gets or sets the value of the ServiceKind element.
		///</summary>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// Throws instead of returning a default enum value, so callers must test
				// HasServiceKind first; GetPropertyValue does this and returns null when the value
				// is unset.
				if (!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException(
							"Getter for optional property \'PhmSupervisionRecoveryNotificationInterface.ServiceKind\' failed. " + 
							"A value must be assigned first.");
				}
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				// Any assignment, including the enum's default value, marks the property as set,
				// so it will be written to XML.
				HasServiceKind = true;
			}
		}

		///<summary>
		///Gets or sets whether a value is assigned to ServiceKind.
		///</summary>
		public bool HasServiceKind
		{
			get
			{
				return _hasServiceKind;
			}
			set
			{
				// Setting false hides the value but leaves _serviceKind unchanged, so setting true
				// again exposes the old value.
				_hasServiceKind = value;
			}
		}

		/// <summary>
		/// Looks up a referrable descendant by short name by asking each member in turn and
		/// returning the first non-null result. For example, if both Namespaces and Desc can
		/// resolve the name, the Namespaces result wins. IsService, LongName and ShortNameFragments
		/// are not consulted, and null is returned when no member resolves the name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Reading Namespaces here creates the collection if it does not exist yet.
				IAutosarReferrableObject result = Namespaces[shortName];
				if (result != null)
					return result;
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
						return result;
				}
				if (AdminData != null)
				{
					result = ((IAutosarObject)AdminData)[shortName];
					if (result != null)
						return result;
				}
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
						return result;
				}
				result = Annotations[shortName];
				if (result != null)
					return result;
				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null)
						return result;
				}
				result = BlueprintPolicys[shortName];
				if (result != null)
					return result;
				return null;
			}
		}

		///<summary>
		///Creates the VariationPoint element.
		///</summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the property setter, so the new element gets this object as its
			// ParentElement and replaces any earlier variation point.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		///<summary>
		///Creates the IsService element.
		///</summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Assigned through the setter for the same parent link as CreateVariationPoint.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree.
			if (IsDeleted)
				return;

			visitor.Visit(this, role);
			// CurrentLevel tracks depth, and children are visited only while it stays within
			// MaxLevel. With CurrentLevel 0 on entry and MaxLevel 0, this object is visited, the
			// level becomes 1 and no child is visited.
			visitor.CurrentLevel++;
			// Collections are visited only when non-empty and single children only when non-null,
			// each with its property name passed as the role.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
				IsService.AcceptVisitor(visitor, "IsService");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
				Namespaces.AcceptVisitor(visitor, "Namespaces");
			// Restores the level so that siblings of this object are visited at the same depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Builds the metadata on first use: the XML element name, the base type descriptor, every
		/// realized interface descriptor, and the descriptors of this class's own properties. The
		/// property descriptors are taken from the helpers of the interfaces that declare them
		/// rather than created here.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor =
							new TypeDescriptor(typeof(PhmSupervisionRecoveryNotificationInterface));
					_typeDescriptor.XsdName = "PHM-SUPERVISION-RECOVERY-NOTIFICATION-INTERFACE";
					_typeDescriptor.QualifiedName = "PhmSupervisionRecoveryNotificationInterface";
					_typeDescriptor.Description = "This meta-class represents a PortInterface that can be taken" +
							 " for implementing a PHM Supervision notification.";
					_typeDescriptor.RecommendedPackage = "PlatformHealthManagementInterfaces";
					// The property list added below holds only the six members declared in this
					// class.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IPhmSupervisionRecoveryNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IPhmAbstractRecoveryNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
							IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(
							IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(
							IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(
							IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(
							IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(
							IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(
							IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gives callers that hold a base-typed reference the metadata of this concrete class.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Finds a property by its C# name. The base class is asked first, and only when it reports
		/// not found are this class's names compared, exactly and case-sensitively.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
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
				found = true;
				// Unlike the ServiceKind getter, an unset value yields null here instead of an
				// exception.
				if (HasServiceKind)
					return ServiceKind;
				return null;
			}
			// Reports the name as unknown, so the caller can tell it apart from a known property
			// whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the name belongs to the base class or to this class, and false
		/// otherwise. Single children are assigned with an 'as' cast, so a value of another type
		/// stores null. Collections are cleared and refilled from the given sequence.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// Clearing first makes the assignment replace the contents while keeping the same
				// collection object.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy current in
						(value as System.Collections.Generic.IEnumerable<
								 IAtpBlueprint_BlueprintPolicy>))
				{
					BlueprintPolicys.Add(current);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				ShortNamePattern = value as string;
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
				foreach (ISymbolProps current in (value as System.Collections.Generic.IEnumerable<
						ISymbolProps>))
				{
					Namespaces.Add(current);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				// A null value marks ServiceKind as unset, which mirrors GetPropertyValue
				// returning null for an unset value.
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
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first clears its own subtree, since null means all of its children,
				// and is flagged deleted before this object unlinks it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || 
					ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Single-valued members match by reference. Collections match by Contains after an
			// 'as' cast, which yields null for a child of another type.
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
			if (objectToBeDeleted == null || 
					Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || 
					BlueprintPolicys.Contains(
							objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || IsService == objectToBeDeleted)
			{
				IsService = null;
				if (objectToBeDeleted != null) return;
			}
			// Namespaces is the last member tested. A non-null object that fails this test belongs
			// to no member and causes the exception, while a null argument ends here after
			// Namespaces is cleared.
			if (objectToBeDeleted == null || 
					Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				Namespaces.DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException(
						"The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes this class's elements after those of the base class, each only when it is set or
		/// non-empty, in the order ReadElementsFromXml tests for them.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> 
						blueprintPolicysEnumerator = BlueprintPolicys.GetEnumerator();
				// Keeps collection order while choosing each element name by runtime type. Each
				// inner loop consumes a run of consecutive items of one kind, and the outer loop
				// repeats while items remain. For the items Single then List, the first pass skips
				// the List and NotModifiable loops, writes the Single and stops on the List; the
				// second pass writes the List and the enumerator ends.
				bool hasMore = blueprintPolicysEnumerator.MoveNext();
				while (hasMore)
				{
					hasMore = false;
					while (blueprintPolicysEnumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList current = (IBlueprintPolicyList)blueprintPolicysEnumerator.Current;
						xmlWriter.WriteStartElement(
								"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = blueprintPolicysEnumerator.MoveNext();
					}
					while (blueprintPolicysEnumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable current = 
								(IBlueprintPolicyNotModifiable)blueprintPolicysEnumerator.Current;
						xmlWriter.WriteStartElement(
								"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = blueprintPolicysEnumerator.MoveNext();
					}
					while (blueprintPolicysEnumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle current = 
								(IBlueprintPolicySingle)blueprintPolicysEnumerator.Current;
						xmlWriter.WriteStartElement(
								"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						current.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = blueprintPolicysEnumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Tests the field, so a null pattern writes nothing while an empty string writes an
			// empty element.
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
				// The foreach casts each entry to the concrete SymbolProps type.
				foreach (SymbolProps symbolProps in Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					symbolProps.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens, so a member
				// named X_Y is written as X-Y; ReadElementsFromXml reverses this.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each test checks only the reader's current node, so an element that appears out of the
		/// written order is not picked up here. After each element the reader is moved past its
		/// end, so the next test sees the following sibling.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property. The element then reads its
				// own content, and the Read that follows steps past its end.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element has no separate end tag, so only the final Read is needed to
				// move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the matching end tag. Each recognized child is added as the kind
					// its element name gives, and any other node is passed to
					// HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
								xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
								xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element &&
								xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement &&
									xmlReader.LocalName == "BLUEPRINT-POLICYS")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(
									xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
					xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// After stepping inside the element, the current node is checked as text
					// before it is read as the pattern.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				IsService = CreateIsService();
				IsService.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
								xmlReader.LocalName == "SYMBOL-PROPS")
						{
							// AddNew(null) appends a fresh entry, which then reads itself from the
							// current element.
							Namespaces.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement &&
									xmlReader.LocalName == "NAMESPACES")
							{
								break;
							}
							XmlFormatUtilities.HandleUnexpectedXmlNode(
									xmlReader, this, "NAMESPACES");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum parsedServiceProviderEnum;
					// Hyphens are turned back into underscores before parsing. If TryParseEnum
					// fails, ServiceKind stays unset instead of taking a default value.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(
							"-", "_"), out parsedServiceProviderEnum, this, "ServiceKind"))
					{
						ServiceKind = parsedServiceProviderEnum;
					}
				}
				xmlReader.Read();
			}
		}
	}
}
