/*
 * Holds one model element with an optional variation point, a list of blueprint policies, a short
 * name pattern, an is-service flag, a list of namespace symbol props and an optional service kind,
 * on top of the identifiable data kept by its base class. Child objects assigned through the
 * properties get this element as their parent, and the two lists are created on first access, so
 * they are never null. The indexer, visitor, reflective get/set, delete and XML read/write members
 * all walk the same children in one fixed order. Writing and reading follow that same element
 * order, and each step starts with the base class before handling the local children.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>This meta-class represents the ability to implement a PortInterface to implement the DoIP Power Mode on the adaptive platform.</summary>
	public class DiagnosticDoIpPowerModeInterface : AutosarIdentifiableObject, IDiagnosticDoIpPowerModeInterface
	{
		#region Private members
		/// <summary>
		/// Owned child; the property setter links it back to this element as parent.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created lazily by the BlueprintPolicys getter. Read it through that getter, because the
		/// field stays null until the first access.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private String _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Only meaningful while _hasServiceKind is true, because an enum field cannot be null to
		/// mark "not set".
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		/// <summary>
		/// Presence flag for the optional ServiceKind. SetPropertyValue clears it without resetting
		/// _serviceKind.
		/// </summary>
		private Boolean _hasServiceKind;
		/// <summary>
		/// Static cache shared by all instances. The TypeDescriptor getter fills it on first use.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a(n) DiagnosticDoIpPowerModeInterface.
		/// </summary>
		public DiagnosticDoIpPowerModeInterface() : base()
		{
		}

		/// <summary>
		/// Constructs a(n) DiagnosticDoIpPowerModeInterface.
		/// </summary>
		/// <param name="parent">The parent element of this element.</param>
		public DiagnosticDoIpPowerModeInterface(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructs a(n) DiagnosticDoIpPowerModeInterface.
		/// </summary>
		/// <param name="shortName">The AutosarIdentifiableObject short name.</param>
		public DiagnosticDoIpPowerModeInterface(String shortName) : base(shortName)
		{
		}
		#endregion

		#region Public instance properties
		/// <summary/>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The old child is not detached here. Assigning null only drops the reference, and
				// a non-null value has its ParentElement pointed at this element.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary/>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy creation means the getter never returns null. The indexer, AcceptVisitor
				// and WriteElementsAsXml read Count on it without a null check for this reason.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}


		/// <summary/>
		public String ShortNamePattern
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


		/// <summary/>
		public IBooleanValueVariationPoint IsService
		{
			get
			{
				return _isService;
			}
			set
			{
				// Same ownership rule as VariationPoint: a non-null value gets this element as its
				// ParentElement.
				_isService = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary/>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				// Created on first access and never null afterwards, like BlueprintPolicys.
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}


		/// <summary/>
		public torneTec.DomainClasses.Autosar.V4xx.ServiceProviderEnum ServiceKind
		{
			get
			{
				// Reading an unset optional value throws instead of returning the enum default.
				// Callers that may see an unset value should test HasServiceKind first, as
				// GetPropertyValue and WriteElementsAsXml do.
				if (!HasServiceKind)
				{
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDoIpPowerModeInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				// Assigning any value, including the enum's default, marks the property as
				// present, so it will be written to XML.
				HasServiceKind = true;
			}
		}


		/// <summary/>
		public Boolean HasServiceKind
		{
			get
			{
				return _hasServiceKind;
			}
			set
			{
				// Setting this to true directly, without a ServiceKind assignment, exposes
				// whatever _serviceKind already holds. That is the enum default if no value was
				// ever assigned.
				_hasServiceKind = value;
			}
		}
		#endregion

		#region Indexers
		/// <summary>
		/// Gets a child with the specified shortName.
		/// </summary>
		/// <param name="shortName">The short name of the child to be found.</param>
		/// <exception cref="System.ArgumentNullException">If shortName is null.</exception>
		public override IAutosarReferrableObject this[String shortName]
		{
			get
			{
				// Searches the children in a fixed order and returns the first match: Namespaces,
				// Desc, AdminData, Introduction, Annotations, VariationPoint, then
				// BlueprintPolicys. If a short name occurs in several of them, the earlier one
				// wins. LongName, ShortNameFragments and IsService are not searched.
				IAutosarReferrableObject child;

				// Reading Namespaces here creates the empty collection if it did not exist yet.
				child = Namespaces[shortName];
				if (child != null)
				{
					return child;
				}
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
				child = BlueprintPolicys[shortName];
				if (child != null)
				{
					return child;
				}

				// No child matched in any searched container.
				return null;
			}
		}
		#endregion

		#region Public instance methods
		/// <summary>
		/// Creates a new variation point, sets it as a child of this element, and returns it.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Always replaces any existing variation point with a fresh one from the factory. The
			// setter makes this element its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();

			return VariationPoint;
		}


		/// <summary>
		/// Creates a new boolean value variation point, sets it as a child of this element, and returns it.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Replaces any existing IsService value with a new one, parented to this element
			// through the setter.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();

			return IsService;
		}
		#endregion

		#region IIdentifiableObject
		#region Methods
		/// <exclude />
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// A deleted element is skipped entirely: neither it nor any of its children reach the
			// visitor.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered again at the end, so
			// a child is visited only while the depth stays within MaxLevel. For example, with
			// CurrentLevel 0 and MaxLevel 0, this element is visited, the level becomes 1, and
			// every child is skipped.
			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The depth check is repeated before each child, and empty collections or null
				// children are not passed to the visitor.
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
				if (BlueprintPolicys.Count > 0)
					BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IsService != null)
					IsService.AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Namespaces.Count > 0)
					Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			// Restores the level for the caller, so sibling elements are checked against the same
			// depth.
			visitor.CurrentLevel -= 1;
		}
		#endregion

		#endregion

		#region IAutosarObject
		#region Methods
		/// <exclude />
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once, on the first access. Every later call and every instance gets the
				// same cached descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpPowerModeInterface));
					_typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-POWER-MODE-INTERFACE";
					_typeDescriptor.QualifiedName = "DiagnosticDoIPPowerModeInterface";
					_typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to implement the DoIP Power Mode on the adaptive platform.";
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
					// Links this descriptor to the base class descriptor, so inherited properties
					// are described there rather than repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpPowerModeInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Reuses the property descriptors already defined on the interface helpers,
					// looked up by property name, instead of creating new ones.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
				}

				return _typeDescriptor;
			}
		}

		/// <exclude />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#endregion

		#region PropertyAccessor
		#region Methods
		/// <exclude />
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			// The base class is asked first, so its property names take precedence over the ones
			// handled below.
			Object value = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return value;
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
				found = true;
				// Returns null for an unset service kind, instead of calling the getter that would
				// throw.
				return HasServiceKind ? (Object) ServiceKind : null;
			}
			// An unknown name is reported through found = false, not through an exception.
			found = false;
			return null;
		}

		/// <exclude />
		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			// Returns true as soon as the base class has handled the name, so the local branches
			// below are never reached for those names.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// A collection value replaces the whole list: existing entries are removed before
				// each item of the new value is added.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy child in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
				{
					BlueprintPolicys.Add(child);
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
				foreach (ISymbolProps child in (value as IEnumerable<ISymbolProps>))
				{
					Namespaces.Add(child);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				// A null value marks the service kind as unset. Any other value must be unboxable
				// to ServiceProviderEnum, or the cast throws.
				if (value == null)
				{
					HasServiceKind = false;
				}
				else
				{
					ServiceKind = (torneTec.DomainClasses.Autosar.V4xx.ServiceProviderEnum)value;
				}
				return true;
			}

			// False tells the caller that no property of this name exists here or in the base
			// class.
			return false;
		}
		#endregion

		#endregion

		#region IElementContainer
		#region Methods
		/// <exclude />
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Before a child is marked as deleted, it is first asked to delete all of its own
				// children by passing null.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // With a specific object, the method stops after the first container that held it.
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
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || IsService == objectToBeDeleted)
			{
				IsService = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
                Namespaces.DeleteChild(objectToBeDeleted);
                // This is the last branch, so it returns in both cases: after removing a matching
                // namespace, or at the end of the delete-everything pass.
                return;
			}
			// Reached only when a non-null object was found in none of the checked containers.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <exclude />
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The local elements then follow in the same order
			// that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes no wrapper element at all, so reading it back leaves the list
			// empty.
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAtpBlueprint_BlueprintPolicy child in BlueprintPolicys)
				{
					// Each policy is wrapped in an element named after its concrete kind. A child
					// that matches none of the three kinds is not written.
					if (child is IBlueprintPolicyList)
					{
						IBlueprintPolicyList typedChild = (IBlueprintPolicyList)child;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						typedChild.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (child is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable typedChild = (IBlueprintPolicyNotModifiable)child;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						typedChild.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (child is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle typedChild = (IBlueprintPolicySingle)child;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						typedChild.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (ShortNamePattern != null)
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
				foreach (SymbolProps child in Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens in XML; for example, a member
				// named X_Y would be written as X-Y. The reader reverses this before parsing.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <exclude />
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Expects the reader to be left on the first element after the base content. Each
			// local element is consumed only if it appears at this point and in this order, so an
			// element that comes out of order is not read here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already attaches the new child. The child then reads its
				// own element, and the extra Read moves past the node it stops on.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty BLUEPRINT-POLICYS element has no children and no separate end tag, so
				// only the final Read is needed.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// The kind of policy created follows the element name, which mirrors
							// the tags used when writing.
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							// Any other node inside the list is passed to the shared handler for
							// unexpected nodes.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The node must be a text node before its content is read as the pattern. An
					// empty element leaves ShortNamePattern unchanged.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				// Replaces any existing IsService value with a new, parented one before reading
				// its content.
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
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							// Each SYMBOL-PROPS element adds a new entry to the end of the list.
							// Entries are added to the existing list, which is not cleared first.
							Namespaces.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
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
					ServiceProviderEnum typedValue;
					// Hyphens are turned back into underscores before parsing. If parsing fails,
					// ServiceKind and its presence flag stay as they were.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out typedValue, this, "ServiceKind"))
					{
						ServiceKind = typedValue;
					}
				}
				// Moves past the SERVICE-KIND element, whether it was empty, parsed or rejected.
				xmlReader.Read();
			}
		}
		#endregion

		#endregion
	}
}
