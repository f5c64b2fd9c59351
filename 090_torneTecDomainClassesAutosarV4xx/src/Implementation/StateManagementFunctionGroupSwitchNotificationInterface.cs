/*
 * Holds one state-management notification interface of an AUTOSAR model as a node in an object
 * tree that can be looked up by short name, walked by a visitor, read and written by property
 * name, pruned, and round-tripped to XML. Child objects stored in VariationPoint and IsService are
 * re-parented to this instance when assigned. The collections and the mode group reference are
 * created on first read, so their getters never return null. Every reflective, visiting, deleting
 * and XML method first lets the base class handle its own members and then handles the members
 * declared here. The XML writer and reader must keep the same element order, because the reader
 * checks each expected element exactly once, in sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///  The usage of this meta-class for typing a PortPrototype indicates that the PortPrototype is used for sending out a notification of a function group state change in the context of state management on the AUTOSAR adaptive platform. [LifeCycleStatus = DRAFT!!!]
	///  
	/// </summary>
    public class StateManagementFunctionGroupSwitchNotificationInterface : AutosarIdentifiableObject, IStateManagementFunctionGroupSwitchNotificationInterface, GalroDorPackage_Element, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		#region ctors 
		/// <summary>
		/// The constructors only forward to the base class, so every collection and the mode group
		/// reference start as null and are built on first access.
		/// </summary>
		public StateManagementFunctionGroupSwitchNotificationInterface() : base() {}
		public StateManagementFunctionGroupSwitchNotificationInterface(IAutosarObjectBase parent) : base(parent) {}
		public StateManagementFunctionGroupSwitchNotificationInterface(string shortName) : base(shortName) {}
		#endregion

		#region attributes 
		private IVariationPoint _variationPoint = null;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
		private string _shortNamePattern = null;
		private IBooleanValueVariationPoint _isService = null;
		private ISymbolPropsCollection _namespaces = null;
		/// <summary>
		/// An enum field has no "unset" value of its own, so _hasServiceKind records whether one
		/// was assigned; the ServiceKind getter, GetPropertyValue and the XML writer all check that
		/// flag.
		/// </summary>
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind = false;
		private IModeDeclarationGroupObjectRef _modeGroupRef = null;
		#endregion

		#region ComplexProperty and CollectionProperty 
		/// <summary>
		/// A non-null value gets this object as its ParentElement; assigning null only clears the
		/// field and does not touch the previous child.
		/// </summary>
		public IVariationPoint VariationPoint { get {return _variationPoint;} set { _variationPoint = value;
         if (value != null) {((IAutosarObjectBase)value).ParentElement = this;}
 } } 
		/// <summary>
		/// Created on first read and owned by this instance, so callers can add to it without a
		/// null check.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys { get { if( _blueprintPolicys == null){ _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);} return _blueprintPolicys;} } 
		public string ShortNamePattern { get {return _shortNamePattern;} set {_shortNamePattern = value;} } 
		public IBooleanValueVariationPoint IsService { get {return _isService;} set { _isService = value;
         if (value != null) {((IAutosarObjectBase)value).ParentElement = this;}
 } } 
		public ISymbolPropsCollection Namespaces { get { if( _namespaces == null){ _namespaces = new SymbolPropsCollection(this);} return _namespaces;} } 
		/// <summary>
		/// Reading before any assignment throws; assigning also sets HasServiceKind. Clearing is
		/// done by setting HasServiceKind to false, which hides the old enum value but leaves it in
		/// the field.
		/// </summary>
		public ServiceProviderEnum ServiceKind
		{
			get
			{
			if( HasServiceKind == false) 
			{
				throw new AutosarPropertyValueNotSetException("Getter for optional property 'StateManagementFunctionGroupSwitchNotificationInterface.ServiceKind' failed. A value must be assigned first."); 
			}
			return this._serviceKind;}
			set { this._serviceKind = value; this.HasServiceKind = true;}
		}
		/// <summary>
		/// Setting this to true without assigning ServiceKind makes the getter return the enum's
		/// default value.
		/// </summary>
		public bool HasServiceKind { get {return _hasServiceKind;} set {_hasServiceKind = value;} } 
		/// <summary>
		/// Has no setter and is created on first read, so the same reference object is always
		/// edited in place; whether it points anywhere depends on its TargetPath.
		/// </summary>
		public IModeDeclarationGroupObjectRef ModeGroupRef { get { if( _modeGroupRef == null){ _modeGroupRef = new ModeDeclarationGroupObjectRef(this);} return _modeGroupRef;} }

		#endregion

		#region Indexer 
		/// <summary>
		/// Looks up a child by short name in a fixed order: Namespaces, Desc, AdminData,
		/// Introduction, Annotations, VariationPoint, BlueprintPolicys. The first non-null hit
		/// wins, so if a name exists both in Namespaces and in Annotations, the Namespaces entry is
		/// returned. ShortNameFragments, LongName, IsService and ModeGroupRef are not searched.
		/// </summary>
		override public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Reading Namespaces here creates the empty collection if it did not yet exist.
				IAutosarReferrableObject result = this.Namespaces[shortName];
				if(result != null) {return result;}
				if(this.Desc != null)
				{
					result = ((IAutosarObject)this.Desc)[shortName];
					if(result != null) {return result;}
				}
				if(this.AdminData != null)
				{
					result = ((IAutosarObject)this.AdminData)[shortName];
					if(result != null) {return result;}
				}
				if(this.Introduction != null)
				{
					result = ((IAutosarObject)this.Introduction)[shortName];
					if(result != null) {return result;}
				}
				result = this.Annotations[shortName];
				if(result != null) {return result;}
				if(this.VariationPoint != null)
				{
					result = ((IAutosarObject)this.VariationPoint)[shortName];
					if(result != null) {return result;}
				}
				result = this.BlueprintPolicys[shortName];
				if(result != null) {return result;}
				return null;
			}
		}
		#endregion

		#region CreateMethods for 1..1 relations 
		/// <summary>
		/// Each Create method goes through the property setter, so the new child is parented to
		/// this instance and replaces any earlier child, which is not marked deleted.
		/// </summary>
		public IVariationPoint CreateVariationPoint() { this.VariationPoint = V4xxMain.Factory.CreateVariationPoint(); return this.VariationPoint;}
		public IBooleanValueVariationPoint CreateIsService() { this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint(); return this.IsService;}
		#endregion

		#region Accept visitor method 

		/// <summary>
		/// A deleted node and its whole subtree are skipped. Otherwise the visitor sees this node,
		/// then its children one level deeper, only while CurrentLevel stays within MaxLevel.
		/// Example: MaxLevel 0 with this node at level 0 raises the level to 1, so no child is
		/// visited. The level is decremented at the end so siblings of this node are visited at the
		/// same depth.
		/// </summary>
		override public void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if( this.IsDeleted) {return;}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			// Collections are only visited when non-empty; checking Count on BlueprintPolicys and
			// Namespaces creates them if needed.
			if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				{((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				{((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				{((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				{((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				{((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				{((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				{((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
				{((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.IsService != null)
				{((IAutosarObjectBase)this.IsService).AcceptVisitor(visitor, "IsService");}
			if(visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
				{((IAutosarObjectBase)this.Namespaces).AcceptVisitor(visitor, "Namespaces");}
			// The ModeGroupRef getter never yields null, so this branch visits the reference
			// whenever the level allows, even if it has no target.
			if(visitor.CurrentLevel <= visitor.MaxLevel && this.ModeGroupRef != null)
				{((IAutosarObjectBase)this.ModeGroupRef).AcceptVisitor(visitor, "ModeGroupRef");}

			visitor.CurrentLevel--;
		}
		#endregion

		#region meta-model type descriptors 
		/// <summary>
		/// Cache for the static descriptor, filled by the first read of TypeDescriptor and reused
		/// afterwards.
		/// </summary>
		static private ITypeDescriptor _typeDescriptor = null;
		static new public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null)
				{
					// created type descriptor
					_typeDescriptor = new TypeDescriptor(typeof(StateManagementFunctionGroupSwitchNotificationInterface));
					_typeDescriptor.XsdName = "STATE-MANAGEMENT-FUNCTION-GROUP-SWITCH-NOTIFICATION-INTERFACE";
					_typeDescriptor.QualifiedName = "StateManagementFunctionGroupSwitchNotificationInterface";
					_typeDescriptor.Description = "The usage of this meta-class for typing a PortPrototype indicates that the PortPrototype is used for sending out a notification of a function group state change in the context of state management on the AUTOSAR adaptive platform. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "StateManagementPortInterfaces";
					// initialize base type (if not already done)
					var baseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.BaseTypeDescriptor = baseTypeDescriptor;
					// type specific initializations
					_typeDescriptor.LifeCycleStatus = "draft";
					// Lists every interface this class realizes, from the most specific
					// notification interface up to the generic object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementFunctionGroupSwitchNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNotificationInterfaceHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// own properties
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
					_typeDescriptor.PropertyDescriptors.Add(IStateManagementFunctionGroupSwitchNotificationInterfaceHelper.TypeDescriptor.PropertyDescriptors["ModeGroupRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Lets code holding a base-typed reference reach this class's static descriptor rather
		/// than the base one.
		/// </summary>
		override public ITypeDescriptor GetTypeDescriptor()
		{
			return StateManagementFunctionGroupSwitchNotificationInterface.TypeDescriptor;
		}
		#endregion

		#region Getting properties 

		/// <summary>
		/// Returns the value of a property named as a string; found tells the caller whether the
		/// name was recognised. The base class is asked first, so its properties take precedence.
		/// Example: "ServiceKind" when unset returns null with found true, which differs from an
		/// unknown name, which returns null with found false.
		/// </summary>
		override public object GetPropertyValue(string propertyName, ref bool found)
		{
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if(found == true) {return baseValue;}

			if( propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if( propertyName == "BlueprintPolicys")
			{
				found = true;
				return this.BlueprintPolicys;
			}
			if( propertyName == "ShortNamePattern")
			{
				found = true;
				return this.ShortNamePattern;
			}
			if( propertyName == "IsService")
			{
				found = true;
				return this.IsService;
			}
			if( propertyName == "Namespaces")
			{
				found = true;
				return this.Namespaces;
			}
			if( propertyName == "ServiceKind")
			{
				found = true;
				// Routing through HasServiceKind avoids the exception the ServiceKind getter
				// throws when no value was assigned.
				if( HasServiceKind == true) { return ServiceKind; }
				else { return null; }
			}
			if( propertyName == "ModeGroupRef")
			{
				found = true;
				return this.ModeGroupRef;
			}
			
			found = false;
			return null;
		}
		#endregion

		#region Setting properties 

		/// <summary>
		/// Returns true when the name is handled by the base class or here, and false for an
		/// unknown name.
		/// </summary>
		override public bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value) == true) {return true;}
			if( propertyName == "VariationPoint")
			{
				// The as-cast turns a value of the wrong type into null, so the property is
				// cleared rather than an exception being thrown.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if( propertyName == "BlueprintPolicys")
			{
				// The collection is cleared before copying. A value that is not a sequence of the
				// item type makes the as-cast yield null, and the foreach then throws a
				// NullReferenceException after the old items are already gone.
				this.BlueprintPolicys.Clear();
				foreach(IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
					this.BlueprintPolicys.Add(item);
				}
				return true;
			}
			if( propertyName == "ShortNamePattern")
			{
				ShortNamePattern = value as string;
				return true;
			}
			if( propertyName == "IsService")
			{
				IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if( propertyName == "Namespaces")
			{
				this.Namespaces.Clear();
				foreach(ISymbolProps item in value as IEnumerable<ISymbolProps>)
				{
					this.Namespaces.Add(item);
				}
				return true;
			}
			if( propertyName == "ServiceKind")
			{
				// Null clears the value by resetting HasServiceKind; a value of an unrelated type
				// makes the unboxing cast throw InvalidCastException.
				if( value == null)
				{
					HasServiceKind = false;
					return true;
				}
				ServiceKind = (ServiceProviderEnum)value;
				return true;
			}
			if( propertyName == "ModeGroupRef")
			{
				// The reference object cannot be replaced by name; change its target through the
				// object returned by the getter.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'StateManagementFunctionGroupSwitchNotificationInterface.ModeGroupRef' is readonly.");
			}
			
			return false;
		}
		#endregion

		#region DeleteChild 
		/// <summary>
		/// With a non-null argument, the child first deletes its own children, is marked deleted,
		/// and is then detached from the first slot that holds it; if no slot holds it,
		/// ArgumentOutOfRangeException is thrown after that marking. With null, every child slot is
		/// cleared in turn. ShortNamePattern, ServiceKind and ModeGroupRef are not touched in
		/// either mode.
		/// </summary>
		override public void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if(objectToBeDeleted != null) 
			{
				// Passing null asks the child to clear all of its own children before it is
				// flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// The as-cast gives null for other types, so Contains only matches an object of the
			// collection's item type.
			if(objectToBeDeleted == null || this.ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment) == true)
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.Annotations.Contains( objectToBeDeleted as IAnnotation) == true)
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.BlueprintPolicys.Contains( objectToBeDeleted as IAtpBlueprint_BlueprintPolicy) == true)
			{
				this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if(objectToBeDeleted != null) return;
			}
			if(objectToBeDeleted == null || this.IsService == objectToBeDeleted)
			{
				this.IsService = null;
				if(objectToBeDeleted != null) return;
			}
			// This last slot returns unconditionally, which is how the clear-all pass with null
			// ends without reaching the exception.
			if(objectToBeDeleted == null || this.Namespaces.Contains( objectToBeDeleted as ISymbolProps) == true)
			{
				this.Namespaces.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Special element writers and readers 

		/// <summary>
		/// Writes own elements after the base ones in this order: VARIATION-POINT,
		/// BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, IS-SERVICE, NAMESPACES, SERVICE-KIND,
		/// MODE-GROUP-REF. Unset values and empty collections produce no element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// sub-elements

			// complex sub-element (specialized element writer required):
			if(VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// blueprintPolicys collection will be written as child elements
			if(BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// Writes runs of list, not-modifiable and single policies; the outer loop repeats
				// while the last MoveNext succeeded, so mixed order is kept. Example: items
				// Single, List: first pass skips the first two loops, writes Single, moves to
				// List, then the next pass writes List and MoveNext fails. An item of none of the
				// three types advances no loop, so writing stops there.
				var enumerator = BlueprintPolicys.GetEnumerator();
				bool more = enumerator.MoveNext();
				while(more) {more = false;
				while(enumerator.Current is IBlueprintPolicyList)
				{
					var element = (IBlueprintPolicyList)enumerator.Current;
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)element).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					more = enumerator.MoveNext();
				}
				while(enumerator.Current is IBlueprintPolicyNotModifiable)
				{
					var element = (IBlueprintPolicyNotModifiable)enumerator.Current;
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)element).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					more = enumerator.MoveNext();
				}
				while(enumerator.Current is IBlueprintPolicySingle)
				{
					var element = (IBlueprintPolicySingle)enumerator.Current;
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)element).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					more = enumerator.MoveNext();
				}}
				xmlWriter.WriteEndElement();
			}
			// simple sub-element
			if(_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			// complex sub-element (specialized element writer required):
			if(IsService != null)
			{
				xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)IsService).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// namespaces collection will be written as child elements
			if(Namespaces.Count > 0)
			{
				xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
				var enumerator = Namespaces.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// Each item is cast to the concrete SymbolProps class, so another
					// implementation of ISymbolProps throws InvalidCastException here.
					var element = (SymbolProps)enumerator.Current;
					xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)element).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// simple sub-element
			if(HasServiceKind) 
			{
				xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens, so a member
				// named A_B is written as "A-B"; the reader reverses this.
				xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			// reference
			if(ModeGroupRef != null && !string.IsNullOrEmpty(ModeGroupRef.TargetPath))
			{
				xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ModeGroupRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the base class to have consumed its elements and left the reader on the next
		/// sibling. Each optional element is checked once, in the writer's order, and after each
		/// one the reader is advanced past it; an element out of that order is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
			// complex element
			VariationPoint = this.CreateVariationPoint();
			((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
			// Steps past the element just read so the next check looks at the following sibling.
			xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS") 
			{
			// wrapped collection of 'BLUEPRINT-POLICY-xxx' elements
			if(!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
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
					break;
				else
				{
					// Whitespace, comments or unknown elements inside the wrapper are passed to
					// the shared handler with the wrapper name for context.
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
				}
				}
			}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN") 
			{
			// simple element
			if(!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
				// ReadContentAsString reads the text and stops on the end tag, which the Read
				// below then skips.
				ShortNamePattern = xmlReader.ReadContentAsString();
			}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
			// complex element
			IsService = this.CreateIsService();
			((IXmlFormat)IsService).ReadFromXml(xmlReader);
			xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES") 
			{
			// wrapped collection of 'SYMBOL-PROPS' elements
			if(!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				while(true)
				{
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
				{
					((IXmlFormat)this.Namespaces.AddNew()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
					break;
				else
				{
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
				}
				}
			}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND") 
			{
			// simple element
			if(!xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
				ServiceProviderEnum serviceKind;
				// Hyphens are turned back into underscores before parsing; if parsing fails,
				// ServiceKind is not assigned here and HasServiceKind keeps its earlier value.
				if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKind, this, "ServiceKind")) {this.ServiceKind = serviceKind;}
			}
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-REF")
			{
			// reference
			((IXmlFormat)ModeGroupRef).ReadFromXml(xmlReader);
			xmlReader.Read();
			}
		}
		#endregion
	}
}
