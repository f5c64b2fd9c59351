#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class SenderReceiverInterface : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, ISenderReceiverInterface, GalroDorPackage_Element
	{
		public SenderReceiverInterface() :
			base()
		{
		}
		
		public SenderReceiverInterface(IAutosarObjectBase parent) :
			base(parent)
		{
		}
		
		public SenderReceiverInterface(string shortName) :
			base(shortName)
		{
		}
		
		private IVariationPoint _variationPoint;
		
		/// <summary>Some model elements like the DimensionType can exhibit variable behavior. These elements are encapsulated in a so called VariationPoint which { @link specifies a map of variation parameters and corresponding conditions. The values of the properties are determined by actual variation in the model.</summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;

			}
			
			set
			{
				// The new value is re-parented to this object. Assigning null detaches it without
				// changing the parent of the old value.
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		
		/// <summary>Determines the policy for the blueprinting of the previously allowed instances.</summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// The collection is created lazily with this object as its owner, so the property
				// never returns null.
				if (this._blueprintPolicys == null)
				{

					this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				
				return this._blueprintPolicys;
			}
		}
		
		private string _shortNamePattern;
		
		/// <summary>Pattern that describes the structure of the ShortName assigned to the instance of Identifiable that in consequence classified by this Referrable. For each subelement a regular expression is used to describe the syntax. &lt;p&gt; This attribute is applicable in metamodel based design environments if the Referrable can hold a collection of Identifiables that need a human-readable unique naming convention.&lt;/p&gt;</summary>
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
		
		private IBooleanValueVariationPoint _isService;
		
		/// <summary>This attributes tells if a port interface is a service. Since this is an optimized range list the two values are mapped to true and false.</summary>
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
		
		private ISymbolPropsCollection _namespaces;
		
		/// <summary>Defines how a given package is represented in the generated code. Sometimes deployments require namespaces other than the AUTOSAR short name. Each package can therefore define a &lt;b&gt;symbol&lt;/b&gt; used for generation, which is the last segment of the namespace in generated code. This is just one segment of the namespace, which also is determined by the containing packages. &lt;p&gt; Regarding C++ the attribute &lt;b&gt;symbol&lt;/b&gt; is used to provide C++ identifier which cannot be used as short name for Identifiable existing in the given package. Typical use case would be to provide C++ keyword as symbol for an element in a package. The syntax is according to C++14 standard.&lt;/p&gt;&lt;p&gt;Thus the sender receiver interface Timing is represented by the generated namespace Se_Timing. Here "Se" is the symbol attribute assigned to the package for which Timing is the package.&lt;p&gt; This attribute is applicable in metamodel based design environments if the Referrable can hold a collection of Identifiables where uniqueness of symbol attribute has to be ensured.</summary>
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
		
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;
		
		/// <summary>This attribute tells if a port interface is a server of a client/server or a service of a service port interface. Since this is an optimized range list, mapping to Boolean is ambiguous.</summary>
		public ServiceProviderEnum ServiceKind
		{
			// Reading the value before one has been assigned throws. Callers check HasServiceKind
			// first.
			get
			{
				if (!this.HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SenderReceiverInterface.ServiceKind' failed. A value must be assigned first.");

				}
				
				return this._serviceKind;

			}
			
			set
			{
				this._serviceKind = value;
				// Any assignment marks the value as present, including the enum's default value.
				this.HasServiceKind = true;
			}
		}

		public bool HasServiceKind
		{
			get
			{
				return this._hasServiceKind;

			}

			// Setting this to false hides the stored value without clearing it, so the getter
			// throws again and the writer omits the element.
			set
			{
				this._hasServiceKind = value;
			}
		}
		
		private IVariableDataPrototypeCollection _dataElements;
		
		/// <summary>Each element of the list defines a data element contributing to this interface.</summary>
		public IVariableDataPrototypeCollection DataElements
		{
			get
			{
				if (this._dataElements == null)
				{

					this._dataElements = new VariableDataPrototypeCollection(this);
				}
				
				return this._dataElements;
			}
		}
		
		private IInvalidationPolicyCollection _invalidationPolicys;
		
		/// <summary>This attribute allows to define different invalidation policies for data elements of sender receiver interfaces.</summary>
		public IInvalidationPolicyCollection InvalidationPolicys
		{
			get
			{
				if (this._invalidationPolicys == null)
				{

					this._invalidationPolicys = new InvalidationPolicyCollection(this);
				}
				
				return this._invalidationPolicys;
			}
		}
		
		private IMetaDataItemSetCollection _metaDataItemSets;
		
		/// <summary>Supports the definition of one or multiple meta-data item sets for each data element of a CompositionSwComponentType, SenderReceiverInterface or CompositionSwComponentType.</summary>
		public IMetaDataItemSetCollection MetaDataItemSets
		{
			get
			{
				if (this._metaDataItemSets == null)
				{

					this._metaDataItemSets = new MetaDataItemSetCollection(this);
				}
				
				return this._metaDataItemSets;
			}
		}
		
		/// <summary>This indexer looks up an object in the context of the current object by invoking the method FindObject on all properties, that are derived from the interface IAutosarContainer, where the object is to be found. The properties are checked in the defined order, including the collections and containers inherited from base interfaces. These interfaces are Identifiable, MultiLanguageReferrable and Referrable. If an object of the given name can be found the collection is left and the indexer returns that object.</summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Containers are searched in a fixed order and the first match wins. If the same short
			// name exists in two containers, the one searched earlier hides the other. The indexer
			// returns null when nothing matches.
			get
			{
				IAutosarReferrableObject refObject;
				
				// 1st: search in Namespaces.
				refObject = this.Namespaces[shortName];
				if (refObject != null)
				{
					return refObject;
				}
				
				
				
				// 2nd: search in DataElements.
				refObject = this.DataElements[shortName];
				if (refObject != null)
				{
					return refObject;
				}
				
				
				// Recursively search in each collection of the base interface IShortNameFragments, Referrable, MultiLanguageReferrable and Identifiable in order of definition in the ARXML schema:
				// - ShortNameFragment
				// - Desc
				// - AdminData
				// - Introduction
				// - Annotations
				
				// 3rd: search in Desc.
				if (this.Desc != null)
				{
					// Single-valued children may be null and are only searched when set. Each is
					// cast to IAutosarObject so that its own indexer is used.
					refObject = ((IAutosarObject)this.Desc)[shortName];
					if (refObject != null)
					{
						return refObject;
					}
				}
				
				// 4th: search in AdminData.
				if (this.AdminData != null)
				{
					refObject = ((IAutosarObject)this.AdminData)[shortName];
					if (refObject != null)
					{
						return refObject;
					}
				}
				
				// 5th: search in Introduction.
				if (this.Introduction != null)
				{
					refObject = ((IAutosarObject)this.Introduction)[shortName];
					if (refObject != null)
					{
						return refObject;
					}
				}
				
				// 6th: search in Annotations.
				refObject = this.Annotations[shortName];
				if (refObject != null)
				{
					return refObject;
				}
				
				// Recursively search in each collection of the base interface HasVariationPoint and AtpBlueprint
				// - VariationPoint
				// - BlueprintPolicys
				
				// 7th: search in VariationPoint.
				if (this.VariationPoint != null)
				{
					refObject = ((IAutosarObject)this.VariationPoint)[shortName];
					if (refObject != null)
					{
						return refObject;
					}
				}
				
				// 8th: search in BlueprintPolicys.
				refObject = this.BlueprintPolicys[shortName];
				if (refObject != null)
				{
					return refObject;
				}
				

				// Recursively search in each collection of the base interface GalroDorPackage_Element
				// - MetaDataItemSets

				// 9th: search in MetaDataItemSets.
				refObject = this.MetaDataItemSets[shortName];
				if (refObject != null)
				{
					return refObject;
				}
				
				// Reference object has not been found.
				return null;
			}
		}
		
		/// <summary>Creates and initializes a new object of type &lt;see cref="IVariationPoint"/&gt;.</summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>Creates and initializes a new object of type &lt;see cref="IBooleanValueVariationPoint"/&gt;.</summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return this.IsService;
		}
		
		/// <summary>
		/// The visitor walks the object depth-first. CurrentLevel is raised before the children and
		/// lowered afterwards. Each child is visited only while CurrentLevel is no more than
		/// MaxLevel, so a MaxLevel equal to the starting level visits this object but none of its
		/// children.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// If the object is about to be deleted, we do not need to go further.
			if (this.IsDeleted)
			{
				// Deleted objects and their subtrees are skipped entirely, and Visit is never
				// called for them.
				return;
			}
			
			visitor.Visit(this, role);
			
			visitor.CurrentLevel++;
			
			// Accept visitor by each of the collections and containers inherited from the base interfaces:
			// Property ShortNameFragments inherited from IShortNameFragments
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			
			// Property LongName inherited from IMultilanguageReferrable
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			
			// Property Desc inherited from IMultilanguageReferrable
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			
			// Property AdminData inherited from IIdentifiable
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			
			// Property Introduction inherited from IIdentifiable
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			
			// Property Annotations inherited from IIdentifiable
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			
			// Property VariationPoint inherited from IHasVariationPoint
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			
			// Property BlueprintPolicys inherited from IAtpBlueprint
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			

			// Property IsService inherited from IPortInterface
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
			{
				this.IsService.AcceptVisitor(visitor, "IsService");
			}
			
			// Property Namespaces inherited from IPortInterface
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Namespaces.Count > 0)
			{
				this.Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			

			// Property DataElements inherited from ISenderReceiverInterface
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DataElements.Count > 0)
			{
				this.DataElements.AcceptVisitor(visitor, "DataElements");
			}
			
			// Property InvalidationPolicys inherited from ISenderReceiverInterface
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.InvalidationPolicys.Count > 0)
			{
				this.InvalidationPolicys.AcceptVisitor(visitor, "InvalidationPolicys");
			}

			// Property MetaDataItemSets inherited from GalroDorPackage_Element
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.MetaDataItemSets.Count > 0)
			{
				this.MetaDataItemSets.AcceptVisitor(visitor, "MetaDataItemSets");
			}

			// This restores the level for the caller's siblings. It has to stay balanced with the
			// increment above.
			visitor.CurrentLevel--;
		}
		
		// Static property for type handling.
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The descriptor is built once on first access and then cached. The check is not locked,
		/// so threads that arrive together may each build one, and the last one stored is kept.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SenderReceiverInterface));
					_typeDescriptor.XsdName = "SENDER-RECEIVER-INTERFACE";
					_typeDescriptor.QualifiedName = "SenderReceiverInterface";
					_typeDescriptor.Description = "A sender/receiver interface declares a number of data elements to be sent and received.";
					_typeDescriptor.RecommendedPackage = "PortInterfaces";
					
					/*** Add base type descriptor ***/
					
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					
					_typeDescriptor.LifeCycleStatus = "valid";
					 
					
					/*** Add interface realizations ***/
					
					// 1st: Interface ISenderReceiverInterface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor);
					// 2nd: Interface IDataInterface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataInterfaceHelper.TypeDescriptor);
					// 3rd: Interface IPortInterface
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					// 4th: Interface IAtpType
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					// 5th: Interface GalroDorElement
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					// 6th: Interface IAtpBlueprint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					// 7th: Interface IPackageableElement
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					// 8th: Interface IAtpBlueprintable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					// 9th: Interface ICollectableElement
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					// 10th: Interface IHasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// 11th: Interface IAtpClassifier
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					// 12th: Interface IIdentifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					// 13th: Interface IMultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					// 14th: Interface IReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					// 15th: Interface IAutosarReferrableObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// 16th: Interface IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					
					/*** Add property descriptors inherited from the interfaces ***/
					// Interface property descriptor for property 'VariationPoint' inherited from interface 'IHasVariationPoint'.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					
					// Interface property descriptor for property 'BlueprintPolicys' inherited from interface 'IAtpBlueprint'.
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					
					// Interface property descriptor for property 'ShortNamePattern' inherited from interface 'IAtpBlueprint'.
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					

					// Interface property descriptor for property 'IsService' inherited from interface 'IPortInterface'.
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					
					// Interface property descriptor for property 'Namespaces' inherited from interface 'IPortInterface'.
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					
					// Interface property descriptor for property 'ServiceKind' inherited from interface 'IPortInterface'.
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
					

					// Interface property descriptor for property 'DataElements' inherited from interface 'ISenderReceiverInterface'.
					_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor.PropertyDescriptors["DataElements"]);
					
					// Interface property descriptor for property 'InvalidationPolicys' inherited from interface 'ISenderReceiverInterface'.
					_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor.PropertyDescriptors["InvalidationPolicys"]);

					// Interface property descriptor for property 'MetaDataItemSets' inherited from interface 'ISenderReceiverInterface'.
					_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverInterfaceHelper.TypeDescriptor.PropertyDescriptors["MetaDataItemSets"]);
				}
				
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// The base handles the inherited properties first. Only names it does not know are matched
		/// here. On return, found tells whether the name exists at all, because a null result can
		/// also be a valid value.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Read the value from the base interface to avoid unnecessary search.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			
			// Handle all properties within the sequence.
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
				if (this.HasServiceKind)
				{
					return this.ServiceKind;
				}

				// An unset ServiceKind is reported as found with a null value instead of throwing
				// the way the property getter does.
				return null;
			}
			
			if (propertyName == "DataElements")
			{
				found = true;
				return this.DataElements;
			}
			
			if (propertyName == "InvalidationPolicys")
			{
				found = true;
				return this.InvalidationPolicys;
			}

			if (propertyName == "MetaDataItemSets")
			{
				found = true;
				return this.MetaDataItemSets;
			}

			
			// Property does not exist.
			found = false;
			return null;
		}
		
		/// <summary>
		/// The base is tried first for inherited properties. The return value tells whether this
		/// call handled the name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Try to set the value through the interfaces.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			// Handle all properties within the sequence.
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through "as", which detaches the
				// variation point.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			
			if (propertyName == "BlueprintPolicys")
			{
				// A collection property is replaced as a whole: it is cleared first, then filled
				// from the given sequence.
				this.BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy item in value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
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
				foreach (ISymbolProps item in value as System.Collections.Generic.IEnumerable<ISymbolProps>)
				{
					this.Namespaces.Add(item);
				}
				return true;
			}
			
			if (propertyName == "ServiceKind")
			{
				// Null clears the optional ServiceKind by resetting its flag. Any other value must
				// unbox to ServiceProviderEnum, or the cast throws InvalidCastException.
				if (value == null)
				{
					this.HasServiceKind = false;
					return true;
				}
				
				this.ServiceKind = (ServiceProviderEnum)value;
				return true;
			}
			
			if (propertyName == "DataElements")
			{
				this.DataElements.Clear();
				foreach (IVariableDataPrototype item in value as System.Collections.Generic.IEnumerable<IVariableDataPrototype>)
				{
					this.DataElements.Add(item);
				}
				return true;
			}
			
			if (propertyName == "InvalidationPolicys")
			{
				this.InvalidationPolicys.Clear();
				foreach (IInvalidationPolicy item in value as System.Collections.Generic.IEnumerable<IInvalidationPolicy>)
				{
					this.InvalidationPolicys.Add(item);
				}
				return true;
			}

			if (propertyName == "MetaDataItemSets")
			{
				this.MetaDataItemSets.Clear();
				foreach (IMetaDataItemSet item in value as System.Collections.Generic.IEnumerable<IMetaDataItemSet>)
				{
					this.MetaDataItemSets.Add(item);
				}
				return true;
			}

			
			// Property does not exist or is read-only.
			return false;
		}
		
		/// <summary>Deletes the given object as a direct child of the current object.
		/// Called by the DeleteChild method of an inner object.</summary>
		/// <param name="objectToBeDeleted">The object to be deleted. <c>null</c> to detach the object from its parent.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// If a child object is to be deleted, we search it in all up-to-date descendant collections and remove it there.
			if (objectToBeDeleted != null)
			{
				// Recursively delete child objects of the object to be deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			// Check if the object is a child of the current object by searching in the
			// collection of each collection or container that is inherited from a base interface.
			// As soon as the object has been found in one of them, that collection is left.
			// If the child object is detached (objectToBeDeleted == null) we call DeleteChild
			// of each of the collection.
			
			// Remove from collection IShortNameFragments.ShortNameFragments.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IMultilanguageReferrable.LongName.
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				// A single-valued child is removed by clearing the property that holds it.
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IMultilanguageReferrable.Desc.
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IIdentifiable.AdminData.
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IIdentifiable.Introduction.
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IIdentifiable.Annotations.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IHasVariationPoint.VariationPoint.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IAtpBlueprint.BlueprintPolicys.
			if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IPortInterface.IsService.
			if (objectToBeDeleted == null || this.IsService == objectToBeDeleted)
			{
				this.IsService = null;
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection IPortInterface.Namespaces.
			if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				this.Namespaces.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Remove from collection ISenderReceiverInterface.DataElements.
			if (objectToBeDeleted == null || this.DataElements.Contains(objectToBeDeleted as IVariableDataPrototype))
			{
				this.DataElements.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			// Remove from collection ISenderReceiverInterface.InvalidationPolicys.
			if (objectToBeDeleted == null || this.InvalidationPolicys.Contains(objectToBeDeleted as IInvalidationPolicy))
			{
				this.InvalidationPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Remove from collection GalroDorPackage_Element.MetaDataItemSets.
			if (objectToBeDeleted == null || this.MetaDataItemSets.Contains(objectToBeDeleted as IMetaDataItemSet))
			{
				this.MetaDataItemSets.DeleteChild(objectToBeDeleted);
				return;
			}
			
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		/// <summary>
		/// Elements are written in the same order that ReadElementsFromXml expects them. Any
		/// reordering has to be made in both methods. Each empty collection and each unset optional
		/// value is left out entirely.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Call the base object to write XML of the inherited elements.
			base.WriteElementsAsXml(xmlWriter);
			
			// Write content of aggregation relationship 'VariationPoint'.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// Write content of aggregation relationship 'BlueprintPolicys'.
			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = this.BlueprintPolicys.GetEnumerator();
				// The policies are written as consecutive runs of one kind each: first any lists,
				// then any not-modifiable entries, then any single entries. The outer loop starts
				// another pass while the last run moved the enumerator, so a mixed sequence such
				// as list, single, list comes out in its stored order as three separate elements.
				var isAdvanced = enumerator.MoveNext();
				while (isAdvanced)
				{
					// The flag is reset on each pass, so the outer loop ends once a full pass of
					// the three runs no longer moves the enumerator.
					isAdvanced = false;
					while (enumerator.Current is IBlueprintPolicyList)
					{
						var item = (IBlueprintPolicyList)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isAdvanced = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						var item = (IBlueprintPolicyNotModifiable)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isAdvanced = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicySingle)
					{
						var item = (IBlueprintPolicySingle)enumerator.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isAdvanced = enumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			
			// Write content of attribute relationship 'ShortNamePattern'.
			if (this._shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			
			// Write content of aggregation relationship 'IsService'.
			if (this.IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.IsService).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// Write content of aggregation relationship 'Namespaces'.
			if (this.Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (SymbolProps item in this.Namespaces)
				{
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// Write content of attribute relationship 'ServiceKind'.
			if (this.HasServiceKind)
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML values use hyphens, so the
				// writer swaps them here and the reader swaps them back. For example, a member
				// named A_B is written as "A-B".
				xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			
			// Write content of aggregation relationship 'DataElements'.
			if (this.DataElements.Count > 0)
			{
				xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (VariableDataPrototype item in this.DataElements)
				{
					xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			// Write content of aggregation relationship 'InvalidationPolicys'.
			if (this.InvalidationPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("INVALIDATION-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (InvalidationPolicy item in this.InvalidationPolicys)
				{
					xmlWriter.WriteStartElement("INVALIDATION-POLICY", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// Write content of aggregation relationship 'MetaDataItemSets'.
			if (this.MetaDataItemSets.Count > 0)
			{
				xmlWriter.WriteStartElement("META-DATA-ITEM-SETS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (MetaDataItemSet item in this.MetaDataItemSets)
				{
					xmlWriter.WriteStartElement("META-DATA-ITEM-SET", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Child elements are read in the fixed order that WriteElementsAsXml writes them. Each
		/// block checks only the reader's current node, so an element that appears out of this
		/// order is not picked up by its block. Every block leaves the reader on the node after its
		/// element.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Call the base object to read XML of the inherited elements.
			base.ReadElementsFromXml(xmlReader);
			
			// Read the next element, skip already handled elements of the base objects.

			// Read content of aggregation relationship 'VariationPoint'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, and the assignment here sets
				// the same object again.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// This moves past the VARIATION-POINT end tag, or past the element itself when it
				// is empty.
				xmlReader.Read();
			}
			
			// Read content of aggregation relationship 'BlueprintPolicys'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so the item loop
				// is skipped. The Read that follows then steps over the single tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							// Any node that is neither a known item nor the closing tag goes to
							// the shared handler, which gets this object and the container name.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// This consumes the closing BLUEPRINT-POLICYS tag, or the empty element.
				xmlReader.Read();
			}
			
			// Read content of attribute relationship 'ShortNamePattern'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// The text node is checked before its content is read as the pattern string.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				// After the content is read, the reader is on the end tag, and this moves past it.
				xmlReader.Read();
			}
			
			// Read content of aggregation relationship 'IsService'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				// CreateIsService assigns the property itself, and this assignment repeats it.
				this.IsService = CreateIsService();
				((IXmlFormat)this.IsService).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// Read content of aggregation relationship 'Namespaces'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							((IXmlFormat)this.Namespaces.AddNew(null)).ReadFromXml(xmlReader);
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
			
			// Read content of attribute relationship 'ServiceKind'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// This moves from the start tag onto the text content.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum value;
					// If the text does not parse as a ServiceProviderEnum, ServiceKind is not
					// assigned and HasServiceKind keeps its previous value. The parse helper is
					// given this object and the property name for its own handling.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ServiceKind"))
					{
						// Assigning through the setter also sets HasServiceKind, so a value read
						// here is written again by WriteElementsAsXml.
						this.ServiceKind = value;
					}
				}
				xmlReader.Read();
			}
			
			// Read content of aggregation relationship 'DataElements'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
						{
							((IXmlFormat)this.DataElements.AddNew(null)).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-ELEMENTS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENTS");
						}
					}
				}
				xmlReader.Read();
			}
			
			// Read content of aggregation relationship 'InvalidationPolicys'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVALIDATION-POLICYS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INVALIDATION-POLICY")
						{
							((IXmlFormat)this.InvalidationPolicys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "INVALIDATION-POLICYS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INVALIDATION-POLICYS");
						}
					}
				}
				xmlReader.Read();
			}

			// Read content of aggregation relationship 'MetaDataItemSets'.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-ITEM-SETS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-ITEM-SET")
						{
							((IXmlFormat)this.MetaDataItemSets.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "META-DATA-ITEM-SETS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "META-DATA-ITEM-SETS");
						}
					}
				}
				xmlReader.Read();
			}

		}
	}

}

#pragma warning restore 1591
