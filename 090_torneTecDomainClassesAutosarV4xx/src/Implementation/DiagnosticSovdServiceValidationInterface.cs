namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// <p>This meta-class is used to type a PPortPrototype for implementing the SOVD service validation.&#10;[LifeCycleStatus = CANDIDATE!!!]</p>
	/// </summary>
	public class DiagnosticSovdServiceValidationInterface : AutosarIdentifiableObject, IDiagnosticSovdServiceValidationInterface
	{
		/// <summary>
		/// Defines attribute variationPoint.
		/// </summary>
		private IVariationPoint _variationPoint;
		
		/// <summary>
		/// Defines attribute blueprintPolicys.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		
		/// <summary>
		/// Defines attribute shortNamePattern.
		/// </summary>
		private string _shortNamePattern;
		
		/// <summary>
		/// Defines attribute isService.
		/// </summary>
		private IBooleanValueVariationPoint _isService;
		
		/// <summary>
		/// Defines attribute namespaces.
		/// </summary>
		private ISymbolPropsCollection _namespaces;
		
		/// <summary>
		/// Defines attribute serviceKind.
		/// </summary>
		private ServiceProviderEnum _serviceKind;

		/// <summary>
		/// Defines attribute hasServiceKind that flags if valid value of optional property serviceKind is set.
		/// </summary>
		private bool _hasServiceKind;

		/// <summary>
		/// Type descriptor of class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationInterface"/> class.
		/// </summary>
		public DiagnosticSovdServiceValidationInterface()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationInterface"/> class.
		/// </summary>
		/// <param name="parent">Parent of the created object.</param>
		public DiagnosticSovdServiceValidationInterface(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DiagnosticSovdServiceValidationInterface"/> class.
		/// </summary>
		/// <param name="shortName">Value for SHORT-NAME default short name tag.</param>
		public DiagnosticSovdServiceValidationInterface(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// <see cref="IHasVariationPoint"/> Property. 
		/// </summary>
		/// <value>
		/// <p xmlns="http://www.w3.org/1999/xhtml">indicates the point in time of variant configuration.</p>
		/// </value>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
				if (value != null)
				{
					// Assigning makes this object the parent of the new child. A previous child
					// keeps its ParentElement when it is replaced or set to null.
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// <see cref="IAtpBlueprint"/> Property. 
		/// </summary>
		/// <value>
		/// <p xmlns="http://www.w3.org/1999/xhtml">Indicates how this Identifiable is to be mapped to an
/// actual implementation in blueprintable derivatives.</p>
		/// </value>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				if (this._blueprintPolicys == null)
				{
					// Created on first access, so the getter never returns null, and even a read
					// allocates an empty collection.
					this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				
				return this._blueprintPolicys;
			}
		}
		
		/// <summary>
		/// <see cref="IAtpBlueprint"/> Property. 
		/// </summary>
		/// <value>
		/// <p xmlns="http://www.w3.org/1999/xhtml">Naming pattern for the shortName that the top levels of
/// derived definitions will have.
/// The pattern uses a MessageDefinition with the formal parameters.
/// shortName
/// blueprintName
/// e.g. &quot;_location/_text_&quot;.
/// The convention is to use a symbol to refer to a shortName.</p>
		/// </value>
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
		/// <see cref="IPortInterface"/> Property. 
		/// </summary>
		/// <value>
		/// <p xmlns="http://www.w3.org/1999/xhtml">If true the port interface is defined for a sender-receiver service.
/// If false the port interface is defined for client-server calls.</p>
		/// </value>
		public IBooleanValueVariationPoint IsService
		{
			get
			{
				return this._isService;
			}
			set
			{
				this._isService = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// <see cref="IPortInterface"/> Property. 
		/// </summary>
		/// <value>
		/// <p xmlns="http://www.w3.org/1999/xhtml">This denotes the namespace in which the target language binding attributes symbol and
/// implementationNamespace are interpreted.
/// The reason is that some programming languages offer some nesting on
/// packages/namespaces/classes etc. This allows the generator to
/// distinguish cases where two templates would either refer to the same
/// namespace in which case the same generated text is appropriate or
/// where the e.g. global namespaces would be referenced in which case a
/// second scope needs to be produced. This attribute is not needed for
/// one level scopes like C but languages like C++/C#/Java/Adb etc. want
/// this additional semantics.
/// The implementationNamespace attribute is only used for the
/// PortInterface, the DataType etc. The implementationName attribute is
/// not needed since it can be derived from the Element name impliciltly.
/// The code template might represent code constructs like Module, Package,Class.
/// The following contexts shall be distinguished (aka namespaceType).
/// Complez types
/// Ports but for the port internal sub elements
/// DCMCommand container: Namespace
/// DCMCommand (operation defined by
/// DcmMessageDispatcher): PortPrototype
/// DCMCommand-op (def. of the operation): ClientServerInterface
/// MessageDefinition: Namespace
/// MessageDefinition-msg (parameter of a InOut for a DcmMessageDispatcher)
/// PortPrototype
/// MessageDefinition-fct (fct on a ClientServer interface): ClientServerInterface
/// MessageDefinition-var (variation point): AtpVariation
/// MessageDefinition-digest (variation point): PortPrototype.
/// </p>
		/// </value>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				if (this._namespaces == null)
				{
					this._namespaces = new SymbolPropsCollection(this);
				}
				
				return this._namespaces;
			}
		}
		
		/// <summary>
		/// <see cref="IPortInterface"/> Property. 
		/// </summary>
		/// <value>
		/// <p xmlns="http://www.w3.org/1999/xhtml">This represents the service provider (e.g. file or directory) that is implemented by the
/// PPortPrototype that is typed by the given diagnostic port interface.</p>
		/// </value>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// An unset optional value has no default. Callers must check HasServiceKind or
				// catch this exception.
				if (!this.HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSovdServiceValidationInterface.ServiceKind' failed. A value must be assigned first.");
				}
				
				return this._serviceKind;
			}
			set
			{
				this._serviceKind = value;
				// Any assignment marks the value present, even the enum's default value. The only
				// way to clear it is to set HasServiceKind to false.
				this.HasServiceKind = true;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether optional <see cref="ServiceKind"/> value is set.
		/// </summary>
		public bool HasServiceKind
		{
			get
			{
				return this._hasServiceKind;
			}
			set
			{
				this._hasServiceKind = value;
			}
		}
		
		/// <summary>
		/// Indexer. Tries to look up with parameter shortName in AutosarRootObject.Cache.
		/// </summary>
		/// <param name="shortName">shortName of element(s).</param>
		/// <value>Any element with matching short name. Null if not found.</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Lookup order decides which child wins when short names repeat: Namespaces first,
				// then Desc, AdminData, Introduction, Annotations, VariationPoint, and last
				// BlueprintPolicys. The first match is returned.
				IAutosarReferrableObject element = this.Namespaces[shortName];
				
				if (element != null)
				{
					return element;
				}
				
				if (this.Desc != null)
				{
					element = this.Desc[shortName];
					
					if (element != null)
					{
						return element;
					}
				}
				
				if (this.AdminData != null)
				{
					element = this.AdminData[shortName];
					
					if (element != null)
					{
						return element;
					}
				}
				
				if (this.Introduction != null)
				{
					element = this.Introduction[shortName];
					
					if (element != null)
					{
						return element;
					}
				}
				
				// Annotations is used without a null check, unlike Desc, AdminData and
				// Introduction. The collection is assumed to always exist.
				element = this.Annotations[shortName];
				
				if (element != null)
				{
					return element;
				}
				
				if (this.VariationPoint != null)
				{
					element = this.VariationPoint[shortName];
					
					if (element != null)
					{
						return element;
					}
				}
				
				// The getter creates an empty collection on first use, so a lookup can allocate
				// it.
				element = this.BlueprintPolicys[shortName];
				
				if (element != null)
				{
					return element;
				}
				
				return null;
			}
		}
		
		/// <summary>
		/// Method to create <see cref="IVariationPoint" /> instance.
		/// </summary>
		/// <returns>Created instance.</returns>
		public IVariationPoint CreateVariationPoint()
		{
		    this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		    return this.VariationPoint;
		}

		/// <summary>
		/// Method to create <see cref="IBooleanValueVariationPoint" /> instance.
		/// </summary>
		/// <returns>Created instance.</returns>
		public IBooleanValueVariationPoint CreateIsService()
		{
		    this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
		    return this.IsService;
		}
		
		/// <summary>
		/// Accepts a visitor for visiting the composition tree.
		/// </summary>
		/// <param name="visitor">Visitor to be accepted.</param>
		/// <param name="role">Current role of element.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			// CurrentLevel is raised after visiting this node so that children are compared
			// against MaxLevel at depth+1. With MaxLevel equal to the starting level, no child is
			// visited. The decrement at the end restores it for siblings.
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
				
			// Collections are visited only when they are not empty, and single references only
			// when they are not null. This keeps roles for absent properties away from the
			// visitor.
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.ShortNameFragments.Count > 0))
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

			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			// The BlueprintPolicys and Namespaces getters create empty collections on first
			// access, so visiting allocates them even when they are never filled.
			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.BlueprintPolicys.Count > 0))
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
			{
				this.IsService.AcceptVisitor(visitor, "IsService");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && (this.Namespaces.Count > 0))
			{
				this.Namespaces.AcceptVisitor(visitor, "Namespaces");
			}

			visitor.CurrentLevel--;
		}
				
		/// <summary>
		/// Gets type descriptor for this type.
		/// </summary>
		/// <value>Type descriptor of this type.</value>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and then cached for the type. The
				// check and assignment are not locked, so concurrent first calls may each build
				// one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdServiceValidationInterface));
					
					_typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-SERVICE-VALIDATION-INTERFACE";
					_typeDescriptor.QualifiedName = "DiagnosticSovdServiceValidationInterface";
					_typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD service validation. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = "DiagnosticPortInterface";
					// Base type and realized interfaces give the type hierarchy used by tools that
					// inspect descriptors.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceValidationInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Each property descriptor is shared from the interface helper that declares
					// it. The names here must match keys in those helpers, or the indexer lookup
					// fails.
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
		/// Gets type descriptor for an object.
		/// </summary>
		/// <returns>Type descriptor of this object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return DiagnosticSovdServiceValidationInterface.TypeDescriptor;
		}

		/// <summary>
		/// Gets property value by name.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="found">Returns whether corresponding property value is found.</param>
		/// <returns>Corresponding property value.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a name defined in a base class is never
			// handled here.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			
			if (found)
			{
				return propertyValue;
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

			if (propertyName == "ServiceKind")
			{
				found = true;
				// The flag is checked first because the ServiceKind getter throws when no value is
				// set. Unset is reported as found with a null value.
				if (this.HasServiceKind)
				{
					return this.ServiceKind;
				}
				
				return null;
			}
			
			found = false;
			return null;
		}

		/// <summary>
		/// Sets property value by name. Value is expected in corresponding interface type.
		/// </summary>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="value">Property value to be set.</param>
		/// <returns><c>True</c> if property found, otherwise <c>False</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base handling comes first. A true result there means the name belongs to a base
			// class, and the branches below are skipped.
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
				// The collection is cleared before the cast. The value must be an enumerable of
				// the item type, since a null or mismatched value fails on GetEnumerator after the
				// old items are already gone.
				this.BlueprintPolicys.Clear();
				IEnumerable<IAtpBlueprint_BlueprintPolicy> itemsToAdd = value as IEnumerable<IAtpBlueprint_BlueprintPolicy>;
				var enumerator_BlueprintPolicys = itemsToAdd.GetEnumerator();
				
				while (enumerator_BlueprintPolicys.MoveNext())
				{
					IAtpBlueprint_BlueprintPolicy item = enumerator_BlueprintPolicys.Current;
					this.BlueprintPolicys.Add(item);
				}
				return true;
			}

			if (propertyName == "ShortNamePattern")
			{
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
				IEnumerable<ISymbolProps> itemsToAdd = value as IEnumerable<ISymbolProps>;
				var enumerator_Namespaces = itemsToAdd.GetEnumerator();
				
				while (enumerator_Namespaces.MoveNext())
				{
					ISymbolProps item = enumerator_Namespaces.Current;
					this.Namespaces.Add(item);
				}
				return true;
			}

			if (propertyName == "ServiceKind")
			{
				// Null is the way to unset the optional value by name: it clears the flag but
				// keeps the old stored enum value. Any value that is not null must unbox as
				// ServiceProviderEnum, or the cast throws.
				if (value == null)
				{
					this.HasServiceKind = false;
					return true;
				}

				this.ServiceKind = (ServiceProviderEnum)value;
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Deletes child to be deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child is cascaded first with DeleteChild(null) and then marked deleted, and
				// only then unlinked from this parent. A marked child is skipped by AcceptVisitor,
				// which returns at once on IsDeleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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

			if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				this.Namespaces.DeleteChild(objectToBeDeleted);
				return;
			}
			
			// This is reached only for a non-null object that is held by none of the properties
			// checked above.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Writes as an XML character stream contents of instance properties that are defined in base classes.
		/// Element writing entry point for each class.
		/// </summary>
		/// <param name="xmlWriter">XML writer used to write current XML file.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The element order below must match the order
			// expected in ReadElementsFromXml, which reads each element only once, in sequence.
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

				var enumerator_BlueprintPolicys = this.BlueprintPolicys.GetEnumerator();
				bool moveNextOuter = enumerator_BlueprintPolicys.MoveNext();
				
				while (moveNextOuter)
				{
					// The outer loop repeats only while an inner loop has just advanced the
					// enumerator. For a mixed order such as Single, List, the first pass writes
					// the Single and a second pass is needed to write the List.
					moveNextOuter = false;

					// The three inner loops run in a fixed type order inside one outer pass. An
					// item of none of the three types leaves Current unmatched, moveNextOuter
					// stays false, and writing stops there without reaching later items.
					while (enumerator_BlueprintPolicys.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator_BlueprintPolicys.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNextOuter = enumerator_BlueprintPolicys.MoveNext();
					}


					while (enumerator_BlueprintPolicys.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator_BlueprintPolicys.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNextOuter = enumerator_BlueprintPolicys.MoveNext();
					}
					

					while (enumerator_BlueprintPolicys.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator_BlueprintPolicys.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						moveNextOuter = enumerator_BlueprintPolicys.MoveNext();
					}
					
				}
				xmlWriter.WriteEndElement();
			}
			
			// The field is tested rather than the property. An empty string is still written as an
			// empty element, and only null is left out.
			if (this._shortNamePattern != null)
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

				foreach (SymbolProps item_Namespaces in this.Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item_Namespaces.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if (this.HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use '_' where the XML form uses '-', so an underscore is
				// turned back into a hyphen on write. The reader does the reverse before parsing,
				// and the two replacements must stay mirrored.
				xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads XML element with given name into as an instance property that are defined in base classes.
		/// Element reading entry point for each class.
		/// </summary>
		/// <param name="xmlReader">XML reader used to read current XML file.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Reading is sequential. Each block reads only if the current node is its element,
			// then moves past it, so elements out of order are not picked up by this method.
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// Create assigns the new instance to the property already. The extra assignment
				// sets the same reference again.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element has no end tag, so the inner loop is skipped and the one Read
				// below moves past the empty element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							// Anything other than the three known policy elements or the closing
							// tag is handed to the shared handler. This loop relies on that
							// handler to move the reader forward, or it would never end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				
				// Moves past the end tag of BLUEPRINT-POLICYS, or past the empty element.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The text node is checked before ReadContentAsString, which then leaves the
					// reader on the closing tag. The Read below moves past that tag.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				this.IsService = this.CreateIsService();
				this.IsService.ReadFromXml(xmlReader);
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
							// Each entry is added with a null short name, and the XML content then
							// fills it in.
							this.Namespaces.AddNew(null).ReadFromXml(xmlReader);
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
					ServiceProviderEnum serviceProviderEnumParseResult;
					// A text that TryParseEnum rejects leaves ServiceKind and HasServiceKind as
					// they were, so an unparsable value reads as if the element were missing.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceProviderEnumParseResult, this, "ServiceKind"))
					{
						this.ServiceKind = serviceProviderEnumParseResult;
					}
				}
				
				xmlReader.Read();
			}
		}
	}
}
