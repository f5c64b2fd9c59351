/*
 * Represents a crypto trust master port interface as an AUTOSAR model element. It holds six
 * properties of its own on top of the inherited identifiable data: a variation point, blueprint
 * policies, a short name pattern, an is-service flag, namespaces and a service kind. The visitor
 * walk, the short-name lookup, the name-based get and set, deletion and the XML read and write
 * each go through these properties in their own fixed sequence. The XML reader checks each element
 * once, in the order the writer emits them. Child objects assigned through the properties get this
 * object as their parent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class provides the ability to define a PortInterface for TrustMaster. [LifeCycleStatus = CANDIDATE!!!]
	/// </summary>
	public class CryptoTrustMasterInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, ICryptoInterface, ICryptoTrustMasterInterface, GalroDorPackage_Element
	{
		#region Fields

		private IVariationPoint _variationPoint = null;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
		private string _shortNamePattern = null;
		private IBooleanValueVariationPoint _isService = null;
		private ISymbolPropsCollection _namespaces = null;
		/// <summary>
		/// Only meaningful while _hasServiceKind is true; until then it holds the enum's default
		/// value.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;
		/// <summary>
		/// Static, so every instance shares one descriptor, which the TypeDescriptor getter builds
		/// on first use.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of CryptoTrustMasterInterface.
		/// </summary>
		public CryptoTrustMasterInterface ()
		{
		}

		/// <summary>
		/// Creates a new instance of CryptoTrustMasterInterface with the supplied parent element.
		/// </summary>
		/// <param name="parent">
		/// The object that should be used as the parent of the object which is being created.
		/// </param>
		public CryptoTrustMasterInterface (IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// Creates a new instance of CryptoTrustMasterInterface with the supplied short name.
		/// </summary>
		/// <param name="shortName">
		/// A short name that should be used for creating the object.
		/// </param>
		public CryptoTrustMasterInterface (string shortName) : base (shortName)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter makes this object the new value's parent. Assigning null only clears the
		/// field.
		/// </summary>
		public IVariationPoint VariationPoint {
			get {
				return _variationPoint;
			}
			set {
				_variationPoint = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Created on first read, so this getter never returns null. The Count checks in
		/// AcceptVisitor and WriteElementsAsXml therefore create an empty collection if none exists
		/// yet.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys {
			get {
				if (_blueprintPolicys == null) {
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection (this);
				}
				return _blueprintPolicys;
			}
		}

		/// <summary>
		/// Plain string with no parent link. It is written to XML only when it is not null, so an
		/// empty string is still written.
		/// </summary>
		public string ShortNamePattern {
			get {
				return _shortNamePattern;
			}
			set {
				_shortNamePattern = value;
			}
		}

		/// <summary>
		/// Same parenting rule as VariationPoint: a non-null value gets this object as its
		/// ParentElement.
		/// </summary>
		public IBooleanValueVariationPoint IsService {
			get {
				return _isService;
			}
			set {
				_isService = value;
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Created on first read like BlueprintPolicys, with this object passed as the owner.
		/// </summary>
		public ISymbolPropsCollection Namespaces {
			get {
				if (_namespaces == null) {
					_namespaces = new SymbolPropsCollection (this);
				}
				return _namespaces;
			}
		}

		/// <summary>
		/// The getter throws AutosarPropertyValueNotSetException until a value is set, and the
		/// setter raises HasServiceKind. Setting HasServiceKind to false hides the stored value
		/// without resetting it. Setting it to true on its own exposes whatever _serviceKind holds,
		/// which at first is the enum default.
		/// </summary>
		public ServiceProviderEnum ServiceKind {
			get {
				if(!HasServiceKind) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'CryptoTrustMasterInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}
			set {
				_serviceKind = value;
				HasServiceKind = true;
			}
		}

		/// <summary>
		/// Indicates whether a value for the optional property 'CryptoTrustMasterInterface.ServiceKind' has been set.
		/// </summary>
		public bool HasServiceKind {
			get {
				return _hasServiceKind;
			}
			set {
				_hasServiceKind = value;
			}
		}

		/// <summary>
		/// Searches the children for a short name in a fixed order: Namespaces, Desc, AdminData,
		/// Introduction, Annotations, VariationPoint, BlueprintPolicys. The first non-null hit
		/// wins, so a name found in Namespaces hides the same name deeper down. IsService is not
		/// searched. The result is null when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] {
			get {
				IAutosarReferrableObject result = null;
				result = Namespaces[shortName];
				if (result != null) {
					return result;
				}
				if (Desc != null) {
					result = Desc[shortName];
					if (result != null) {
						return result;
					}
				}
				if (AdminData != null) {
					result = AdminData[shortName];
					if (result != null) {
						return result;
					}
				}
				if (Introduction != null) {
					result = Introduction[shortName];
					if (result != null) {
						return result;
					}
				}
					result = Annotations[shortName];
				if (result != null) {
					return result;
				}
				if (VariationPoint != null) {
					result = VariationPoint[shortName];
					if (result != null) {
						return result;
					}
				}
					// Reading BlueprintPolicys here creates the empty collection if it did not
					// exist yet.
					result = BlueprintPolicys[shortName];
				if (result != null) {
					return result;
				}
				return null;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Replaces any existing VariationPoint with a new factory-made one, which the setter
		/// parents to this object, and returns it.
		/// </summary>
		public IVariationPoint CreateVariationPoint ()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint ();
			return VariationPoint;
		}

		/// <summary>
		/// Like CreateVariationPoint, this overwrites any previous IsService value with a new
		/// factory-made object.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService ()
		{
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint ();
			return IsService;
		}

		#endregion

		#region IAutosarObjectBase members

		#region Public methods

		/// <summary>
		/// A deleted object is skipped together with all its children. The object itself is visited
		/// at the current level, then the level is raised by one so children are seen one level
		/// deeper. For example, with CurrentLevel 0 and MaxLevel 0, only this object is visited:
		/// the level becomes 1 and every child check fails. Absent or empty children are skipped.
		/// Each child gets its property name as the role.
		/// </summary>
		public override void AcceptVisitor (IVisitor visitor, string role = null)
		{
			if (IsDeleted) {
				return;
			}
			visitor.Visit (this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor (visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
				((IAutosarObjectBase)LongName).AcceptVisitor (visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
				((IAutosarObjectBase)Desc).AcceptVisitor (visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
				((IAutosarObjectBase)AdminData).AcceptVisitor (visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
				((IAutosarObjectBase)Introduction).AcceptVisitor (visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
				((IAutosarObjectBase)Annotations).AcceptVisitor (visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
				((IAutosarObjectBase)VariationPoint).AcceptVisitor (visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) {
				((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor (visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null) {
				((IAutosarObjectBase)IsService).AcceptVisitor (visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0) {
				((IAutosarObjectBase)Namespaces).AcceptVisitor (visitor, "Namespaces");
			}
			// Restores the level so the caller's next sibling is visited at the same depth as this
			// object.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once and then cached in the static field. Besides the base descriptor and the
		/// realized interfaces, the property descriptors come from the interface helpers'
		/// descriptors. The six added here are the properties this class adds on top of
		/// AutosarIdentifiableObject.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor (typeof (CryptoTrustMasterInterface));
					_typeDescriptor.XsdName = "CRYPTO-TRUST-MASTER-INTERFACE";
					_typeDescriptor.QualifiedName = "CryptoTrustMasterInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for TrustMaster. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "CryptoInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					_typeDescriptor.RealizedInterfaceDescriptors.Add (ICryptoTrustMasterInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (ICryptoInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add (IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add (IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add (IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add (IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add (IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add (IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor ()
		{
			return TypeDescriptor;
		}

		/// <exclude />
		public override object GetPropertyValue (string propertyName, ref bool found)
		{
			// The base class is asked first, and found reports whether any level recognised the
			// name.
			object result = base.GetPropertyValue (propertyName, ref found);
			if (found) {
				return result;
			}
			if (propertyName == "VariationPoint") {
				found = true;
				return VariationPoint;
			}
			if (propertyName == "BlueprintPolicys") {
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern") {
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "IsService") {
				found = true;
				return IsService;
			}
			if (propertyName == "Namespaces") {
				found = true;
				return Namespaces;
			}
			// Returns null for an unset ServiceKind instead of calling the throwing getter, and
			// the boxed enum otherwise.
			if (propertyName == "ServiceKind") {
				found = true;
				if (HasServiceKind) {
					return ServiceKind;
				}
				return null;
			}
			// Unknown names give found false and a null result, so a null result alone cannot tell
			// a missing property from an empty one.
			found = false;
			return null;
		}

		/// <exclude />
		public override bool SetPropertyValue (string propertyName, object value)
		{
			// The base class gets the first chance. For single-valued properties, a value of the
			// wrong type turns into null through "as" and so clears the property. Unknown names
			// return false.
			if (base.SetPropertyValue (propertyName, value)) {
				return true;
			}
			if (propertyName == "VariationPoint") {
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys") {
				BlueprintPolicys.Clear ();
				// A value that is not an IEnumerable of the item type gives null here, and the
				// foreach then throws.
				foreach (IAtpBlueprint_BlueprintPolicy o in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)) {
					BlueprintPolicys.Add (o);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern") {
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "IsService") {
				IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Namespaces") {
				// Clearing first makes the result replace the existing entries instead of adding
				// to them.
				Namespaces.Clear ();
				foreach (ISymbolProps o in (value as IEnumerable<ISymbolProps>)) {
					Namespaces.Add (o);
				}
				return true;
			}
			if (propertyName == "ServiceKind") {
				// Null clears the flag but leaves the stored enum value in place. Any other value
				// is unboxed to ServiceProviderEnum, so a value of another type throws
				// InvalidCastException.
				if (value == null) {
					HasServiceKind = false;
				} else {
					ServiceKind = (ServiceProviderEnum)value;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// A non-null target first has all its own children deleted through DeleteChild(null) and
		/// is marked deleted. Then it is detached from the first slot that holds it, and that
		/// branch returns. A target found in no slot reaches the final else and throws, after it
		/// has already been marked deleted. The null case clears only child objects:
		/// ShortNamePattern and ServiceKind keep their values.
		/// </summary>
		public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild (null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains (objectToBeDeleted as IShortNameFragment)) {
				((IAutosarObjectBase)ShortNameFragments).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || Annotations.Contains (objectToBeDeleted as IAnnotation)) {
				((IAutosarObjectBase)Annotations).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || BlueprintPolicys.Contains (objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) {
				((IAutosarObjectBase)BlueprintPolicys).DeleteChild (objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || IsService == objectToBeDeleted) {
				IsService = null;
				if (objectToBeDeleted != null) return;
			} if (objectToBeDeleted == null || Namespaces.Contains (objectToBeDeleted as ISymbolProps)) {
				((IAutosarObjectBase)Namespaces).DeleteChild (objectToBeDeleted);
			} else {
				throw new ArgumentOutOfRangeException ("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion

		#endregion

		#region IXmlFormat members

		#region Public methods

		/// <summary>
		/// The base class writes the inherited elements first. This class then writes its own
		/// elements in the order ReadElementsFromXml expects them, and leaves out every empty or
		/// unset one.
		/// </summary>
		public override void WriteElementsAsXml (XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml (xmlWriter);
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement ("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (BlueprintPolicys.Count > 0) {
				xmlWriter.WriteStartElement ("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// Each inner while writes a run of consecutive items of one concrete policy type,
				// and the outer loop repeats while items remain. For example, items List, Single,
				// List give one outer pass that writes List and then Single. A second pass writes
				// the last List, so the document order is kept.
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator ();
				bool hasNext = enumerator.MoveNext ();
				while (hasNext) {
					// Reset on each pass, so the outer loop only continues when an inner loop has
					// advanced the enumerator.
					hasNext = false;
					while (enumerator.Current is IBlueprintPolicyList) {
						IBlueprintPolicyList current = (enumerator.Current as IBlueprintPolicyList);
						xmlWriter.WriteStartElement ("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						hasNext = enumerator.MoveNext ();
					}
					while (enumerator.Current is IBlueprintPolicyNotModifiable) {
						IBlueprintPolicyNotModifiable current = (enumerator.Current as IBlueprintPolicyNotModifiable);
						xmlWriter.WriteStartElement ("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						hasNext = enumerator.MoveNext ();
					}
					while (enumerator.Current is IBlueprintPolicySingle) {
						IBlueprintPolicySingle current = (enumerator.Current as IBlueprintPolicySingle);
						xmlWriter.WriteStartElement ("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)current).WriteAsXml (xmlWriter);
						xmlWriter.WriteEndElement ();
						hasNext = enumerator.MoveNext ();
					}
				}
				xmlWriter.WriteEndElement ();
			}
			if (_shortNamePattern != null) {
				xmlWriter.WriteStartElement ("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString (ShortNamePattern);
				xmlWriter.WriteEndElement ();
			}
			if (IsService != null) {
				xmlWriter.WriteStartElement ("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IsService).WriteAsXml (xmlWriter);
				xmlWriter.WriteEndElement ();
			}
			if (Namespaces.Count > 0) {
				xmlWriter.WriteStartElement ("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SymbolProps o in (IEnumerable<ISymbolProps>)Namespaces) {
					xmlWriter.WriteStartElement ("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					o.WriteAsXml (xmlWriter);
					xmlWriter.WriteEndElement ();
				}
				xmlWriter.WriteEndElement ();
			}
			if (HasServiceKind) {
				xmlWriter.WriteStartElement ("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens. For example, a member A_B
				// would be written "A-B", and the reader reverses this.
				xmlWriter.WriteString (ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement ();
			}
		}

		/// <summary>
		/// After the base class, the reader should stand on the next child element. Each element is
		/// looked for exactly once, in the writer's order, and an element that is absent is simply
		/// skipped. Each element branch finishes with a Read to move past the element.
		/// </summary>
		public override void ReadElementsFromXml (XmlReader xmlReader)
		{
			base.ReadElementsFromXml (xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				// CreateVariationPoint already assigns the property, and its result is then filled
				// in from the element.
				VariationPoint = CreateVariationPoint ();
				((IXmlFormat)VariationPoint).ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS") {
				// An empty element like <BLUEPRINT-POLICYS/> has no end tag, so the loop is
				// skipped and the single Read below moves past it.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					// Ends only on the matching end tag. Each recognised child is added as a new
					// entry of the right type, filled in, and the reader then moves past it.
					while (true) {
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST") {
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList ()).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE") {
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable ()).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE") {
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle ()).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") {
							break;
						}
						else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString consumes the text and leaves the reader on the end tag,
					// and the Read after it moves past that tag. An empty element leaves
					// ShortNamePattern unchanged.
					ShortNamePattern = xmlReader.ReadContentAsString ();
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE") {
				IsService = CreateIsService ();
				((IXmlFormat)IsService).ReadFromXml (xmlReader);
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					while (true) {
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS") {
							((IXmlFormat)Namespaces.AddNew (null)).ReadFromXml (xmlReader);
							xmlReader.Read ();
							continue;
						}
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES") {
							break;
						}
						else {
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					}
				}
				xmlReader.Read ();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read ();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum valueServiceKind;
					// Hyphens are turned back into underscores before parsing. If TryParseEnum
					// fails, ServiceKind and HasServiceKind keep their earlier state.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out valueServiceKind, this, "ServiceKind")) {
						ServiceKind = valueServiceKind;
					}
				}
				xmlReader.Read ();
			}
		}

		#endregion

		#endregion
	}
}
