/*
 * Models one configuration-interface element of an AUTOSAR model as a node in an object tree. On
 * top of what AutosarIdentifiableObject already holds, it adds a variation point, blueprint
 * policies, a short-name pattern, an is-service flag, namespaces and an optional service kind.
 * Single-valued children are re-parented to this object when assigned, and the two lists are
 * created on first access with this object as owner. Generic code can reach the same data through
 * the shared TypeDescriptor and through GetPropertyValue/SetPropertyValue by property name; it
 * walks the tree with AcceptVisitor, finds children by short name with the indexer and unlinks
 * them with DeleteChild. WriteElementsAsXml and ReadElementsFromXml each let the base class go
 * first and then handle the six elements in one fixed order, so the reader only picks up elements
 * that arrive in the order the writer emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticSovdConfigurationInterface : AutosarIdentifiableObject, IDiagnosticSovdConfigurationInterface
	{
		#region Fields

		private IVariationPoint _variationPoint;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Holds a meaningful value only while _hasServiceKind is true; an enum cannot be null, so
		/// the flag is what marks the optional ServiceKind as set or unset.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;
		/// <summary>
		/// Built on the first read of TypeDescriptor and then shared by every instance of this
		/// class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every field at its default: no children, no short-name pattern, and ServiceKind
		/// unset.
		/// </summary>
		public DiagnosticSovdConfigurationInterface()
		{}
		
		public DiagnosticSovdConfigurationInterface(IAutosarObjectBase parent) : base(parent)
		{}
		
		public DiagnosticSovdConfigurationInterface(string shortName) : base(shortName)
		{}
		

		#endregion

		#region Properties

		/// <summary>
		/// Assigning a non-null variation point also sets its ParentElement to this object;
		/// assigning null just clears the field.
		/// </summary>
		public IVariationPoint VariationPoint 
		{  
			get { return _variationPoint; }
			set 
			{ 
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Never returns null: the collection is created on first access with this object as owner,
		/// so even a read such as Count in AcceptVisitor or a lookup in the indexer creates an
		/// empty list.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys 
		{ 
			get
			{
				if (_blueprintPolicys == null) 
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}
					    
		/// <summary>
		/// A null pattern makes WriteElementsAsXml omit SHORT-NAME-PATTERN, while an empty string
		/// is still written as an element.
		/// </summary>
		public string ShortNamePattern 
		{  
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}
		
		/// <summary>
		/// Same parent-linking rule as VariationPoint: a non-null value gets this object as its
		/// ParentElement.
		/// </summary>
		public IBooleanValueVariationPoint IsService 
		{  
			get { return _isService; }
			set 
			{ 
				_isService = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Created lazily like BlueprintPolicys, so it is never null either.
		/// </summary>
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
					    
		/// <summary>
		/// Reading before any value was set throws AutosarPropertyValueNotSetException, so callers
		/// that may meet an unset value check HasServiceKind first, as GetPropertyValue and
		/// WriteElementsAsXml do. Assigning a value also sets HasServiceKind to true.
		/// </summary>
		public ServiceProviderEnum ServiceKind 
		{  
			get 
			{
				if (!HasServiceKind)
				{
					throw new AutosarPropertyValueNotSetException(@"Getter for optional property 'DiagnosticSovdConfigurationInterface.ServiceKind' failed. A value must be assigned first.");
				}
				return _serviceKind;
			}
			set 
			{
				_serviceKind = value;
				HasServiceKind = true;
			}
		}
		
		/// <summary>
		/// Setting this to false marks ServiceKind as unset without clearing _serviceKind, so the
		/// getter throws again until a new value is assigned; SetPropertyValue does this when given
		/// null.
		/// </summary>
		public bool HasServiceKind 
		{  
		    get { return _hasServiceKind; }
		    set { _hasServiceKind = value; }
		}
		
		#endregion

		#region Indexed Properties

		/// <summary>
		/// Asks Namespaces, Desc, AdminData, Introduction, Annotations, VariationPoint and
		/// BlueprintPolicys in that order for the short name, and the first non-null result wins.
		/// If two of them can answer the same name, the one earlier in this order is returned.
		/// Desc, AdminData, Introduction and VariationPoint are asked only when present, and null
		/// comes back when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				IAutosarReferrableObject autosarObject;
				
				autosarObject = (IAutosarReferrableObject)Namespaces[shortName]; // only if multiple
				if (autosarObject != null)
				{
					return autosarObject;
				}
				
				if (Desc != null)
				{
					autosarObject = ((IAutosarObject)Desc)[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}
				
				if (AdminData != null)
				{
					autosarObject = ((IAutosarObject)AdminData)[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}
				
				if (Introduction != null)
				{
					autosarObject = ((IAutosarObject)Introduction)[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}
				
				autosarObject = (IAutosarReferrableObject)Annotations[shortName]; // only if multiple
				if (autosarObject != null)
				{
					return autosarObject;
				}
				
				if (VariationPoint != null)
				{
					autosarObject = ((IAutosarObject)VariationPoint)[shortName];
					if (autosarObject != null)
					{
						return autosarObject;
					}
				}
				
				autosarObject = (IAutosarReferrableObject)BlueprintPolicys[shortName]; // only if multiple
				if (autosarObject != null)
				{
					return autosarObject;
				}
				return null;
			}
		}

		#endregion

		#region Create Methods

		/// <summary>
		/// Creates the variation point through the V4xxMain factory and stores it via the property
		/// setter. The new object is therefore parented to this one and replaces any previous
		/// variation point; the stored instance is returned.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = (IVariationPoint)V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// Works like CreateVariationPoint: the assignment runs the IsService setter, which links
		/// the parent, and then yields the new object.
		/// </summary>
		public IBooleanValueVariationPoint CreateIsService()
		{
			return IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
		}
		

		#endregion

		#region Accept Visitor

		/// <summary>
		/// A deleted object returns at once, so neither it nor anything below it is visited.
		/// Otherwise the visitor sees this object first. Then it sees each present child with its
		/// role name: ShortNameFragments, LongName, Desc, AdminData, Introduction, Annotations,
		/// VariationPoint, BlueprintPolicys, IsService, Namespaces.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			// CurrentLevel is raised for the children and lowered again at the end, which counts
			// depth across nested calls; children are visited only while the raised level is at
			// most MaxLevel. Example: starting at CurrentLevel 0 with MaxLevel 0, the level
			// becomes 1 and only this object is visited. With MaxLevel 1 its children are visited,
			// but each of them raises the level to 2 and visits none of its own.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0) 
				{
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty lists are not handed to the visitor, so list roles are only visited when
				// they hold at least one item.
				if (Annotations.Count > 0) 
				{
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (BlueprintPolicys.Count > 0) 
				{
					((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IsService != null)
				{
					((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
				}
			}
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Namespaces.Count > 0) 
				{
					((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
				}
			}
			
			// Restores the caller's level, so objects visited after this one start from the same
			// depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type Descriptor and Property Handling

		/// <summary>
		/// Builds the type metadata on first use. It holds the XML element name, qualified name,
		/// description, recommended package, life-cycle status, the base descriptor and the
		/// realized interface descriptors, plus one property descriptor for each of this class's
		/// six own properties. The static property is declared new because it hides the base
		/// class's static TypeDescriptor; GetTypeDescriptor is the virtual route that returns this
		/// class's descriptor for an instance.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdConfigurationInterface));
					// initialize type informations from other TypeDescriptors
					_typeDescriptor.XsdName = @"DIAGNOSTIC-SOVD-CONFIGURATION-INTERFACE";
					_typeDescriptor.QualifiedName = @"DiagnosticSovdConfigurationInterface";
					_typeDescriptor.Description = @"This meta-class is used to configure a PortInterface for the exchange of configuration content. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
					{
						// Links to the AutosarIdentifiableObject descriptor; the property
						// descriptors added below cover only the six properties this class adds.
						var baseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
						_typeDescriptor.BaseTypeDescriptor = baseTypeDescriptor;
					}
					_typeDescriptor.LifeCycleStatus = @"candidate";
					{
						var realizedInterfaceDescriptor = IDiagnosticSovdConfigurationInterfaceHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IDiagnosticSovdPortInterfaceHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IDiagnosticPortInterfaceHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IPortInterfaceHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IAtpTypeHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = GalroDorElementHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IAtpBlueprintHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IPackageableElementHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IAtpBlueprintableHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = ICollectableElementHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IHasVariationPointHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IAtpClassifierHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IIdentifiableHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IMultilanguageReferrableHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IReferrableHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IAutosarReferrableObjectHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					{
						var realizedInterfaceDescriptor = IAutosarObjectHelper.TypeDescriptor;
						_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					}
					// initialize property type informations
					{
						// Property descriptors are taken from the helpers of the interfaces that
						// declare each property, using the property name as key. These are the
						// same names GetPropertyValue and SetPropertyValue switch on.
						var propertyDescriptor = IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"];
						_typeDescriptor.PropertyDescriptors.Add(propertyDescriptor);
					}
					{
						var propertyDescriptor = IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"];
						_typeDescriptor.PropertyDescriptors.Add(propertyDescriptor);
					}
					{
						var propertyDescriptor = IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"];
						_typeDescriptor.PropertyDescriptors.Add(propertyDescriptor);
					}
					{
						var propertyDescriptor = IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"];
						_typeDescriptor.PropertyDescriptors.Add(propertyDescriptor);
					}
					{
						var propertyDescriptor = IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"];
						_typeDescriptor.PropertyDescriptors.Add(propertyDescriptor);
					}
					{
						var propertyDescriptor = IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"];
						_typeDescriptor.PropertyDescriptors.Add(propertyDescriptor);
					}
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
		  return TypeDescriptor;
		}

		/// <summary>
		/// Lets the base class resolve inherited property names first; only when it reports found
		/// as false is the name matched against this class's six properties. An unknown name
		/// returns null with found set to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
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
					// Returns the boxed enum when set and null when unset, which avoids the
					// exception the ServiceKind getter would throw.
					return HasServiceKind ? ServiceKind : (object)null;
				
				default: 
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Returns true when the name belongs to the base class or to this class, false for an
		/// unknown name. A name the base accepts never reaches the switch.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "VariationPoint":
					// The as-cast turns a value of another type into null, so such a value clears
					// the variation point rather than throwing.
					VariationPoint = value as IVariationPoint;
					return true;
				
				case "BlueprintPolicys":
					// The list is replaced, not merged: current items are removed, then the items
					// of the given sequence are added in order. Both list cases leave the switch
					// with break and reach the return true at the end.
					BlueprintPolicys.Clear();
					foreach (IAtpBlueprint_BlueprintPolicy listItem in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
					{
						BlueprintPolicys.Add(listItem);
					}
					break;
				
				case "ShortNamePattern":
					ShortNamePattern = value as string;
					return true;
				
				case "IsService":
					IsService = value as IBooleanValueVariationPoint;
					return true;
				
				case "Namespaces":
					Namespaces.Clear();
					foreach (ISymbolProps listItem in (value as IEnumerable<ISymbolProps>))
					{
						Namespaces.Add(listItem);
					}
					break;
				
				case "ServiceKind":
					// Null marks ServiceKind as unset. Any other value is unboxed as
					// ServiceProviderEnum and assigned through the setter, which sets
					// HasServiceKind; a boxed value of another type, such as an int, throws
					// InvalidCastException.
					if (value == null)
					{
						HasServiceKind = false;
					}
					else
					{
						ServiceKind = (ServiceProviderEnum)value;
					}
					return true;
				
				default: 
					return false;
			}
			return true;
		}

		#endregion

		#region Object Graph Navigation Methods

		/// <summary>
		/// Removes one child, checking the same ten places as AcceptVisitor in the same order.
		/// Single-valued children are matched by reference and cleared through their property. List
		/// members are matched by Contains and removed through the list's own DeleteChild.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Before it is unlinked, the child is told to delete its own children by being
				// passed null, which in this class clears every child. It is then flagged
				// IsDeleted, so the whole subtree is torn down.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || objectToBeDeleted is IShortNameFragment && ((ICollection<IShortNameFragment>)ShortNameFragments).Contains((IShortNameFragment)objectToBeDeleted)) 
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			// Once a non-null object matches here, the method returns without testing the
			// remaining children.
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
			
			if (objectToBeDeleted == null || objectToBeDeleted is IAnnotation && ((ICollection<IAnnotation>)Annotations).Contains((IAnnotation)objectToBeDeleted)) 
			{
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || objectToBeDeleted is IAtpBlueprint_BlueprintPolicy && ((ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Contains((IAtpBlueprint_BlueprintPolicy)objectToBeDeleted)) 
			{
				((IAutosarObjectBase)BlueprintPolicys).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || IsService == objectToBeDeleted)
			{
				IsService = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || objectToBeDeleted is ISymbolProps && ((ICollection<ISymbolProps>)Namespaces).Contains((ISymbolProps)objectToBeDeleted)) 
			{
				((IAutosarObjectBase)Namespaces).DeleteChild(objectToBeDeleted);
				return;
			}
			
			// if objectToBeDeleted is/was not a child
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}
		
		#endregion

		#region Xml Format Methdods

		/// <summary>
		/// Writes the inherited elements first, then VARIATION-POINT, BLUEPRINT-POLICYS,
		/// SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES and SERVICE-KIND, the order
		/// ReadElementsFromXml checks for. An absent value or an empty list produces no element at
		/// all, not an empty one.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
		{
			// Variation point
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}	
		{
			// Blueprint policys
			if (((ICollection<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).Count > 0)
			{
				// Wrapper element for list
				xmlWriter.WriteStartElement(@"BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// Each policy is wrapped in an element named after its kind, tested as list, then
				// not-modifiable, then single; an item of none of these three kinds writes
				// nothing.
				foreach (var propertyElement in BlueprintPolicys)
				{
					if (propertyElement is IBlueprintPolicyList)
					{
						var blueprintPolicyList = (IBlueprintPolicyList)propertyElement;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)blueprintPolicyList).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (propertyElement is IBlueprintPolicyNotModifiable)
					{
						var blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)propertyElement;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)blueprintPolicyNotModifiable).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (propertyElement is IBlueprintPolicySingle)
					{
						var blueprintPolicySingle = (IBlueprintPolicySingle)propertyElement;
						xmlWriter.WriteStartElement(@"BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)blueprintPolicySingle).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
		}	
		{
			// Short name pattern
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement(@"SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
		}	
		{
			// Is service
			if (IsService != null)
			{
				xmlWriter.WriteStartElement(@"IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IsService).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}	
		{
			// Namespaces
			if (((ICollection<ISymbolProps>)Namespaces).Count > 0)
			{
				// Wrapper element for list
				xmlWriter.WriteStartElement(@"NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to SymbolProps and its WriteAsXml called directly, whereas the
				// other children are written through IXmlFormat.
				foreach (SymbolProps propertyElement in Namespaces)
				{
					xmlWriter.WriteStartElement(@"SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					propertyElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}	
		{
			// Service kind
			if (HasServiceKind)
			{
				xmlWriter.WriteStartElement(@"SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens. A member
				// named A_B would be written as A-B, and ReadElementsFromXml turns hyphens back
				// into underscores.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}	
		}
		
		
		/// <summary>
		/// Reads this class's elements after the base has read its own, starting from whatever node
		/// the base left current. Each block tests the current node and, on a match, consumes the
		/// whole element and moves on. A missing element is simply skipped, and the next block sees
		/// the same node. An element out of the writer's order is not matched by its block.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			
			
			base.ReadElementsFromXml(xmlReader);

			// A present VARIATION-POINT replaces any variation point already set, because
			// CreateVariationPoint assigns the property before the new object reads its own
			// content.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				
				// Variation point
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				
				// Read end node and move to next element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				
				// Blueprint policys
				// Wrapper element for list
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					// Loops until the wrapper's end tag, appending one new policy of the matching
					// kind for each child element to whatever BlueprintPolicys already holds. Any
					// other node goes to HandleUnexpectedXmlNode with this object and the wrapper
					// name.
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							var blueprintPolicyList = BlueprintPolicys.AddNewBlueprintPolicyList();
							((IXmlFormat)blueprintPolicyList).ReadFromXml(xmlReader);
							
							// Read end node and move to next element
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							var blueprintPolicyNotModifiable = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
							((IXmlFormat)blueprintPolicyNotModifiable).ReadFromXml(xmlReader);
							
							// Read end node and move to next element
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							var blueprintPolicySingle = BlueprintPolicys.AddNewBlueprintPolicySingle();
							((IXmlFormat)blueprintPolicySingle).ReadFromXml(xmlReader);
							
							// Read end node and move to next element
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
					while( true );
				}
				
				// Read end node and move to next element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				
				// Short name pattern
				if( !xmlReader.IsEmptyElement )
				{
					// The node inside the element is passed to CheckTextNode before its text is
					// read as the pattern; an empty element leaves ShortNamePattern unchanged.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				
				// Read end node and move to next element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
				
				// Is service
				IsService = CreateIsService();
				((IXmlFormat)IsService).ReadFromXml(xmlReader);
				
				// Read end node and move to next element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				
				// Namespaces
				// Wrapper element for list
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							// Appends a new entry to Namespaces, which then reads its content from
							// the SYMBOL-PROPS element; existing entries are kept.
							var symbolProps = Namespaces.AddNew(null);
							((IXmlFormat)symbolProps).ReadFromXml(xmlReader);
							
							// Read end node and move to next element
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
					while( true );
				}
				
				// Read end node and move to next element
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				
				// Service kind
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					// Hyphens in the text become underscores to match enum member names. Only a
					// successful parse assigns ServiceKind, so text that does not parse leaves the
					// property as it was, possibly unset.
					if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var serviceKind, this, "ServiceKind"))
					{
						ServiceKind = serviceKind;
					}
				}
				
				// Read end node and move to next element
				xmlReader.Read();
			}
			
		}

		#endregion
	}
}
