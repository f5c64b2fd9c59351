/*
 * Models one AUTOSAR port-interface element. It holds optional children: a variation point,
 * blueprint policies, a short-name pattern, an is-service value, namespaces and a service kind.
 * Assigned single-valued children get this object as their parent, and collections are created on
 * first read with this object as owner. The children are reached in several ways: lookup by short
 * name, a depth-limited visitor walk, get and set by property name, child deletion, and XML write
 * and read. Each of these hands the base class its share first and then handles this class's
 * children in one fixed order, which the XML reader relies on to match the writer.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class DiagnosticSovdProximityChallengeInterface : AutosarIdentifiableObject, IAtpBlueprint, IPortInterface, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticSovdPortInterface, IDiagnosticSovdProximityChallengeInterface, GalroDorPackage_Element
   {
	  /// <summary>
	  /// Assigned only through VariationPoint, whose setter also makes this object the value's
	  /// parent.
	  /// </summary>
	  private IVariationPoint _variationPoint;
	  /// <summary>
	  /// Stays null until BlueprintPolicys is first read, so code in this class uses the property
	  /// rather than the field.
	  /// </summary>
	  private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
	  private string _shortNamePattern;
	  private IBooleanValueVariationPoint _isService;
	  /// <summary>
	  /// Created on first read of Namespaces, like _blueprintPolicys.
	  /// </summary>
	  private ISymbolPropsCollection _namespaces;
	  /// <summary>
	  /// Meaningful only while _hasServiceKind is true; clearing the flag leaves the old enum value
	  /// here.
	  /// </summary>
	  private ServiceProviderEnum _serviceKind;
	  private Boolean _hasServiceKind;
	  /// <summary>
	  /// One descriptor shared by all instances, built on the first read of TypeDescriptor.
	  /// </summary>
	  private static ITypeDescriptor _typeDescriptor;
	  /// <summary>
	  /// Default constructor.
	  /// </summary>
	  public DiagnosticSovdProximityChallengeInterface()
	  {
	  }
	  /// <summary>
	  /// Creates a new instance of the class DiagnosticSovdProximityChallengeInterface.
	  /// </summary>
	  /// <param name="parent">Parent object.</param>
	  public DiagnosticSovdProximityChallengeInterface(IAutosarObjectBase parent) : 
			  base(parent)
	  {
	  }
	  /// <summary>
	  /// Creates a new instance of the class DiagnosticSovdProximityChallengeInterface.
	  /// </summary>
	  /// <param name="shortName">ShortName attribute.</param>
	  public DiagnosticSovdProximityChallengeInterface(string shortName) : 
			  base(shortName)
	  {
	  }
	  /// <summary>
	  /// Optional attribute.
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
			// Assigning null drops the link without touching the previous value's parent. A
			// non-null value is cast to IAutosarObjectBase, so a value not implementing it throws
			// InvalidCastException after the field was already set.
			if (value != null)
			{
			   ((IAutosarObjectBase) value).ParentElement = this;
			}
		 }
	  }
	  /// <summary>
	  /// Optional aggregation
	  /// </summary>
	  public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
	  {
		 // Reading always yields a non-null collection owned by this object, so the indexer,
		 // visitor and XML code can use Count or Contains without a null check.
		 get { if (_blueprintPolicys == null) { _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);}  return _blueprintPolicys;}
	  }
	  /// <summary>
	  /// Optional attribute.
	  /// </summary>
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
	  /// <summary>
	  /// Optional attribute.
	  /// </summary>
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
			   ((IAutosarObjectBase) value).ParentElement = this;
			}
		 }
	  }
	  /// <summary>
	  /// Implements aggregation Namespaces.
	  /// </summary>
	  public ISymbolPropsCollection Namespaces
	  {
		 // Same lazy creation as BlueprintPolicys, with this object as owner.
		 get { if (_namespaces == null) { _namespaces = new SymbolPropsCollection(this);}  return _namespaces;}
	  }
	  /// <summary>
	  /// Optional attribute.
	  /// </summary>
	  public ServiceProviderEnum ServiceKind
	  {
		 get
		 {
			// Reading before any assignment, or after HasServiceKind was set false, throws instead
			// of returning the enum's default value.
			if (!HasServiceKind)
			{
			   throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSovdProximityChallengeInterface.ServiceKind' failed. A value must be assigned first.");
			}
			return _serviceKind;
		 }

		 set
		 {
			_serviceKind = value;
			// The setter only marks the value present; to clear it, set HasServiceKind to false or
			// pass null to SetPropertyValue.
			HasServiceKind = true;
		 }
	  }
	  /// <summary>
	  /// Checks whether the optional attribute is set.
	  /// </summary>
	  public Boolean HasServiceKind
	  {
		 get
		 {
			return _hasServiceKind;
		 }

		 // Setting false hides the stored value from getters and XML output without resetting it.
		 // Setting true exposes whatever _serviceKind holds, which is the enum default if nothing
		 // was ever assigned.
		 set
		 {
			_hasServiceKind = value;
		 }
	  }


	  /// <summary>
	  /// Identifies a child element in the containment hierarchy using the short name and returns it as an IAutosarReferrableObject object.
	  /// </summary>
	  /// <returns>The child element or null if there is no child element with such a short name.</returns>
	  public override IAutosarReferrableObject this[string shortName]
	  {
		 get
		 {
			// Searches children in a fixed order and returns the first hit, so when two children
			// know the same short name the earlier one wins. The order is Namespaces, Desc,
			// AdminData, Introduction, Annotations, VariationPoint, then BlueprintPolicys.
			IAutosarReferrableObject _result = null;
			   // Reading Namespaces here creates an empty collection if none existed yet.
			   _result = Namespaces[shortName];
			   if (_result != null)
			   {
				  return _result;
			   }
			   // Desc, AdminData and Introduction may be null, so they are checked before they are
			   // asked.
			   if (Desc != null)
			   {
				  _result = Desc[shortName];
				  if (_result != null)
				  {
					 return _result;
				  }
			   }
			   if (AdminData != null)
			   {
				  _result = AdminData[shortName];
				  if (_result != null)
				  {
					 return _result;
				  }
			   }
			   if (Introduction != null)
			   {
				  _result = Introduction[shortName];
				  if (_result != null)
				  {
					 return _result;
				  }
			   }
			   _result = Annotations[shortName];
			   if (_result != null)
			   {
				  return _result;
			   }
			   if (VariationPoint != null)
			   {
				  _result = VariationPoint[shortName];
				  if (_result != null)
				  {
					 return _result;
				  }
			   }
			   _result = BlueprintPolicys[shortName];
			   if (_result != null)
			   {
				  return _result;
			   }
			
			return null;
		 }
	  }
	  public IVariationPoint CreateVariationPoint()
	  {
		 // Replaces any existing variation point with a new one from the shared factory; the
		 // setter makes this object its parent, and the replaced object is not marked deleted.
		 VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		 return VariationPoint;
	  }

	  public IBooleanValueVariationPoint CreateIsService()
	  {
		 // Same pattern as CreateVariationPoint, for the is-service value.
		 IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
		 return IsService;
	  }


	  /// <summary>
	  /// Accepts visits from an AUTOSAR visitor.
	  /// </summary>
	  /// <param name="visitor">The visitor to accept.</param>
	  /// <param name="role">The role under which the referred object is visited.</param>
	  public override void AcceptVisitor(IVisitor visitor, string role = null)
	  {
		 // A deleted object is skipped entirely, together with everything below it.
		 if (IsDeleted)
		 {
			return;
		 }
		 visitor.Visit(this, role);
		 // The level rises before the children and falls at the end, so each child is seen one
		 // level deeper. For example, if this object is visited at CurrentLevel 0 with MaxLevel 0,
		 // the increment makes the level 1, every check below fails, and only this object itself
		 // is visited.
		 visitor.CurrentLevel += 1;
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			// Children are passed on in a fixed order, each under a role string equal to its
			// property name. Empty collections and null values are skipped.
			if (ShortNameFragments.Count > 0)
			{
			   ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (LongName != null)
			{
			   ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (Desc != null)
			{
			   ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (AdminData != null)
			{
			   ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (Introduction != null)
			{
			   ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (Annotations.Count > 0)
			{
			   ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (VariationPoint != null)
			{
			   ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			// Reading BlueprintPolicys here creates an empty collection if none existed, even
			// though nothing is visited.
			if (BlueprintPolicys.Count > 0)
			{
			   ((IAutosarObjectBase) BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (IsService != null)
			{
			   ((IAutosarObjectBase) IsService).AcceptVisitor(visitor, "IsService");
			}
		 }
		 if (visitor.CurrentLevel <= visitor.MaxLevel)
		 {
			if (Namespaces.Count > 0)
			{
			   ((IAutosarObjectBase) Namespaces).AcceptVisitor(visitor, "Namespaces");
			}
		 }
		 // Restores the caller's depth so that sibling objects visited next are compared against
		 // the same limit.
		 visitor.CurrentLevel -= 1;
	  }

	  /// <summary>
	  /// The type descriptor for this meta-class.
	  /// </summary>
	  public static new ITypeDescriptor TypeDescriptor
	  {
		 get
		 {
			// The first read fills the descriptor, and every later read returns that same instance
			// unchanged.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdProximityChallengeInterface));
				_typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-PROXIMITY-CHALLENGE-INTERFACE";
				_typeDescriptor.QualifiedName = "DiagnosticSovdProximityChallengeInterface";
				_typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD proximity challenge. [LifeCycleStatus = CANDIDATE!!!]";
				_typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
				// Linking the base descriptor lets inherited properties be resolved through
				// AutosarIdentifiableObject.
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "candidate";
				// Lists the interfaces this class is described as realizing, so that type queries
				// can match it by interface.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdProximityChallengeInterfaceHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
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
				// Registers the six properties this class adds, reusing the property descriptors
				// already declared on the interfaces that define them.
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

	  /// <summary>
	  /// Retrieves the type descriptor that defines this AUTOSAR object.
	  /// </summary>
	  public override ITypeDescriptor GetTypeDescriptor()
	  {
		 // Gives callers holding a base-typed reference this class's static descriptor rather than
		 // the base one.
		 return TypeDescriptor;
	  }

	  /// <summary>
	  /// Returns the property value for the given property name.
	  /// </summary>
	  public override Object GetPropertyValue(string propertyName, ref Boolean found)
	  {
		 Object result;
		 // The base class is asked first, so any name it knows takes precedence over the same name
		 // here.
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
		 // Returns the live collection, not a copy, creating it if it does not exist yet.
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
			// found is true even when no value is set. A null result with found true therefore
			// means unset, while an unknown name gives found false.
			found = true;
			if (HasServiceKind)
			{
			   return ServiceKind;
			}
			else
			{
			   return null;
			}
		 }
		 found = false;
		 return null;
	  }

	  /// <summary>
	  /// Sets the property value for the given property name.
	  /// </summary>
	  /// <returns>True if the property exists, false otherwise.</returns>
	  public override Boolean SetPropertyValue(string propertyName, Object value)
	  {
		 // Same precedence as GetPropertyValue: the base class handles the name first if it knows
		 // it.
		 if (base.SetPropertyValue(propertyName, value))
		 {
			return true;
		 }
		 if (propertyName == "VariationPoint")
		 {
			// The as cast turns a value of another type into null, which clears the property while
			// still returning true.
			VariationPoint = value as IVariationPoint;
			return true;
		 }
		 if (propertyName == "BlueprintPolicys")
		 {
			// Replaces the contents: the collection is cleared first, then the given members are
			// added in their enumeration order.
			BlueprintPolicys.Clear();
			foreach (var member in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
			{
				BlueprintPolicys.Add(member);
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
			foreach (var member in value as System.Collections.Generic.IEnumerable<ISymbolProps>)
			{
				Namespaces.Add(member);
			}
			return true;
		 }
		 if (propertyName == "ServiceKind")
		 {
			// Null only clears the presence flag. Any other value is unboxed, so it must be a
			// boxed ServiceProviderEnum.
			if (value == null)
			{
			   HasServiceKind = false;
			}
			else
			{
			   ServiceKind = (ServiceProviderEnum) value;
			}
			return true;
		 }
		 // False means neither this class nor its base knows the name.
		 return false;
	  }

	  /// <summary>
	  /// Deletes a child AUTOSAR object.
	  /// </summary>
	  public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	  {
		 if (objectToBeDeleted != null)
		 {
			  // The target is first told to delete all of its own children, by passing it null,
			  // and is then marked deleted before being unhooked from this object.
			  objectToBeDeleted.DeleteChild(null);
			  objectToBeDeleted.IsDeleted = true;
		 }  
		 // A null argument deletes every child: each branch below runs for it, and only the last one returns.
		 if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
		 {
			 ((IAutosarObjectBase) ShortNameFragments).DeleteChild(objectToBeDeleted);
			// A specific target returns at the first branch that matches it.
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
			 ((IAutosarObjectBase) Annotations).DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		 }
		 if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
		 {
			VariationPoint = null;
			if (objectToBeDeleted != null) return;
		 }
		 if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
		 {
			 ((IAutosarObjectBase) BlueprintPolicys).DeleteChild(objectToBeDeleted);
			if (objectToBeDeleted != null) return;
		 }
		 if ((objectToBeDeleted == null) || (IsService == objectToBeDeleted))
		 {
			IsService = null;
			if (objectToBeDeleted != null) return;
		 }
		 if ((objectToBeDeleted == null) || (Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
		 {
			 ((IAutosarObjectBase) Namespaces).DeleteChild(objectToBeDeleted);
			return;
		 }
		 // Reached only by a non-null object matching no branch; a null argument always returns at
		 // the Namespaces branch.
		 throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	  }

	  public override void WriteElementsAsXml(XmlWriter xmlWriter)
	  {
		 // Base elements are written first. The child elements then follow in the same order that
		 // ReadElementsFromXml expects.
		 base.WriteElementsAsXml(xmlWriter);
		 if (VariationPoint != null)
		 {
			xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		 }
		 if (BlueprintPolicys.Count > 0)
		 {
			xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
			using (var enumerator = BlueprintPolicys.GetEnumerator())
			{
				// The outer loop repeats the three inner loops, each writing a run of consecutive
				// members of one kind, so the order of the members is kept. For members list,
				// single, list, the first pass writes the list and single elements, and the second
				// pass writes the last list element.
				bool flag = enumerator.MoveNext();
				while (flag)
				{
					flag = false;
					while (enumerator.Current is IBlueprintPolicyList)
					{
						var obj = (IBlueprintPolicyList) enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat) obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						var obj = (IBlueprintPolicyNotModifiable) enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat) obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicySingle)
					{
						var obj = (IBlueprintPolicySingle) enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat) obj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = enumerator.MoveNext();
					}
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
			((IXmlFormat) IsService).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		 }
		 if (Namespaces.Count > 0)
		 {
			xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
			using (var enumerator = Namespaces.GetEnumerator())
				while (enumerator.MoveNext())
				{
					// Each member is cast to the concrete SymbolProps class, so a member of
					// another implementation throws InvalidCastException.
					var obj = (SymbolProps) enumerator.Current;
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					obj.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			xmlWriter.WriteEndElement();
		 }
		 if (HasServiceKind)
		 {
			xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
			// Enum names are written with underscores turned into hyphens, so a name such as X_Y
			// becomes X-Y; the reader reverses this.
			xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
			xmlWriter.WriteEndElement();
		 }
	  }

	  public override void ReadElementsFromXml(XmlReader xmlReader)
	  {
		 // Each block runs only if the reader sits on its element, so absent optional elements are
		 // skipped. An element out of the writer's order is not consumed here and is left for
		 // whatever reads next.
		 base.ReadElementsFromXml(xmlReader);
		 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
		 {
			// CreateVariationPoint has already assigned the property; the new object then parses
			// its own element, and Read moves past that element's end.
			VariationPoint = CreateVariationPoint();
			((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
			xmlReader.Read();
		 }
		 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
		 {
			// An empty element has no end tag, so only the final Read is needed to step past it.
			if (!xmlReader.IsEmptyElement)
			{
			   xmlReader.Read();
			   // Loops until the matching end tag. Each recognised child adds a new member that
			   // parses itself, and any other node goes to HandleUnexpectedXmlNode.
			   while (true)
			   {
				  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
				  {
					 ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
					 xmlReader.Read();
				  }
				  else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
				  {
					 ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
					 xmlReader.Read();
				  }
				  else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
				  {
					 ((IXmlFormat) BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
					 xmlReader.Read();
				  }
				  else
				  {
					 if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
					 {
						break;					 }
					 XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
				  }
			   }
			}
			// Moves past the end tag, or past the empty element.
			xmlReader.Read();
		 }
		 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
		 {
			if (!xmlReader.IsEmptyElement)
			{
			   xmlReader.Read();
			   XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
			   // After the text is read, the reader sits on the end tag, which the following Read
			   // steps over.
			   ShortNamePattern = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		 }
		 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-SERVICE"))
		 {
			IsService = CreateIsService();
			((IXmlFormat) IsService).ReadFromXml(xmlReader);
			xmlReader.Read();
		 }
		 if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMESPACES"))
		 {
			if (!xmlReader.IsEmptyElement)
			{
			   xmlReader.Read();
			   while (true)
			   {
				  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL-PROPS"))
				  {
					 ((IXmlFormat) Namespaces.AddNew(null)).ReadFromXml(xmlReader);
					 xmlReader.Read();
				  }
				  else
				  {
					 if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
					 {
						break;					 }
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
			   ServiceProviderEnum _serviceKind;
			   // Hyphens become underscores again before parsing. If parsing fails, ServiceKind
			   // and HasServiceKind are left as they were.
			   if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out _serviceKind, this, "ServiceKind"))
			   {
				  ServiceKind = _serviceKind;
			   }
			}
			xmlReader.Read();
		 }
	  }
   }
}
