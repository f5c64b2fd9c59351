/*
 * Models a crypto provider port interface as an AUTOSAR element, adding a variation point,
 * blueprint policies, a short name pattern, a service flag, namespaces and an optional service
 * kind to what the base class holds. These values can be reached in several ways: typed
 * properties, string-named get and set calls described by a lazily built static type descriptor, a
 * lookup of referrable children by short name, a visitor walk, and XML writing and reading. Single
 * child objects get this instance as their parent when assigned, and both collections are created
 * on first access with this instance as owner. Each member works on the base class's data first
 * and then on its own, and the XML reader expects elements in the same fixed order the writer
 * produces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CryptoProviderInterface : AutosarIdentifiableObject, ICryptoProviderInterface,  IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable,  IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, ICryptoInterface, GalroDorPackage_Element
	{
		#region Member Variables

		/// <summary>
		/// Set only through the VariationPoint property, so that the assigned object is re-parented
		/// to this instance.
		/// </summary>
		private IVariationPoint _variationPoint;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Holds a meaningful value only while _hasServiceKind is true; clearing the flag leaves
		/// the old value here, but the getter hides it.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		/// <summary>
		/// Optional, non collection property either has a value or not
		/// </summary>
		private bool _hasServiceKind;

		/// <summary>
		/// Shared by all instances; built once by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		public CryptoProviderInterface()
		{
		}

		public CryptoProviderInterface(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// The short name and parent arguments are handled entirely by the base constructors.
		/// </summary>
		public CryptoProviderInterface(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region IPropertyContainer Members

		#region Public Access Methods

		#region VariationPoint

		public IVariationPoint VariationPoint
		{
			get => _variationPoint;
			// The value must also implement IAutosarObjectBase, because the cast below throws
			// otherwise. A replaced previous object keeps its old ParentElement.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion

		#region BlueprintPolicys

		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			// Never returns null: the first read creates an empty collection owned by this
			// instance, so code may call Count or Add directly.
			get
			{
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}

				return _blueprintPolicys;
			}
		}

		#endregion

		#region ShortNamePattern

		public string ShortNamePattern
		{
			get => _shortNamePattern;
			set => _shortNamePattern = value;
		}

		#endregion

		#region IsService

		public IBooleanValueVariationPoint IsService
		{
			get => _isService;
			// Same re-parenting rule as VariationPoint: a non-null value must implement
			// IAutosarObjectBase.
			set
			{
				_isService = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion

		#region Namespaces

		public ISymbolPropsCollection Namespaces
		{
			// Lazily created like BlueprintPolicys, so reading Count or indexing it also allocates
			// the collection.
			get
			{
				if (_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}

				return _namespaces;
			}
		}

		#endregion

		#region ServiceKind

		public ServiceProviderEnum ServiceKind
		{
			// Reading an unset value throws instead of returning the enum default; check
			// HasServiceKind first or use GetPropertyValue, which returns null in that case.
			get
			{
				if (!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoProviderInterface.ServiceKind' failed. A value must be assigned first.");
				}

				return _serviceKind;
			}
			// Assigning any value, including the enum's default, marks the property as set.
			set
			{
				_serviceKind = value;
				HasServiceKind = true;
			}
		}

		/// <summary>
		/// Since ServiceKind is an optional, non collection property

		/// Indicator if ServiceKind has a value or not
		/// </summary>
		public bool HasServiceKind
		{
			// Setting this to false is how the property is cleared; setting it to true without
			// assigning ServiceKind exposes whatever value was stored last.
			get => _hasServiceKind;
			set => _hasServiceKind = value;
		}

		#endregion

		#endregion

		#region IAutosarReferrableObject Members

		#region get referrable element by shortname

		/// <summary>
		/// Searches this element's own members in a fixed order and returns the first non-null hit,
		/// so if two children answer to the same short name, the one found earlier wins; for
		/// example, a match in Namespaces shadows one in Annotations. It returns null when nothing
		/// matches, and it creates the two lazy collections as a side effect.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				result = Namespaces[shortName];
				if (result != null)
				{
					return result;
				}

				// Check non-collection props
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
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

				// Check collection props
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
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
		#endregion

		#endregion

		#region Create Containees

		/// <summary>
		/// Replaces any existing variation point with a new factory object; assigning through the
		/// property sets its parent to this instance.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		public IBooleanValueVariationPoint CreateIsService()
		{
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}

		#endregion

		#region IAutosarObject Overrides

		/// <summary>
		/// Deleted elements are skipped completely, including their own Visit call. CurrentLevel is
		/// raised before the children are checked and lowered afterwards, so children are visited
		/// only while the raised level is at most MaxLevel. For example, with CurrentLevel 0 and
		/// MaxLevel 0 the level becomes 1, so only this node is visited. Children are visited in
		/// the same order as the XML elements, each tagged with its property name as the role.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
				if (BlueprintPolicys.Count > 0)
				{
					BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
				}
				if (IsService != null)
				{
					IsService.AcceptVisitor(visitor, "IsService");
				}
				if (Namespaces.Count > 0)
				{
					Namespaces.AcceptVisitor(visitor, "Namespaces");
				}
			}
			// This runs even when the children were skipped, so the visitor's level returns to its
			// value on entry.
			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		/// <summary>
		/// Hides the base class's static descriptor. Instance code reaches this one through the
		/// GetTypeDescriptor override, even when it only holds a base-class reference.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached. The property descriptors are taken by name
				// from the interface helpers that declare them, so these names must match the keys
				// in those helpers.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CryptoProviderInterface));
					_typeDescriptor.XsdName = "CRYPTO-PROVIDER-INTERFACE";
					_typeDescriptor.QualifiedName = "CryptoProviderInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for a CryptoProvider. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "CryptoInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					// LifeCycleStatus
					_typeDescriptor.LifeCycleStatus = "candidate";

					// Add IPropertyContainerBase interfaces types
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoProviderInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Add property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
				}
				return (_typeDescriptor);
			}
		}

		/// <summary>
		/// Lets callers working through a base reference get this type's descriptor, not the one
		/// the static member hides.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IPropertyContainerBase&Co Members

		#region IPropertyContainerBase

		#region GetPropertyValue

		/// <summary>
		/// The base class is asked first, so inherited names are resolved there. Only exact,
		/// case-sensitive names are matched; any other name sets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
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
				// An unset ServiceKind is reported as null instead of throwing, so a caller can
				// tell it apart from a set value.
				return HasServiceKind ? (object)ServiceKind : null;
			}
			found = false;
			return null;
		}

		#endregion

		#region SetPropertyValue

		/// <summary>
		/// Returns false only when neither the base class nor this class knows the name. Collection
		/// properties are replaced as a whole: the collection is cleared and then refilled, so the
		/// value must be an enumerable of the element type.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				BlueprintPolicys.Clear();

				foreach (IAtpBlueprint_BlueprintPolicy tmp in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
					BlueprintPolicys.Add(tmp);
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

				foreach (ISymbolProps tmp in value as IEnumerable<ISymbolProps>)
				{
					Namespaces.Add(tmp);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				// Null is the way to clear the optional ServiceKind through this generic setter;
				// any other value must be a boxed ServiceProviderEnum for the unboxing cast to
				// succeed.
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

		#endregion

		#endregion

		#region IAutosarObjectBase

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object's own children are cleared and the object is flagged as deleted before
			// its owner is searched for. With a non-null argument the first member holding it
			// removes it and the method returns; with null, every branch runs, so all children are
			// dropped and the last branch returns. A non-null object held by no member falls
			// through to the exception.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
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
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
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
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#endregion

		#endregion

		#region XML Serialization

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its elements first. Together with the fixed order below, this
			// gives the sequence that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IAtpBlueprint_BlueprintPolicy element in BlueprintPolicys)
				{
					// Each policy is wrapped in an element named after its runtime interface,
					// tested in the order list, not-modifiable, single; a policy matching none of
					// the three is not written.
					if (element is IBlueprintPolicyList)
					{
						IBlueprintPolicyList elementNotNull = (IBlueprintPolicyList)element;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)elementNotNull).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						continue;
					}
					if (element is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable elementNotNull = (IBlueprintPolicyNotModifiable)element;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)elementNotNull).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						continue;
					}
					if (element is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle elementNotNull = (IBlueprintPolicySingle)element;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)elementNotNull).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Tests the field instead of the property; both hold the same value, and null means
			// the element is left out.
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
				// The loop casts each item to the concrete SymbolProps type, so every entry in
				// Namespaces must be an instance of that class.
				foreach (SymbolProps element in Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens, so a member
				// named X_Y is written as X-Y; the reader reverses this.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base class has read its elements, the reader is expected to sit on the
			// next child. Each optional element is then tried once, in writer order, so an element
			// placed before one it should follow is not picked up by the later checks here.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Moves past the child element's end so the next check sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element has no children and no separate end tag, so only the final Read
				// below is needed to step past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// Stops at this list's own end tag. Any other node goes to the
						// unexpected-node handler, which decides whether to report or skip it.
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "BLUEPRINT-POLICYS"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// An empty SHORT-NAME-PATTERN leaves the property as it was.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				IsService = CreateIsService();
				((IXmlFormat)IsService).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "NAMESPACES"))
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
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
					// Hyphens are turned back into underscores before parsing; if the text matches
					// no enum member, the parse fails and ServiceKind stays as it was, unset on a
					// fresh object.
					if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out ServiceProviderEnum tmpValue, this, "ServiceKind"))
					{
						ServiceKind = tmpValue;
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
