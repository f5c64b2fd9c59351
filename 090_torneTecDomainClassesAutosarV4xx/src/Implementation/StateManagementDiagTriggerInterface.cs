/*
 * Models one state-management diagnostics trigger port interface as an object in a tree of model
 * elements, holding its variation point, blueprint policies, short-name pattern, service flag,
 * namespaces and an optional service kind. Child objects assigned through the properties get this
 * object as their parent, and the two collections are created on first read, so callers never see
 * them as null. Generic tooling reaches the same state by property name through GetPropertyValue
 * and SetPropertyValue, walks it with AcceptVisitor, looks up children by short name through the
 * indexer, and detaches children with DeleteChild. WriteElementsAsXml and ReadElementsFromXml
 * first let the base class handle inherited content, then handle this class's elements in one
 * fixed order, and the reader only accepts them in that order. The static type descriptor is built
 * once and shared by every instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// <para>
  /// This meta-class indicates that the PortPrototype that references this class is used for accepting a state change trigger from the diagnostics management. [LifeCycleStatus = DRAFT!!!]
  /// </para>
  /// </summary>
	public  
	 
class StateManagementDiagTriggerInterface
: AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
#pragma warning disable CS1591
, System.IComparable
, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
, IIdentifiable
, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
, IReferrable
, IMultilanguageReferrable
, IPackageableElement
, ICollectableElement
, IHasVariationPoint
, IAtpBlueprint
, IPortInterface
, GalroDorElement
, IAtpBlueprintable
, IAtpClassifier
, IAtpType
, IStateManagementPortInterface
, IStateManagementRequestInterface
, IStateManagementTriggerInterface
, IStateManagementDiagTriggerInterface
, GalroDorPackage_Element
#pragma warning restore CS1591
	{
		/// <summary>
		/// Set through the VariationPoint property, which also makes this object the parent of the
		/// assigned value.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stays null until the BlueprintPolicys getter first runs and creates an empty collection
		/// owned by this object.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		/// <summary>
		/// Also created on first read, by the Namespaces getter.
		/// </summary>
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Only meaningful while _hasServiceKind is true; otherwise it holds the enum's default or
		/// a value from an earlier assignment.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;
		/// <summary>
		/// Static, so one descriptor is shared by all instances; it is filled the first time
		/// TypeDescriptor is read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public StateManagementDiagTriggerInterface() : base()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public StateManagementDiagTriggerInterface(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="shortName">The name of the element.</param>
		public StateManagementDiagTriggerInterface(string shortName) : base(shortName)
		{
		}
		
    /// <summary>
    /// <p>This aggregation represents the condition under which the object is valid. When the condition is evaluated the value of the
    /// variation point shall be either "true" or "false" and only respective elements of the object containing the variation point shall be
    /// valid.</p>
    /// </summary>
    public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// A null value is stored as is; the parent link is set only on non-null values.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
    public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			// Lazy creation means this getter never returns null, which is why the indexer,
			// AcceptVisitor, DeleteChild and the XML writer use Count and Contains on it without a
			// null check.
			get
			{
				if (this._blueprintPolicys == null)
				{
					this._blueprintPolicys = new torneTec.DomainClasses.Autosar.V4xx.Implementation.AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return this._blueprintPolicys;
			}
		}
		
    /// <summary>
    /// Null means the pattern is absent, and WriteElementsAsXml then writes no SHORT-NAME-PATTERN
    /// element.
    /// </summary>
    public string ShortNamePattern
		{
			get
			{
				return this._shortNamePattern;
			}
			set
			{
				this._shortNamePattern = value;
			}
		}
		
		/// <summary>
		/// <p>If isService is set to true then the meaning of this object is a service announcement and any associated data element
		/// has no meaning for it. If isService is false - which is default - this PortInterface is a sender-receiver or client-server interface
		/// concerning its associated data element or attributes.</p>
		/// </summary>
		public IBooleanValueVariationPoint IsService
		{
			get
			{
				return _isService;
			}
			// Like VariationPoint, the assigned object gets this element as its parent when it is
			// not null.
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
		/// <p>This aggregation represents the namespaces that are applicable for code generation.</p>
		/// </summary>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				if (this._namespaces == null)
				{
					this._namespaces = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SymbolPropsCollection(this);
				}
				return this._namespaces;
			}
		}
		
		/// <summary>
		/// <p>Denotes the kind of service provider.</p>
		/// </summary>
		public ServiceProviderEnum ServiceKind
		{
			// Reading before any value is assigned throws, so callers check HasServiceKind first,
			// as GetPropertyValue and WriteElementsAsXml do.
			get
			{
				if (this.HasServiceKind == false)
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'StateManagementDiagTriggerInterface.ServiceKind' failed. A value must be assigned first.");
				}
				else
				{
					return _serviceKind;
				}
			}
			// Any assignment, including the enum's default value, marks the property as present.
			set
			{
				this._serviceKind = value;
				this.HasServiceKind = true;
 			}
		}
		/// <summary>
		/// Specifies whether the optional property 'StateManagementDiagTriggerInterface.ServiceKind' has a value assigned.
		/// </summary>
		public bool HasServiceKind
		{
			get
			{
				return _hasServiceKind;
			}
			// Setting false hides the value without resetting _serviceKind; setting true directly
			// exposes whatever _serviceKind already holds.
			set
			{
					this._hasServiceKind = value;
			}
		}
		
    /// <summary>
    /// Returns the first match found among the direct children, searched in this order: Namespaces,
    /// Desc, AdminData, Introduction, Annotations, VariationPoint, BlueprintPolicys. For example,
    /// if both Namespaces and Annotations hold an element named "X", the Namespaces entry is
    /// returned. ShortNameFragments, LongName and IsService are not searched.
    /// </summary>
    public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
				{
					// Going through the getter creates an empty Namespaces collection if none
					// exists yet; the same holds for BlueprintPolicys further down.
					IAutosarReferrableObject foundElement = this.Namespaces[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				if (this.Desc != null)
				{
					IAutosarReferrableObject foundElement = (this.Desc as IAutosarObject)[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				if (this.AdminData != null)
				{
					IAutosarReferrableObject foundElement = (this.AdminData as IAutosarObject)[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				if (this.Introduction != null)
				{
					IAutosarReferrableObject foundElement = (this.Introduction as IAutosarObject)[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				{
					IAutosarReferrableObject foundElement = this.Annotations[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				if (this.VariationPoint != null)
				{
					IAutosarReferrableObject foundElement = (this.VariationPoint as IAutosarObject)[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				{
					IAutosarReferrableObject foundElement = this.BlueprintPolicys[shortName];
					if (foundElement != null)
					{
						return foundElement;
					}
				}
				// Null signals that no searched child carries the given short name.
				return null;
			}
		}

    /// <summary>
    /// <para>This method creates an instance of the meta-class VariationPoint within this object.</para>
    /// </summary>
    /// <returns>Instance that was created</returns>
    public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point with a fresh factory-made one; the property
			// setter makes this object its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
    /// <summary>
    /// <para>This method creates an instance of the meta-class BooleanValueVariationPoint within this object.</para>
    /// </summary>
    /// <returns>Instance that was created</returns>
    public IBooleanValueVariationPoint CreateIsService()
		{
			// Replaces any existing IsService value with a new boolean variation point parented to
			// this object.
			this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.IsService;
		}
		
		/// <summary>
		/// Accepts a visitor to visit the element's child elements. The visitor then visits the element itself.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of the element.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped with its whole subtree; the visitor is not called for
			// it at all.
			if (this.IsDeleted)
			{
				return;
			}
			// The element itself is visited before any of its children, so the traversal is
			// pre-order.
			visitor.Visit(this, role);
			// Children are visited one level deeper and only while CurrentLevel stays within
			// MaxLevel. For example, with CurrentLevel 0 on entry and MaxLevel 0, the level
			// becomes 1 here, every check fails and only this element is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
			{
				this.IsService.AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Namespaces.Count > 0)
			{
				this.Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			// Restores the level so that the caller's next sibling is visited at the same depth as
			// this element.
			visitor.CurrentLevel--;
		}
		
		/// <summary>
		/// Gets the type descriptor of this object.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			// Built lazily on first access; later calls return the same object.
			get
			{
			  if (_typeDescriptor == null) 
			  {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(StateManagementDiagTriggerInterface));
					// XsdName is the XML element name used for this type; QualifiedName is the
					// class name.
					_typeDescriptor.XsdName = "STATE-MANAGEMENT-DIAG-TRIGGER-INTERFACE";
					_typeDescriptor.QualifiedName = "StateManagementDiagTriggerInterface";
					_typeDescriptor.Description = "This meta-class indicates that the PortPrototype that references this class is used for accepting a state change trigger from the diagnostics management. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
					// Links to the descriptor of the base class, so inherited properties can be
					// found through the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";
					// Lists every interface the class realizes, each by the descriptor its helper
					// provides.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementDiagTriggerInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementTriggerInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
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
					// Reuses the property descriptors defined on the interface helpers by name, so
					// these six properties share their metadata with those interfaces rather than
					// having copies of their own.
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
		/// Gets the type descriptor of this instance.
		/// </summary>
		/// <returns>Instance of <see cref="ITypeDescriptor"></see> containing the type descriptor of this instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Instances return the shared static descriptor, so every object of this class reports
			// the same metadata.
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of the property with the specified name.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		/// <param name="found">Output value: Becomes "true" if the property was found. </param>
		/// <returns>The property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so an inherited property with a given name is
			// resolved there before the names below are checked.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return this.BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return this.ShortNamePattern;
			}
			if (propertyName == "IsService")
			{
				found = true;
				return this.IsService;
			}
			if (propertyName == "Namespaces")
			{
				found = true;
				return this.Namespaces;
			}
			// An unset ServiceKind returns null with found still true, instead of throwing as the
			// property getter does; this separates "known but empty" from an unknown name.
			if (propertyName == "ServiceKind")
			{
				found = true;
				if (HasServiceKind)
				{
					return this.ServiceKind;
				}
				else
				{
					return null;
				}
			}
			// Only names unknown both to the base class and to this class end up here.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the property with the given name to the given value.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The property value to be set.</param>
		/// <returns>True if a property with the given name was found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited properties are set by the base class; a true result there ends the call.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// The as cast turns a value of the wrong type into null, which clears the
				// variation point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// The collection is cleared and refilled, so the result holds exactly the elements
				// of the given sequence, in order.
				this.BlueprintPolicys.Clear();
				foreach(IAtpBlueprint_BlueprintPolicy element in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
					this.BlueprintPolicys.Add(element);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				// A non-string value becomes null through the as cast, which removes the pattern.
				this.ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "IsService")
			{
				this.IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Namespaces")
			{
				this.Namespaces.Clear();
				foreach(ISymbolProps element in value as System.Collections.Generic.IEnumerable<ISymbolProps>)
				{
					this.Namespaces.Add(element);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
				// Null removes the value by clearing the flag; any other value must unbox to
				// ServiceProviderEnum, and the setter then marks it present.
				if (value == null)
				{
					HasServiceKind = false;
				}
				else
				{
					 this.ServiceKind = (ServiceProviderEnum)value;
				}
				return true;
			}
			// False tells the caller that neither this class nor its base knows the property name.
			return false;
		}
		
		/// <summary>
		/// Deletes the given child.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null argument first has its own subtree deleted, is marked deleted, and is
			// then removed from whichever slot holds it, with the method returning at the first
			// match. For example, if the argument is Desc, Desc becomes null and the method
			// returns. A null argument instead falls through every branch and clears all child
			// slots and collections.
			if (objectToBeDeleted != null)
			{
				// Calling DeleteChild(null) on the child clears its own children before it is
				// detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				// Returning here stops the search after the first slot that held the object, so
				// only one slot is cleared.
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
			{
				this.IsService = null;
				if (objectToBeDeleted != null) return;
			}
			// This is the last slot checked. A non-null object not found anywhere reaches the else
			// branch and throws ArgumentOutOfRangeException, while in null mode this branch clears
			// Namespaces and no exception is thrown.
			if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				this.Namespaces.DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

#pragma warning disable CS1591
		/// <summary>
		/// Writes the inherited elements first, then VARIATION-POINT, BLUEPRINT-POLICYS,
		/// SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES and SERVICE-KIND in this order, which must
		/// match the order ReadElementsFromXml expects. Optional elements that have no value are
		/// left out.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// Each inner loop writes a run of consecutive items of one policy type, and the
				// outer loop repeats while an inner loop has advanced, so items keep their
				// collection order. For example, with [Single, List], the first pass writes Single
				// and moves on to List, and the second pass writes List and reaches the end.
				System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
				var hasNext = enumerator.MoveNext();
				while (hasNext)
				{
					hasNext = false;
					while (enumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						blueprintPolicyList.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						blueprintPolicySingle.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Tests the field rather than the property; the two hold the same value here.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (this.IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				this.IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				// Each namespace entry is wrapped in its own SYMBOL-PROPS element inside
				// NAMESPACES.
				foreach(SymbolProps item in this.Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this.HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// The enum name's underscores become hyphens in the XML text; ReadElementsFromXml
				// reverses this when parsing.
				xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each block consumes its element only when the reader is currently on it, so elements
		/// must appear in the order written by WriteElementsAsXml. After each element the reader is
		/// moved past its end tag so that the next block sees the following sibling.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the new object to the property; this line
				// assigns the same object again.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element such as <BLUEPRINT-POLICYS/> has no content and no end tag, so
				// the loop is skipped and only the Read further down moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
							xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// Each child tag decides which policy type is added to the collection
							// before that new entry reads its own content.
							var blueprintPolicyList = this.BlueprintPolicys.AddNewBlueprintPolicyList();
							blueprintPolicyList.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
							xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							var blueprintPolicyNotModifiable = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
							blueprintPolicyNotModifiable.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
							xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							var blueprintPolicySingle = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
							blueprintPolicySingle.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&
							xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							// The loop ends on the matching end tag; the Read after the block then
							// steps past it.
							break;
						}
						// Any other node is passed to HandleUnexpectedXmlNode, which this loop
						// relies on to advance the reader or stop reading.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString leaves the reader on the closing tag, which the
					// following Read then moves past.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "IS-SERVICE")
			{
				// A new IsService object is created and attached before it reads its own content
				// from the current element.
				this.IsService = this.CreateIsService();
				this.IsService.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
							xmlReader.LocalName == "SYMBOL-PROPS")
						{
							// A new entry is added first and then fills itself from the
							// SYMBOL-PROPS element.
							var symbolProps = this.Namespaces.AddNew(null);
							symbolProps.ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&
							xmlReader.LocalName == "NAMESPACES")
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
				xmlReader.LocalName == "SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum value;
					// Hyphens are turned back into underscores to match the enum names; if parsing
					// fails, ServiceKind is not assigned and keeps its previous state.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ServiceKind"))
					{
						this.ServiceKind = value;
					}
				}
				xmlReader.Read();
			}
		}
#pragma warning restore CS1591
	}
}
