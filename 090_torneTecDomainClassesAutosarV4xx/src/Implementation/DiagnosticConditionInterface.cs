/*
 * Models a diagnostic condition port interface as a node in an object tree. On top of the members
 * inherited from AutosarIdentifiableObject, it holds a variation point, blueprint policies, a
 * short-name pattern, a service flag, namespace symbol entries and an optional service kind. The
 * same members appear in several parallel places that must be kept in step when one is added or
 * removed: the name indexer, AcceptVisitor, GetPropertyValue/SetPropertyValue with the static
 * TypeDescriptor, DeleteChild, and WriteElementsAsXml/ReadElementsFromXml. Child objects assigned
 * through setters record this element as their ParentElement. The XML writer and reader handle the
 * own members after the base members, in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticConditionInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticConditionInterface, GalroDorPackage_Element
	{
		#region implicit constructors

		/// <summary>
		/// Constructor, called by ToolFactory.
		/// </summary>
		public DiagnosticConditionInterface()
		{
		}

		/// <summary>
		/// Constructor, called by dedicated create object method.
		/// </summary>
		public DiagnosticConditionInterface(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor, called by ToolFactory when cloning an object.
		/// </summary>
		public DiagnosticConditionInterface(string shortName) : base(shortName)
		{
		}

		#endregion // implicit constructors

		#region simple properties

        #region IVariationPoint, VariationPoint 

        /// <summary>
        /// Optional child; null means absent. The setter below makes each assigned non-null object
        /// record this element as its ParentElement.
        /// </summary>
        IVariationPoint _variationPoint;
		/// <summary>
		/// VariationPoint
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get {
				return this._variationPoint;
			}

			set {
				this._variationPoint = value;
                // Only a non-null value is re-parented; assigning null just clears the field and
                // leaves the previously held object's ParentElement as it was.
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		#endregion
        #region IAtpBlueprint_BlueprintPolicys, BlueprintPolicys 

        /// <summary>
        /// Created lazily by the getter, so any read of BlueprintPolicys allocates an empty
        /// collection owned by this element. This includes reading only Count, as AcceptVisitor and
        /// the XML writer do.
        /// </summary>
        IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		/// <summary>
		/// BlueprintPolicys
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get {
				if (_blueprintPolicys == null) _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                return _blueprintPolicys;
			}
		}

		#endregion
        #region String, ShortNamePattern 

        /// <summary>
        /// Plain string with no parent link; null means absent, and the XML writer then omits the
        /// element.
        /// </summary>
        string _shortNamePattern;
		/// <summary>
		/// ShortNamePattern
		/// </summary>
		public string ShortNamePattern
		{
			get {
				return this._shortNamePattern;
			}

			set {
				this._shortNamePattern = value;
			}
		}

		#endregion
        #region IBooleanValueVariationPoint, IsService 

        /// <summary>
        /// Optional child handled like VariationPoint and re-parented the same way on assignment;
        /// the name indexer does not search it.
        /// </summary>
        IBooleanValueVariationPoint _isService;
		/// <summary>
		/// IsService
		/// </summary>
		public IBooleanValueVariationPoint IsService
		{
			get {
				return this._isService;
			}

			set {
				this._isService = value;
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
			}
		}

		#endregion
        #region ISymbolPropsCollection, Namespaces 

        /// <summary>
        /// Lazily created like BlueprintPolicys. WriteElementsAsXml casts its entries directly to
        /// SymbolProps, so items must be instances of that class.
        /// </summary>
        ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Name space being used within the PortInterface.
		/// </summary>
		public ISymbolPropsCollection Namespaces
		{
			get {
				if (_namespaces == null) _namespaces = new SymbolPropsCollection(this);
                return _namespaces;
			}
		}

		#endregion
        #region ServiceProviderEnum, ServiceKind 

        /// <summary>
        /// ServiceKind is a value type, so absence is tracked by the separate _hasServiceKind flag
        /// instead of null. The getter, GetPropertyValue and the XML writer all check that flag.
        /// </summary>
        ServiceProviderEnum _serviceKind;
		bool _hasServiceKind;
		/// <summary>
		/// Kind of service provided by the SoftwareComponentTypes connected as service provider.
		/// 
		/// tags: atp.Status=candidate
		/// </summary>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
				// Reading before any assignment throws instead of returning the enum's default
				// value.
				if (!_hasServiceKind) throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticConditionInterface.ServiceKind' failed. A value must be assigned first.");
				return this._serviceKind;
			}

			// Any assignment, including the enum's default value, marks the property as present.
			set {
				this._serviceKind = value; 
				this._hasServiceKind = true;
			}
		}

		/// <summary>
		/// Gets or sets whether a value has been assigned to ServiceKind.
		/// </summary>
		public bool HasServiceKind {
				get {
					return _hasServiceKind;
				}
				// Setting false hides a stored value without erasing it. Setting true without ever
				// assigning ServiceKind makes the getter return default(ServiceProviderEnum).
				// SetPropertyValue uses the false case to clear the property.
				set {
					_hasServiceKind = value;
				}
		}

		#endregion

		#endregion // simple properties

		#region indexers

		/// <summary>
		/// Returns the object belonging to this object and being identified by the given name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
            {
                // Searches direct children in a fixed order and returns the first non-null match:
                // Namespaces, Desc, AdminData, Introduction, Annotations, VariationPoint, then
                // BlueprintPolicys. If two children answer to the same short name, the earlier one
                // in this order wins; null means none matched.
                IAutosarReferrableObject child = null;

				child = this.Namespaces[shortName];
				if (child != null) return child;

				// Single-valued children are asked through their own indexer, so the search also
				// looks into what they contain rather than comparing only their own names.
				if (this.Desc != null)
				{
					child = ((IAutosarObject)this.Desc)[shortName] ;
					if (child != null) return child;
				}

				if ((this.AdminData) != null)
				{
					child = ((IAutosarObject)(this.AdminData))[shortName] ;
					if (child != null) return child;
				}

				if (this.Introduction != null)
				{
					child = ((IAutosarObject)this.Introduction)[shortName] ;
					if (child != null) return child;
				}

				child = this.Annotations[shortName];
				if (child != null) return child;

				if (this.VariationPoint != null)
				{
					child = ((IAutosarObject)this.VariationPoint)[shortName] ;
					if (child != null) return child;
				}

				child = this.BlueprintPolicys[shortName];
				if (child != null) return child;

				// IsService, LongName and ShortNameFragments are not consulted, so names under
				// them are not found through this indexer.
				return null;
			}
		}

		#endregion

		#region create complex objects

		/// <summary>
		/// Creates a new instance of VariationPoint.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing VariationPoint with a fresh factory instance. Going through
			// the setter makes this element its parent, and the same object is returned for the
			// caller to fill in.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Creates a new instance of IsService.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Same pattern as CreateVariationPoint, for the IsService child.
			this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.IsService;
		}

		#endregion

		#region accept visitor

		/// <summary>
		/// Accepts an IVisitor.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element is skipped together with all its children, so the IsDeleted mark
			// set by DeleteChild removes a whole subtree from every walk.
			if (this.IsDeleted) return;


			visitor.Visit(this, role);
			// The level is raised before the children, so each guard below compares the children's
			// depth with MaxLevel. Starting from CurrentLevel 0 with MaxLevel 0, this element is
			// visited, the level becomes 1 and no child is entered. With MaxLevel 1, each direct
			// child is visited but none of its own children.
			visitor.CurrentLevel++;

			// Inherited members are visited first, then the own ones. Collections are passed on
			// only when non-empty and single objects only when non-null, each tagged with its
			// property name as the role.
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.ShortNameFragments.Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.Annotations.Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations"); }

			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint"); }

			// Reading Count on the lazy collections allocates them if they were never used.
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.BlueprintPolicys.Count > 0) ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys"); }

			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.IsService != null) ((IAutosarObjectBase)this.IsService).AcceptVisitor(visitor, "IsService"); }
			if(visitor.CurrentLevel <= visitor.MaxLevel) { if (this.Namespaces.Count > 0) ((IAutosarObjectBase)this.Namespaces).AcceptVisitor(visitor, "Namespaces"); }

			// Restores the level so siblings visited after this element are compared against the
			// same depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region type descriptor
		/// <summary>
		/// Shared by all instances and built once, on first access of TypeDescriptor; later calls
		/// return the cached object.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the static descriptor for this type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor == null)
                {
                   _typeDescriptor = new TypeDescriptor(typeof(DiagnosticConditionInterface));
                   _typeDescriptor.XsdName = "DIAGNOSTIC-CONDITION-INTERFACE";
                   _typeDescriptor.QualifiedName = "DiagnosticConditionInterface";
                   _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to process requests for diagnostic conditions on the adaptive platform.";
                   _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                   _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor; 
                   _typeDescriptor.LifeCycleStatus = "valid";

                   // add base interfaces

                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticConditionInterfaceHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticPortInterfaceHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                   // add own properties

                   _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                   // The own property descriptors are taken from the helpers of the interfaces
                   // that declare them, not created here, so the same descriptor objects are
                   // shared with those interface descriptors.
                   _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                   _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                   _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                   _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                   _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
               }

               return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the descriptor for this type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Lets code holding a base-typed reference reach this class's static descriptor
			// through the override.
			return TypeDescriptor;
		}

		#endregion

		#region serialization

		/// <summary>
		/// Gets the given property.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so an inherited property name is resolved there and
			// never reaches the checks below.
			object retval = base.GetPropertyValue(propertyName, ref found);
			if (found) return retval;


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
				// When unset, returns null instead of calling the getter, which would throw; a set
				// value is returned boxed.
				if (this.HasServiceKind == false) return null;
				return this.ServiceKind;
			}

			// Unknown names yield null with found false, which tells them apart from a known
			// property whose value is null.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the given property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first; true means the name was handled there.
			if (base.SetPropertyValue(propertyName, value))
				return true;


			if (propertyName == "VariationPoint")
			{
				// The as cast turns a value of the wrong type into null, which clears the property
				// instead of throwing.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "BlueprintPolicys")
			{
				// Clearing before refilling replaces the whole content. value must be a non-null
				// sequence of IAtpBlueprint_BlueprintPolicy; otherwise the as cast yields null and
				// the foreach throws, with the collection already emptied.
				this.BlueprintPolicys.Clear();
				foreach(IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
					this.BlueprintPolicys.Add(item);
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
				// Same replace-all behaviour as BlueprintPolicys, for ISymbolProps items.
				this.Namespaces.Clear();
				foreach(ISymbolProps item in value as IEnumerable<ISymbolProps>)
					this.Namespaces.Add(item);
				return true;
			}

			if (propertyName == "ServiceKind")
			{
				// null clears the flag, leaving the stored value hidden. Any other value must be a
				// boxed ServiceProviderEnum, or the unboxing cast throws InvalidCastException.
				if (value == null) this.HasServiceKind = false; else
				this.ServiceKind = (ServiceProviderEnum)value;
				return true;
			}

			// false tells the caller that neither this class nor its bases know the property name.
			return false;
		}

		/// <summary>
		/// Deletes the given Autosar object, i.e. assigns the value null to its property.
		/// Note: Only elements of type <see cref="AutosarObject"/> are valid arguments. In contrast to
		/// <see cref="SetPropertyValue"/> no type checking is performed here to save performance.
		/// Specify null as argument to make it identified as check element.
		/// This method throws an <see cref="ArgumentOutOfRangeException"/> if the given object is not a child of this element.
		/// </summary>
		/// <param name="objectToBeDeleted">null for check element, otherwise the child to be deleted</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			//mark element as deleted to prevent method AcceptVisitor to be applied
			if (objectToBeDeleted != null)
			{
				// Calling the child with null first empties every member of the child itself, so
				// the subtree below it is cleared before it is detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				// With a specific object, the first branch that holds it detaches it and returns,
				// so later branches are not evaluated.
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
			{
				((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.IsService == objectToBeDeleted))
			{
				this.IsService = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
			{
				((IAutosarObjectBase)this.Namespaces).DeleteChild(objectToBeDeleted);
				// This branch is reached only for null or for an object held in Namespaces; an
				// object found in none of the members checked above lands in the exception
				// instead.
				return;
			}
			else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#region Serialization

		/// <summary>
		/// Writes the element to the given XmlWriter as XML element. Use this method to write elements of type
		/// IAutosarObject to an XML document. The XmlWriter state must be WriteState.Start.
		/// This method writes the present element with all its child elements in XML to the given XmlWriter object.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first. The own elements follow in the order that
			// ReadElementsFromXml expects, because the reader checks each tag only once.
			base.WriteElementsAsXml(xmlWriter);

			if(this.VariationPoint != null)
				{
					// The wrapper element carries the role name, and the child writes its content
					// inside it.
					xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

			if(this.BlueprintPolicys.Count > 0)
				{
					xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);


					// Each outer pass writes a run of BlueprintPolicyList items, then
					// NotModifiable items, then Single items, choosing each tag from the item's
					// interface. The outer loop repeats only when an inner loop advanced the
					// enumerator, which lets mixed orders be written in collection order.
					var enumerator = this.BlueprintPolicys.GetEnumerator();

					bool enumeratorState = enumerator.MoveNext();
					while (enumeratorState)
					{
						enumeratorState = false;

						while(enumerator.Current is IBlueprintPolicyList)
						{
							IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();

							enumeratorState = enumerator.MoveNext();
						}

						while(enumerator.Current is IBlueprintPolicyNotModifiable)
						{
							IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();

							enumeratorState = enumerator.MoveNext();
						}

						while(enumerator.Current is IBlueprintPolicySingle)
						{
							IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
							((IXmlFormat)item).WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();

							enumeratorState = enumerator.MoveNext();
						}
					}


					xmlWriter.WriteEndElement();
				}

			// Tests the field directly: a null pattern writes nothing, while an empty string still
			// writes an empty element.
			if(_shortNamePattern != null)
				{
					xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
					xmlWriter.WriteString(this.ShortNamePattern);
					xmlWriter.WriteEndElement();
				}

			if(this.IsService != null)
				{
					xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)IsService).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

			if(this.Namespaces.Count > 0)
				{
					xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);

					var enumerator = this.Namespaces.GetEnumerator();
					while(enumerator.MoveNext())
					{
						// Direct cast to the concrete SymbolProps class; an ISymbolProps
						// implemented by another class throws InvalidCastException here.
						SymbolProps item = (SymbolProps)enumerator.Current;
						xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}

					xmlWriter.WriteEndElement();
				}

			// Written only while the flag is set, so HasServiceKind = false suppresses the element
			// even after a value was assigned.
			if(_hasServiceKind)
				{
					xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
					// The XML text uses hyphens where enum member names use underscores, so a
					// member named X_Y is written as X-Y. ReadElementsFromXml reverses this
					// replacement.
					xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
					xmlWriter.WriteEndElement();
				}
		}

		/// <summary>
		/// Reads the child elements of an object from the given XmlReader object and
		/// assigns the read values to the properties and collections accordingly.
		/// The XmlReader state must be WriteState.Element.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The reader is expected on the first child element after the base members. Each block
			// below consumes its element only if that element is the current node, so absent
			// optional elements are skipped, and elements out of this order are not read here.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// A fresh factory object replaces any earlier VariationPoint and reads its own
				// content; the following Read advances to the next node for the next check.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
						// An empty BLUEPRINT-POLICYS element has no end tag, so the inner loop is
						// skipped and only the Read at the end of the block advances past it.
						if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();
                    // Loops until the matching end tag. Each known child tag appends a new policy
                    // of that kind and lets it read its content; any other node is passed to
                    // HandleUnexpectedXmlNode.
                    while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList ()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable ()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle ()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}

				// Moves past the end tag, or past the empty element, to the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
						// An empty SHORT-NAME-PATTERN element leaves ShortNamePattern unchanged,
						// which is null on a fresh object, so the element is not written back.
						if (!xmlReader.IsEmptyElement) 
				{
					xmlReader.Read();

				// Checks that the current node is text before reading it. ReadContentAsString
				// leaves the reader on the end tag, which the Read below skips.
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				// Same create-then-read pattern as VARIATION-POINT.
				this.IsService = CreateIsService();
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
						// AddNew(null) appends a new entry to Namespaces, which then reads its own
						// SYMBOL-PROPS content.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							((IXmlFormat)this.Namespaces.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES") break;
						else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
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
					ServiceProviderEnum parsedServiceKind;
						// Hyphens are turned back into underscores before parsing, matching the
						// writer. If TryParseEnum fails, ServiceKind and its flag keep their
						// previous state.
						if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedServiceKind, this, "ServiceKind")) this.ServiceKind = parsedServiceKind;
				}

				xmlReader.Read();
			}
		}

		#endregion // Serialization

		#endregion // serialization
	}
}
