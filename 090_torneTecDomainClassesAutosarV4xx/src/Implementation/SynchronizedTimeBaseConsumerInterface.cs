/*
 * Models a port interface described as letting a component interact with a time synchronization
 * consumer; it is built on AutosarIdentifiableObject and adds a variation point, blueprint
 * policies, a short-name pattern, an IsService flag, symbol namespaces and an optional service
 * kind. Single children get this object as their ParentElement when set, and the two collections
 * are created on first access with this object as owner. The indexer, AcceptVisitor and
 * DeleteChild all walk the inherited children first and then the local ones, in one shared order.
 * GetPropertyValue and SetPropertyValue give access by property name, and they ask the base class
 * before the local switch. WriteElementsAsXml and ReadElementsFromXml handle the local elements in
 * the same fixed order, after the base class handles its own, and that order must stay the same in
 * both.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class

	/// <summary>
	/// Most members override base-class hooks, so each local property has to appear in the indexer,
	/// the visitor, the property switches, DeleteChild and both XML methods.
	/// </summary>
	public class SynchronizedTimeBaseConsumerInterface : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.ISynchronizedTimeBaseConsumerInterface
	{
		#region Constructors

		public SynchronizedTimeBaseConsumerInterface()
			: base()
		{}

		public SynchronizedTimeBaseConsumerInterface( IAutosarObjectBase parent )
			: base(parent)
		{}

		public SynchronizedTimeBaseConsumerInterface( string shortName )
			: base(shortName)
		{}

		#endregion

		#region IHasVariationPoint

		/// <summary>
		/// Optional child; null means no variation point, and the setter makes a non-null value's
		/// parent this object.
		/// </summary>
		private IVariationPoint _variationPoint;
		#endregion

		#region IAtpBlueprint

		/// <summary>
		/// Left null until BlueprintPolicys is first read, which then creates the collection.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		/// <summary>
		/// Plain text with no parent link; null means the SHORT-NAME-PATTERN element is not
		/// written.
		/// </summary>
		private string _shortNamePattern;

		public IVariationPoint VariationPoint
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _variationPoint;
			}
			// Assigning null only drops the reference; the previous object keeps its ParentElement
			// pointing here.
			set
			{
				_variationPoint = value;
				if( value != null )
				{
					((IAutosarObjectBase) value).ParentElement = this;
				}
			}
		}
		
		/// <summary>
		/// Reading this property never returns null: the first read creates an empty collection
		/// owned by this object. Checks such as Count therefore allocate it as a side effect.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get
			{
				if( _blueprintPolicys == null )
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
               	return _blueprintPolicys;
			}
		}
		
		public string ShortNamePattern
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}
		#endregion

		#region IPortInterface

		/// <summary>
		/// Optional child object rather than a plain bool; null means the IS-SERVICE element is
		/// absent.
		/// </summary>
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		/// <summary>
		/// Holds a real value only while _hasServiceKind is true; clearing the flag leaves the old
		/// value here, but it cannot be read.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;
	
		public IBooleanValueVariationPoint IsService
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _isService;
			}
			// Like VariationPoint, a non-null value is re-parented to this object and null is
			// stored without touching the old child.
			set
			{
				_isService = value;
				if( value != null )
				{
					((IAutosarObjectBase) value).ParentElement = this;
			}
		}
		}
		
		public ISymbolPropsCollection Namespaces
		{
			[global::System.Diagnostics.DebuggerStepThrough]
				get
				{
				// Created on first access, like BlueprintPolicys, so the getter never returns
				// null.
				if(_namespaces == null)
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}
		
		/// <summary>
		/// Optional value-type property: the getter throws AutosarPropertyValueNotSetException
		/// until a value has been assigned, so callers should test HasServiceKind first.
		/// </summary>
		public ServiceProviderEnum ServiceKind
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get
			{
				if(!HasServiceKind)
				{
					throw new Foundation.AutosarPropertyValueNotSetException(
						"Getter for optional property 'SynchronizedTimeBaseConsumerInterface.ServiceKind' failed. A value must be assigned first.");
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
		/// Setting this to false is how the value is cleared, and SetPropertyValue("ServiceKind",
		/// null) does the same; setting it to true without assigning ServiceKind exposes the
		/// default enum value.
		/// </summary>
		public bool HasServiceKind
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get
			{
				return _hasServiceKind;
			}
			set
			{
				_hasServiceKind = value;
			}
		}
		#endregion

		#region Indexer
		
		/// <summary>
		/// Looks a short name up among the children and returns the first match, or null if none
		/// has it. The order is Namespaces, Desc, AdminData, Introduction, Annotations,
		/// VariationPoint, BlueprintPolicys, so a name found in two places resolves to the earlier
		/// one.
		/// </summary>
		public override IAutosarReferrableObject this[ string shortName ]
		{
			get
			{
				// Namespaces is read unconditionally, which creates the empty collection if it did
				// not exist yet.
				IAutosarReferrableObject child = Namespaces[ shortName ];
				if (child != null) 
				{
					return child;

				}
				if (this.Desc != null)
				{
					child = Desc[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (this.AdminData != null)
				{
					child = this.AdminData[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (this.Introduction != null)
				{
					child = this.Introduction[shortName];
					if (child != null)
					{
						return child;
					}
				}
				child = Annotations[ shortName ];
				if (child != null) 
				{
					return child;
				}

				if (this.VariationPoint != null)
				{
					child = this.VariationPoint[shortName];
					if (child != null)
					{
						return child;
					}
				}
				// BlueprintPolicys is searched last and, like Namespaces, is created here if
				// needed.
				child = BlueprintPolicys[shortName];
				if (child != null)
				{
					return child;
				}
								
				return null;
			}
		}

		#endregion
		
		#region IHasVariationPoint

		/// <summary>
		/// Creates new object of type <c>torneTec.DomainClasses.Autosar.V4xx.IVariationPoint</c>.<br/>
		/// Calls constructor of that type.
		/// </summary>
		/// <returns>new object of type <c>IVariationPoint</c></returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced; assigning through the property sets the
			// new object's ParentElement.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion

		#region IPortInterface

		/// <summary>
		/// Creates new object of type <c>torneTec.DomainClasses.Autosar.V4xx.IBooleanValueVariationPoint</c>.<br/>
		/// Calls constructor of that type.
		/// </summary>
		/// <returns>new object of type <c>IBooleanValueVariationPoint</c></returns>
		public IBooleanValueVariationPoint CreateIsService()
		{
			// Same pattern as CreateVariationPoint: the previous IsService object, if any, is
			// replaced and the new one is parented here.
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}
		#endregion
		
		#region Type-Descriptor generic members

		/// <summary>
		/// A deleted object is skipped together with its whole subtree. Otherwise the visitor sees
		/// this object, then each non-empty child in the same order as the indexer, one level
		/// deeper.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);

			// Children are visited only while the depth after the increment stays within MaxLevel.
			// With MaxLevel 0, the level becomes 1 here and no child is visited. With MaxLevel 1,
			// direct children are visited; each child raises the level to 2, so grandchildren are
			// not.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				((IAutosarObjectBase) this.AdminData).AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				((IAutosarObjectBase) this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
			{
				((IAutosarObjectBase) BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
			{
				((IAutosarObjectBase) IsService).AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
			{
				((IAutosarObjectBase) Namespaces).AcceptVisitor(visitor, "Namespaces");
			}
			// Restores the level so sibling objects visited after this one are measured from the
			// same depth.
			visitor.CurrentLevel --;
		}

		/// <summary>
		/// Shared by all instances and built once on first access to TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get
			{
				// The first access fills in the XSD element name, the base descriptor, every
				// realized interface and the six local property descriptors; later calls return
				// the cached object.
				if( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor(typeof(SynchronizedTimeBaseConsumerInterface));
					_typeDescriptor.XsdName = "SYNCHRONIZED-TIME-BASE-CONSUMER-INTERFACE";
					_typeDescriptor.QualifiedName = "SynchronizedTimeBaseConsumerInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for the interaction with a Time Synchronization Consumer.";
					_typeDescriptor.RecommendedPackage = "TimeSynchronizationInterfaces";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISynchronizedTimeBaseConsumerInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSynchronizedTimeBaseInterfaceHelper.TypeDescriptor);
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
					// The local property descriptors are taken by name from the interface helpers'
					// descriptors, so each name used here must exist there.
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
		/// The base class is asked first; only if it does not know the name is the local switch
		/// used. found is set true beforehand so that each handled case keeps it.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			found = true;
			switch( propertyName )
			{
				// Implementation of IHasVariationPoint.VariationPoint
				case "VariationPoint":
						return this.VariationPoint;
				// Implementation of IAtpBlueprint.BlueprintPolicys
				case "BlueprintPolicys":
						return BlueprintPolicys;
				// Implementation of IAtpBlueprint.ShortNamePattern
				case "ShortNamePattern":
						return ShortNamePattern;
				// Implementation of IPortInterface.IsService
				case "IsService":
						return IsService;
				// Implementation of IPortInterface.Namespaces
				case "Namespaces":
						return Namespaces;
				// Implementation of IPortInterface.ServiceKind
				case "ServiceKind":
				{
					// An unset ServiceKind yields null with found still true: the property exists
					// but has no value. This avoids the throwing getter.
					if (HasServiceKind)
					{
						return ServiceKind;
					}
					break;
				}
				// Names unknown to both the base class and this class report found false and
				// return null.
				default:
					found = false;
					break;
			}
            return null;
		}

		/// <summary>
		/// Returns true when the name was handled, by the base class first and then by the local
		/// switch; unknown names return false and nothing changes.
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
						// The as-casts turn a value of the wrong type into null, so this case,
						// ShortNamePattern and IsService then clear the property instead of
						// failing.
						this.VariationPoint = value as IVariationPoint;
					return true;
				case "BlueprintPolicys":
					// The collection is emptied before it is refilled, so the value must be a
					// non-null enumerable of the item type; a null or wrong-typed value leaves the
					// collection empty and the foreach throws.
					BlueprintPolicys.Clear();
					foreach(IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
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
					foreach(ISymbolProps item in (value as IEnumerable<ISymbolProps>))
					{
						Namespaces.Add(item);
					}
					return true;
				// null clears HasServiceKind; any other value is unboxed to ServiceProviderEnum,
				// which throws InvalidCastException for a value that is not that enum.
				case "ServiceKind":
				{
					if( value == null )
					{
						HasServiceKind = false;
						return true;
					}
					ServiceKind = (ServiceProviderEnum)value;
					return true;
				}
				default:
                    return false;
			}
		}
		#endregion
		#region DeleteChild member

		/// <summary>
		/// With a child argument, the child first deletes its own children (DeleteChild(null)) and
		/// is marked deleted. Then the first slot that holds it is cleared and the method returns.
		/// With null, every slot is cleared in turn.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted !=null) 
			{
				// Passing null here makes the child clear its own slots recursively before it is
				// detached from this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || IsService == objectToBeDeleted)
			{
				IsService = null;
				if (objectToBeDeleted !=null) return ;
			}
			if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
			{
				Namespaces.DeleteChild(objectToBeDeleted);
				return ;
			}
			// Reached only for a non-null argument that no branch above recognized.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region Serialization

		/// <summary>
		/// The base class writes its elements first, and the local elements follow in a fixed
		/// order. ReadElementsFromXml checks for them in the same order, so the two sequences must
		/// match for a written file to read back.
		/// </summary>
		public override  void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
					xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
					this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// Writes each policy in collection order, wrapped in an element named after its
				// concrete type. For a collection [Single, List], the first pass writes Single in
				// the third inner loop and stops at List; the outer loop runs again and the first
				// inner loop writes List.
				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
				bool hasNextElement = enumerator.MoveNext();
				while(hasNextElement)
				{
					// An item that matches none of the three types leaves this false without
					// moving the enumerator, so the outer loop ends and the items after it are not
					// written.
					hasNextElement = false;
					while (enumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList childElement = (IBlueprintPolicyList)enumerator.Current;
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
					childElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
						hasNextElement = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable childElement = (IBlueprintPolicyNotModifiable)enumerator.Current;
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
					childElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
						hasNextElement = enumerator.MoveNext();
					}
					while (enumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle childElement = (IBlueprintPolicySingle)enumerator.Current;
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
					childElement.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
						hasNextElement = enumerator.MoveNext();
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
					IsService.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				// Each item is cast to the concrete SymbolProps class, so an item that implements
				// only the interface would make this foreach throw.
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
				// The enum name is written with underscores turned into hyphens, for example A_B
				// becomes A-B; ReadElementsFromXml reverses this before parsing.
				xmlWriter.WriteString(ServiceKind.ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each optional element is consumed only if the reader is positioned on it when its turn
		/// comes, so elements out of the expected order are left unread by this method. Each branch
		/// ends with Read() to step past the element just handled.
		/// </summary>
		public override  void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads its own elements first and leaves the reader on the first
			// element it does not handle.
			base.ReadElementsFromXml(xmlReader);
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
			{
				// CreateVariationPoint already assigns the property, so the new object has this
				// object as its parent before it reads its content.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS" )
			{
				// An empty element such as <BLUEPRINT-POLICYS/> skips the loop, and the Read()
				// below steps past it with the collection left unchanged.
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while(true)
					{
						// In one pass the three type checks can each consume a child, so several
						// policies of different types may be read per iteration. A node that
						// matches none of them and is not the closing tag goes to
						// HandleUnexpectedXmlNode.
						bool found = false;
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							found = true;
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							found = true;
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							found = true;
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS" )
						{
							break;
						}
						if (!found)
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// Steps past the closing BLUEPRINT-POLICYS tag, or past the empty element.
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString leaves the reader on the end tag, and the Read() below
					// moves past it; an empty element leaves ShortNamePattern unchanged.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE" )
			{
				IsService = CreateIsService();
				IsService.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while(true)
					{
						if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS" )
						{
							// Each SYMBOL-PROPS element adds a new item to the collection; items
							// read earlier are kept, not cleared.
							Namespaces.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES" )
						{
							break;
						}
						else
						{
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					}
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND" )
			{
				if( !xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
					ServiceProviderEnum enumValue;
					// Hyphens are turned back into underscores before parsing. If TryParseEnum
					// fails, ServiceKind is not assigned, so HasServiceKind keeps its previous
					// state.
					if (Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "ServiceKind"))
					{
						ServiceKind = enumValue;
					}
				}
				xmlReader.Read();
			}
		}

		#endregion
	}

	#endregion

}
