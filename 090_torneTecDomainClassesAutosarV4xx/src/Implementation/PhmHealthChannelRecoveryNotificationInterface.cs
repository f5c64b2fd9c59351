/*
 * Holds one AUTOSAR port-interface element in memory so it can be searched by short name, walked
 * by a visitor, edited by property name, pruned and round-tripped through XML. Objects assigned to
 * VariationPoint or IsService get this instance as their parent, and the two collections are
 * created lazily with this instance as owner. XML writing and reading use the same fixed order:
 * inherited elements first, then VariationPoint, BlueprintPolicys, ShortNamePattern, IsService,
 * Namespaces, ServiceKind. Reading depends on that order, because each element is recognized only
 * when the reader is already on it. ServiceKind is optional and is tracked by a separate
 * HasServiceKind flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adds its own members to the inherited ShortNameFragments, LongName, Desc, AdminData,
	/// Introduction and Annotations, which the indexer, visitor, deletion and XML methods below
	/// also handle.
	/// </summary>
	public class PhmHealthChannelRecoveryNotificationInterface : AutosarIdentifiableObject, IPhmAbstractRecoveryNotificationInterface, IPhmHealthChannelRecoveryNotificationInterface
	{
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Only a non-null value is re-parented; assigning null drops the reference and
				// leaves the old child's ParentElement as it was.
				_variationPoint = value;
				if (value != null)
				{
				((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Lazy creation means this getter never returns null, so the indexer, visitor and
				// XML writer can use Count and the indexer without null checks.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}
		/// <summary>
		/// A plain string with no parent link. It is written to XML only when non-null, so an empty
		/// string still produces an empty element.
		/// </summary>
		private string _shortNamePattern;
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
		private IBooleanValueVariationPoint _isService;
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
				((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private ISymbolPropsCollection _namespaces;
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
		private ServiceProviderEnum _serviceKind;
		/// <summary>
		/// The flag records whether ServiceKind holds a value, since the enum field alone cannot
		/// show that it is absent.
		/// </summary>
		private bool _hasServiceKind;
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// Reading before any assignment throws, so callers test HasServiceKind first, as
				// GetPropertyValue and WriteElementsAsXml do.
				if (!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'PhmHealthChannelRecoveryNotificationInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}
			set
			{
				_serviceKind = value;
				HasServiceKind = true;
			}
		}
		public bool HasServiceKind
		{
			get
			{
				return _hasServiceKind;
			}
			// Setting false marks the value absent without resetting _serviceKind. Setting true
			// directly exposes whatever _serviceKind holds, which is the enum default or an
			// earlier value.
			set
			{
				_hasServiceKind = value;
			}
		}
		public PhmHealthChannelRecoveryNotificationInterface() : base()
		{
		}
		public PhmHealthChannelRecoveryNotificationInterface(IAutosarObjectBase parent) : base(parent)
		{
		}
		public PhmHealthChannelRecoveryNotificationInterface(string shortName) : base(shortName)
		{
		}
		/// <summary>
		/// Returns the first non-null hit in this order: Namespaces, Desc, AdminData, Introduction,
		/// Annotations, VariationPoint, BlueprintPolicys. For example, if both Namespaces and
		/// Annotations resolve a name, the Namespaces result wins. Returns null when nothing
		/// matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result = Namespaces[shortName];
				if (result != null)
				{
					return result;
				}
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				result = BlueprintPolicys[shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}
		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the setter so the new factory object gets this instance as parent, and
			// replaces any existing variation point.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Same pattern as CreateVariationPoint: the new object is parented to this instance
			// and replaces any previous IsService value.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}
		/// <summary>
		/// Deleted elements are skipped together with their whole subtree. Depth rises by one
		/// before the children and falls afterwards. Each child is visited only while CurrentLevel
		/// &lt;= MaxLevel: starting from level 0 with MaxLevel 0, the increment gives 1 and no
		/// children are visited. Only object children are visited; the ShortNamePattern string and
		/// the ServiceKind enum never reach the visitor.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel += 1;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (BlueprintPolicys.Count > 0))
			{
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (IsService != null))
			{
				IsService.AcceptVisitor(visitor, "IsService");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Namespaces.Count > 0))
			{
				Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			// Restores the depth so the caller's next sibling visits start at the same level this
			// call started at.
			visitor.CurrentLevel -= 1;
		}
		/// <summary>
		/// Built on first access and then cached for the whole type, shared by every instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PhmHealthChannelRecoveryNotificationInterface));
					_typeDescriptor.XsdName = "PHM-HEALTH-CHANNEL-RECOVERY-NOTIFICATION-INTERFACE";
					_typeDescriptor.QualifiedName = "PhmHealthChannelRecoveryNotificationInterface";
					_typeDescriptor.Description = "This meta-class represents a PortInterface that can be taken for implementing a PHM HealthChannel notification. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.RecommendedPackage = "PlatformHealthManagementInterfaces";
					// The base descriptor supplies the inherited properties, so only this type's
					// own properties are added below. The names added must match the cases in
					// GetPropertyValue and SetPropertyValue.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmHealthChannelRecoveryNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmAbstractRecoveryNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPlatformHealthManagementInterfaceHelper.TypeDescriptor);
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
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class handles inherited names first. The found flag tells a known property
			// with a null value apart from an unknown name.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
			return result;
			}
			switch (propertyName)
			{
				case "VariationPoint":
				found = true;
				return VariationPoint;
				case "BlueprintPolicys":
				found = true;
				return BlueprintPolicys;
				case "ShortNamePattern":
				found = true;
				return ShortNamePattern;
				case "IsService":
				found = true;
				return IsService;
				case "Namespaces":
				found = true;
				return Namespaces;
				case "ServiceKind":
				found = true;
				// Returns null instead of calling the throwing getter when ServiceKind is unset,
				// so this path never throws for a missing value.
				return HasServiceKind ? (object)ServiceKind : null;
				default:
				found = false;
				return null;
			}
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are handled by the base first; a return of false means the name
			// belongs to neither class.
			if (base.SetPropertyValue(propertyName, value))
			{
			return true;
			}
			switch (propertyName)
			{
				case "VariationPoint":
				// The as casts mean that a value of another type is stored as null.
				VariationPoint = value as IVariationPoint;
				return true;
				case "BlueprintPolicys":
				// Collections are replaced wholesale: cleared first, then refilled from the
				// supplied enumerable in its order.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
				BlueprintPolicys.Add(item);
				}
				return true;
				case "ShortNamePattern":
				ShortNamePattern = value as string;
				return true;
				case "IsService":
				IsService = value as IBooleanValueVariationPoint;
				return true;
				case "Namespaces":
				Namespaces.Clear();
				foreach (ISymbolProps item in value as IEnumerable<ISymbolProps>)
				{
				Namespaces.Add(item);
				}
				return true;
				case "ServiceKind":
				// Null clears the flag. Any other value is unboxed by the cast, and the setter
				// sets the flag. For example, after passing null, HasServiceKind is false and
				// GetPropertyValue returns null for this name.
				if (value == null)
				{
					HasServiceKind = false;
					return true;
				}
				ServiceKind = (ServiceProviderEnum)value;
				return true;
				default:
				return false;
			}
		}
		/// <summary>
		/// For a specific object, its own children are deleted first through DeleteChild(null),
		/// then it is marked deleted. It is then detached from the first slot that holds it,
		/// checked in the same order the visitor uses.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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
			// Only this last check has an else, so a non-null object found in no earlier slot and
			// in no namespace reaches the exception.
			if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				Namespaces.DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
			return;
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Inherited elements are written first. Each member below is omitted when null, empty
			// or unset, in the order ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// The enumerator is driven by hand. Each inner loop writes a run of consecutive
				// items of one kind and advances, and the outer loop repeats while any inner loop
				// advanced. For example, with [Single, List], the first pass writes Single, the
				// second writes List, and the original order is kept.
				IEnumerator<IAtpBlueprint_BlueprintPolicy> e = BlueprintPolicys.GetEnumerator();
				bool hasNext = e.MoveNext();
				while (hasNext)
				{
					hasNext = false;
					while (e.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList x = (IBlueprintPolicyList)e.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)x).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = e.MoveNext();
					}
					while (e.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable x = (IBlueprintPolicyNotModifiable)e.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)x).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = e.MoveNext();
					}
					while (e.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle x = (IBlueprintPolicySingle)e.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)x).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = e.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IsService).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete SymbolProps while iterating.
				foreach (SymbolProps x in Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					x.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores while the XML text uses hyphens. A member
				// named X_Y would be written as X-Y, and reading reverses the change.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads the inherited elements and leaves the reader on the next sibling.
			// Each block below consumes an element only if the reader is positioned on it, so
			// elements in another order are not picked up here.
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so this outer assignment
				// stores the same object again. The trailing Read moves past the element.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
			{
					// A self-closing element has no children and no end tag. In both cases the
					// outer Read moves past the element.
					if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the matching end tag. Each recognized child is read and then
					// stepped past, and any other node is passed to HandleUnexpectedXmlNode.
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
			{
					if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// CheckTextNode runs on the text node first. ReadContentAsString then leaves
					// the reader on the end tag, which the following Read skips.
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
			{
				IsService = CreateIsService();
				((IXmlFormat)IsService).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
			{
					if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each SYMBOL-PROPS child becomes a new collection entry through AddNew
						// and then reads its own content.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
						{
							((IXmlFormat)Namespaces.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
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
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-KIND"))
			{
					if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum __enum;
					// Hyphens are turned back into underscores before parsing. If parsing fails,
					// ServiceKind and its flag are left as they were.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out __enum, this, "ServiceKind"))
					{
						ServiceKind = __enum;
					}
				}
				xmlReader.Read();
			}
		}
	}
}
