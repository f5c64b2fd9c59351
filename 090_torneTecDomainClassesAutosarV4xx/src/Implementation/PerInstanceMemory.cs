using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#region using

using System;
using System.Xml;

#endregion 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
			/// <summary>
	/// Implementation for the <see cref="IPerInstanceMemory">IPerInstanceMemory</see>.<br/>
	/// Defines a C typed memory-block that needs to be available for each instance of the SW-component. This is typically only useful if supportsMultipleInstantiation is set to "true" or if the software-component defines NVRAM access via permanent blocks.
	/// </summary>
	public class PerInstanceMemory : AutosarIdentifiableObject, IPerInstanceMemory {
		
				/// <summary>
		/// Creates an instance of the <see cref="PerInstanceMemory">PerInstanceMemory</see> class.
		/// </summary>
		public PerInstanceMemory() : base() {
		}
		
		
		/// <summary>
		/// Creates an instance of the <see cref="PerInstanceMemory">PerInstanceMemory</see> class.
		/// </summary>
		/// <param name="parent">The object that owns this object in its properties. The IsIn relation is used to manage the life-time of objects, so the parent has to be of &lt; Object type.</param>
		public PerInstanceMemory(IAutosarObjectBase parent) : base(parent) {
		}
		
		
		/// <summary>
		/// Creates an instance of the <see cref="PerInstanceMemory">PerInstanceMemory</see> class.
		/// </summary>
		/// <param name="shortName">Sets the ShortName property on the AUTOSAR object.</param>
		public PerInstanceMemory(string shortName) : base(shortName) {
		}
		
		
		private static ITypeDescriptor _typeDescriptor;
		private string _initValue;
		private ISwDataDefProps _swDataDefProps;
		private ICIdentifier _type;
		private string _typeDefinition;
		private IVariationPoint _variationPoint;

		/// <summary>
		///	Attribute constraint: The init value of the inter-runnable variable.
		/// </summary>
		public string InitValue {
			get {
				return _initValue;
			}
			set {
				_initValue = value;
			} 
		}
		
		/// <summary>
		/// Assoc: Further data properties of the PerInstanceMemory. Shall provide the application based values.
		/// </summary>
		public ISwDataDefProps SwDataDefProps {
			get {
				return _swDataDefProps;
			}
			set {
				_swDataDefProps = value;
				if (value != null) {
					((IAutosarObjectBase)value).ParentElement = this;
				}
			} 
		}
		/// <summary>
		/// Create an instance of the <see cref="SwDataDefProps">SwDataDefProps</see> class and add it to the containing model.
		/// </summary>
		public ISwDataDefProps CreateSwDataDefProps() {
			this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
			return this.SwDataDefProps;
		}
		
		/// <summary>
		/// Assoc: Assignment of the type of the memory block. This relationship needs always be established, the value of the TYPE may not be &lt; VIRTUAL-TYPE &gt;.
		/// </summary>
		public ICIdentifier Type {
			get {
				return _type;
			}
			set {
				_type = value;
				if (value != null) {
					((IAutosarObjectBase)value).ParentElement = this;
				}
			} 
		}
		/// <summary>
		/// Create an instance of the <see cref="Type">CIdentifier</see> class and add it to the containing model.
		/// </summary>
		public ICIdentifier CreateType() {
			Type = V4xxMain.Factory.CreateCIdentifier();
			return Type;
		}
		
		/// <summary>
		///	Attribute constraint: Definition of the memory block. In case of an symbolically referenced type this would be the initialization declaration of the defined type. examples: char Arr[1]; or uint8 Eeprom[128]; ATTENTION does not considers typeConstness yet.
		/// </summary>
		public string TypeDefinition {
			get {
				return _typeDefinition;
			}
			set {
				_typeDefinition = value;
			} 
		}
		
		/// <summary>
		/// Aggr: VariationPoint of a PerInstanceMemory.
		/// </summary>
		public IVariationPoint VariationPoint {
			get {
				return _variationPoint;
			}
			set {
				_variationPoint = value;
				if (value != null) {
					((IAutosarObjectBase)value).ParentElement = this;
				}
			} 
		}
		/// <summary>
		/// Create an instance of the <see cref="VariationPoint">VariationPoint</see> class and add it to the containing model.
		/// </summary>
		public IVariationPoint CreateVariationPoint() {
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		public override IAutosarReferrableObject this[string shortName] {
			get {
				IAutosarReferrableObject element;
				// Lookup searches Desc, AdminData, Introduction, Annotations, SwDataDefProps, then
				// VariationPoint, and returns the first match, so an earlier child shadows a later
				// one with the same short name. Type is never searched.
				if (Desc != null) {
					element = Desc[shortName];
					if (element != null) {
						return element;
					}
				}
				if (AdminData != null) {
					element = AdminData[shortName];
					if (element != null) {
						return element;
					}
				}
				if (Introduction != null) {
					element = Introduction[shortName];
					if (element != null) {
						return element;
					}
				}
				// Annotations is dereferenced without a null check, unlike the optional children
				// above, so it is taken to be always present.
				element = Annotations[shortName];
				if (element != null) {
					return element;
				}
				if (SwDataDefProps != null) {
					element = SwDataDefProps[shortName];
					if (element != null) {
						return element;
					}
				}
				if (VariationPoint != null) {
					element = VariationPoint[shortName];
					if (element != null) {
						return element;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Visitor handling function.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">An aggregation role name.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null) {
			// A deleted object and its whole subtree are skipped, so visitors never see deleted
			// children.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// CurrentLevel is raised once for all children and lowered once at the end, so every
			// child is checked against MaxLevel at the same depth. With MaxLevel 0 only this
			// object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && SwDataDefProps != null) {
				SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Type != null) {
				Type.AcceptVisitor(visitor, "Type");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// This must pair with the increment above, or the depth seen by later siblings drifts.
			visitor.CurrentLevel--;
		}
		
		#region AutosarObject methods
		
		/// <summary>
		/// Gets the type descriptor for this type.<br/>
		/// Type descriptors define the metadata of a type in an AUTOSAR model and are intended to be used when programming generic algorithms.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				// Built lazily on first access without locking, so two threads reading it first at
				// the same moment can each build a descriptor.
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(PerInstanceMemory));
					_typeDescriptor.XsdName = "PER-INSTANCE-MEMORY";
					_typeDescriptor.QualifiedName = "PerInstanceMemory";
					_typeDescriptor.Description = "Defines a C typed memory-block that needs to be available for each instance of the SW-component. This is typically only useful if supportsMultipleInstantiation is set to \"true\" or if the software-component defines NVRAM access via permanent blocks.";
					// Base descriptor and realized interfaces let generic code treat this type as
					// any of those interfaces.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPerInstanceMemoryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helpers by name, so these
					// strings must match the names the helpers register.
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemoryHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemoryHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemoryHelper.TypeDescriptor.PropertyDescriptors["Type"]);
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemoryHelper.TypeDescriptor.PropertyDescriptors["TypeDefinition"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the type descriptor that was used for creating this object model.<br/>
		/// The object model supports wrapping of other DomainClasses implementations and polymorphism by returning the type descriptor for the inner most type of the implementation.
		/// </summary>
		/// <returns>Returns an ITypeDescriptor with information about this type.</returns>
		public override ITypeDescriptor GetTypeDescriptor() {
			return TypeDescriptor;
		}
		/// <summary>
		/// Gets the value for a property specified with the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">True if a property with this name exists, false otherwise. If this is false, the return value should be disregarded.</param>
		public override object GetPropertyValue(string propertyName, ref bool found) {
			// Base properties are resolved first, so a base property with the same name hides the
			// ones below.
			object retObject = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return retObject;
			}
			if (propertyName == "InitValue") {
				found = true;
				return InitValue;
			}
			else if (propertyName == "SwDataDefProps") {
				found = true;
				return SwDataDefProps;
			}
			else if (propertyName == "Type") {
				found = true;
				return Type;
			}
			else if (propertyName == "TypeDefinition") {
				found = true;
				return TypeDefinition;
			}
			else if (propertyName == "VariationPoint") {
				found = true;
				return VariationPoint;
			}
			// Unknown names set found to false and return null; callers must check found, because
			// null is also a valid property value.
			found = false;
			return null;
		}
		/// <summary>
		/// Sets the value for a property specified with the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The value of the property</param>
		/// <returns>True in case the value was set successfully, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value) {
			// The base class gets the first chance; only names it rejects reach the cases below.
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			if (propertyName == "InitValue") {
				// Because of "as", a value of the wrong type stores null and still returns true
				// instead of failing.
				InitValue = value as string; 
				return true;
			}
			else if (propertyName == "SwDataDefProps") {
				SwDataDefProps = value as ISwDataDefProps;
				return true;
			}
			else if (propertyName == "Type") {
				Type = value as ICIdentifier;
				return true;
			}
			else if (propertyName == "TypeDefinition") {
				TypeDefinition = value as string; 
				return true;
			}
			else if (propertyName == "VariationPoint") {
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}
		
		#endregion 

		#region additional methods

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
			if (objectToBeDeleted != null) {
				// The target's own children are deleted first and it is flagged as deleted before
				// it is detached, so visitors skip the whole subtree.
				objectToBeDeleted.DeleteChild(null); //delete all children of the object to be deleted
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted) {
				SwDataDefProps = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Type == objectToBeDeleted) {
				Type = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
				return;
			}
			// A non-null object that matches no child throws only after it and its children have
			// already been flagged as deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		#endregion 

		#region xml format methods
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter) {
			// Element order follows the schema sequence: base elements first, then INIT-VALUE,
			// SW-DATA-DEF-PROPS, TYPE, TYPE-DEFINITION and VARIATION-POINT. The reader depends on
			// this order.
			base.WriteElementsAsXml(xmlWriter);
			// Null strings are left out entirely, while an empty string is written as an empty
			// element.
			if (_initValue != null) {
				xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(InitValue);
				xmlWriter.WriteEndElement();
			}
			if (SwDataDefProps != null) {
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwDataDefProps).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Type != null) {
				xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Type).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_typeDefinition != null) {
				xmlWriter.WriteStartElement("TYPE-DEFINITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TypeDefinition);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadElementsFromXml(XmlReader xmlReader) {
			// The reader goes forward only. Each element is taken only if it is the current node,
			// in schema order, so an element out of order is not read here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE") {
				// An empty element leaves InitValue unchanged instead of setting it to an empty
				// string, and the shared Read below still moves past the tag.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// The node is validated as text before it is read, and any problem is reported
					// against this object with the element name.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INIT-VALUE");
					InitValue = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the self-closing tag, so the next check sees the
				// sibling element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS") {
				// CreateSwDataDefProps already assigns the property and sets its parent, so
				// assigning the result again has no further effect.
				SwDataDefProps = CreateSwDataDefProps();
				((IXmlFormat)SwDataDefProps).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE") {
				Type = CreateType();
				((IXmlFormat)Type).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-DEFINITION") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TYPE-DEFINITION");
					TypeDefinition = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion 
	}
}
