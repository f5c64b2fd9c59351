/*
 * Models a port-interface element that carries a variation point, a list of blueprint policies, a
 * short-name pattern, an is-service flag, a list of symbol namespaces and an optional service
 * kind, on top of the inherited identifiable data. Owned children get a back-pointer to this
 * object when assigned, and both list properties are created on first access, so they are never
 * null. Lookup by short name, depth-limited visiting, reflective get/set by property name and
 * child deletion all cover these members in roughly the same order. XML writing and reading first
 * let the base class handle the inherited elements, then handle this class's elements in one fixed
 * sequence, so the two methods must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IdsmTimestampProviderInterface :
		AutosarIdentifiableObject,
		IIdsmTimestampProviderInterface
	{
		public IdsmTimestampProviderInterface()
		{
		}

		/// <summary>
		/// The parent is handed to the base constructor, which keeps it as this object's owner.
		/// </summary>
		public IdsmTimestampProviderInterface(IAutosarObjectBase parent) 
			: base(parent)
		{
		}

		public IdsmTimestampProviderInterface(string shortName) 
			: base(shortName)
		{
		}

		#region IHasVariationPoint properties

		private IVariationPoint _variationPoint;

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning a child also sets its ParentElement to this object, so later navigation
			// from the child finds its owner; null is stored without touching anything else.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IAtpBlueprint properties

		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;

		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// Created on first read and owned by this object, so every caller (lookup,
				// visiting, writing) can use Count or the indexer without a null check; merely
				// reading the property leaves an empty collection behind.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}

		#endregion

		#region IPortInterface properties

		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		private ServiceProviderEnum _serviceKind;
		/// <summary>
		/// Separates "never assigned" from the enum's default value, which _serviceKind holds
		/// before any assignment.
		/// </summary>
		private bool _hasServiceKind;

		public IBooleanValueVariationPoint IsService
		{
			get { return _isService; }
			set
			{
				_isService = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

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

		public ServiceProviderEnum ServiceKind
		{
			get 
			{
				// Reading an unassigned service kind throws, so callers check HasServiceKind
				// first; GetPropertyValue does this and returns null instead.
				if (!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IdsmTimestampProviderInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind; 
			}
			set 
			{ 
				_serviceKind = value;
				// Setting HasServiceKind to false only hides the value: _serviceKind keeps its old
				// content and reappears if the flag is set back to true.
				HasServiceKind = true;
			}
		}

		public bool HasServiceKind
		{
			get { return _hasServiceKind; }
			set { _hasServiceKind = value; }
		}

		#endregion

		/// <summary>
		/// Returns the first match in a fixed order: Namespaces, then Desc, AdminData,
		/// Introduction, Annotations, VariationPoint and finally BlueprintPolicys. If Namespaces
		/// and Annotations both hold an object named "X", the Namespaces one wins; null means no
		/// member matched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Search in Namespaces
				IAutosarReferrableObject returnObject = Namespaces[shortName];
				if (returnObject != null)
					return returnObject;

				// Delegate the search to the children of this child
				if (Desc != null)
				{
					returnObject = ((IAutosarObject) Desc)[shortName];
					if (returnObject != null)
						return returnObject;
				}
				if (AdminData != null)
				{
					returnObject = ((IAutosarObject) AdminData)[shortName];
					if (returnObject != null)
						return returnObject;
				}
				if (Introduction != null)
				{
					returnObject = ((IAutosarObject) Introduction)[shortName];
					if (returnObject != null)
						return returnObject;
				}
				// Search in Annotations
				returnObject = Annotations[shortName];
				if (returnObject != null)
					return returnObject;
				if (VariationPoint != null)
				{
					returnObject = ((IAutosarObject) VariationPoint)[shortName];
					if (returnObject != null)
						return returnObject;
				}
				// Search in BlueprintPolicys
				returnObject = BlueprintPolicys[shortName];
				if (returnObject != null)
					return returnObject;
				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a new factory-made one; the setter links the
		/// new object back to this element.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Same pattern as CreateVariationPoint: any previous IsService object is replaced, not
		/// reused.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}

		/// <summary>
		/// Visits this object before its children; a deleted object is skipped together with its
		/// whole subtree.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			// The role names the property under which the parent holds this object, for example
			// "Desc" when a parent visits its description.
			visitor.Visit<IdsmTimestampProviderInterface>(this, role);

			// The level is raised once for all children and checked before each one, so MaxLevel
			// caps the depth. With CurrentLevel 0 and MaxLevel 0 the increment gives 1, which
			// exceeds 0, so no child is visited; the decrement at the end restores the level for
			// this object's siblings.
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
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once on first access and cached in a static field shared by all instances. The
		/// base descriptor supplies the inherited properties, so only this class's six properties
		/// are added, each reused from the descriptor of the interface that declares it.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IdsmTimestampProviderInterface));
					_typeDescriptor.XsdName = "IDSM-TIMESTAMP-PROVIDER-INTERFACE";
					_typeDescriptor.QualifiedName = "IdsmTimestampProviderInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for providing a timestamp for security events in the context of the intrusion detection system.";
					_typeDescriptor.RecommendedPackage = "IdsmPortInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmTimestampProviderInterfaceHelper.TypeDescriptor);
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
		
		/// <summary>
		/// The base class is asked first and its result is kept when it reports found; only then
		/// are this class's names compared, and an unknown name leaves found false and returns
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return returnValue;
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
				// An unassigned service kind is reported as null rather than calling the throwing
				// getter, so reflective readers can tell unset from set.
				return HasServiceKind ? (object) ServiceKind : null;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Returns true when the name was handled here or in the base class, and false for an
		/// unknown name so a caller can report it.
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
			// The collection is emptied and refilled from the given sequence; value must be an
			// IEnumerable of IAtpBlueprint_BlueprintPolicy, because a null or mismatched value
			// makes the as-cast yield null and GetEnumerator throw.
			if (propertyName == "BlueprintPolicys")
			{
				BlueprintPolicys.Clear();
				System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (enumerator.MoveNext()) {
					IAtpBlueprint_BlueprintPolicy current = enumerator.Current;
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
				System.Collections.Generic.IEnumerator<ISymbolProps> enumerator = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator();
				while (enumerator.MoveNext()) {
					ISymbolProps current = enumerator.Current;
					Namespaces.Add(current);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				// Null clears the flag and leaves the stored enum value as is; a non-null value
				// that cannot be unboxed as ServiceProviderEnum throws InvalidCastException.
				if (value == null)
				{
					HasServiceKind = false;
				}
				else
				{
					ServiceKind = (ServiceProviderEnum)value;
				}
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// The target first has its own children removed through DeleteChild(null) and is flagged
		/// as deleted, then it is detached from whichever member of this object holds it; matching
		/// is by reference for single members and by Contains for lists.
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
			if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				Namespaces.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// The base class writes the inherited elements first. The elements here then follow in the
		/// same order ReadElementsFromXml expects them, and empty or unset members produce no
		/// element at all.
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
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
				// The outer loop runs the three inner loops in turn, and each inner loop writes a
				// run of consecutive items of one kind, so the collection's order is kept. For
				// [Single, List], the first pass writes Single and moves on to List; the second
				// pass writes List and ends the enumeration. enumerationEnded is reset to true at
				// the start of each pass, so a pass that matches no item stops the loop.
				bool enumerationEnded = !enumerator.MoveNext();
				while (!enumerationEnded)
				{
					enumerationEnded = true;

					while (enumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						enumerationEnded = !enumerator.MoveNext();
					}

					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						enumerationEnded = !enumerator.MoveNext();
					}

					while (enumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						enumerationEnded = !enumerator.MoveNext();
					}

				}
				xmlWriter.WriteEndElement();
			}
			// Only null suppresses the element; an empty string is still written as an empty
			// SHORT-NAME-PATTERN.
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
				// Each item is cast to the concrete SymbolProps class, so an ISymbolProps
				// implemented by any other class throws InvalidCastException here.
				foreach (SymbolProps item in Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens, so a member named A_B is
				// written as A-B; reading reverses this at the parse below.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader must stand on the first element after the inherited ones. Each optional
		/// element is checked once, in the order the writer emits it, and any element found out of
		/// that order is left unconsumed for the caller. The Read after each handled element moves
		/// past it, so the next check sees the following sibling.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same object again.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// A self-closing BLUEPRINT-POLICYS has no children and no end tag, so the loop is
				// skipped and the Read below steps over the single node.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();

					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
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
						else
						{
							// Only the matching end tag leaves the loop, and the Read after the
							// loop then moves past it. The loop moves forward only if
							// HandleUnexpectedXmlNode advances the reader for any other node.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					} while (true);
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString consumes the text and stops on the end tag, which the
					// following Read steps past.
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
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();

					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							// The new SymbolProps is added to the collection before its content is
							// read, so it stays in the list even if reading it fails partway.
							Namespaces.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
								break;
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					} while (true);
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum serviceKindValue;
					// Hyphens are turned back into underscores before parsing; when TryParseEnum
					// returns false, ServiceKind is not assigned and HasServiceKind keeps its
					// prior value.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKindValue, this, "ServiceKind"))
					{
						ServiceKind = serviceKindValue;
					}
				}
				xmlReader.Read();
			}
		}
		
		/// <summary>
		/// Backing cache for the static TypeDescriptor property; null until that property is first
		/// read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
	}
}
#pragma warning restore 1591
