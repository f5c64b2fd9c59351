namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	

	/// <summary>
	/// C# Class:  ConstantReference (Implementation)
	/// </summary>
	public class ConstantReference : AutosarObject, torneTec.DomainClasses.Autosar.V4xx.IConstantReference
	{

		#region Fields

		private IIdentifier _shortLabel;

		private IVariationPoint _variationPoint;

		
		private torneTec.DomainClasses.Autosar.V4xx.IConstantSpecificationObjectRef _constantRef;

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ConstantReference" /> class.
		/// </summary>
		public ConstantReference()
		{
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConstantReference" /> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public ConstantReference(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}
		

		#endregion


		#region Properties

		/// <summary>
		/// XML Name: SHORT-LABEL
		/// Get or sets the Identifier.
		/// </summary>
		/// <value>The Identifier.</value>
		public IIdentifier ShortLabel
		{
			get
			{
				return this._shortLabel;
			}

			set
			{
				// The setter makes this element the parent of the new value; a replaced value
				// keeps its old parent link.
				this._shortLabel = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// XML Name: VARIATION-POINT
		/// Get or sets the VariationPoint.
		/// </summary>
		/// <value>The VariationPoint.</value>
		public IVariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}

			set
			{
				this._variationPoint = value;
				if(value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// XML Name: CONSTANT-REF
		/// Instance of this class represents the objectReference (ConstantSpecification_Ref) to the referred Constant.
		/// </summary>
		/// <value>The ConstantSpecificationObjectRef.</value>
		public IConstantSpecificationObjectRef ConstantRef
		{
			// Never returns null: an empty reference owned by this element is created on first
			// access.
			get {
				if (this._constantRef == null)
				{
					this._constantRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ConstantSpecificationObjectRef(this);
				}
				return this._constantRef;
			}
		}
		#endregion

		/// <summary>
		/// Gets an object with a specific Identifier()
		/// </summary>
		/// <value>The object.</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Name lookup goes only through the variation point; without one, every name gives
				// null.
				if (this.VariationPoint != null)
				{
					return this.VariationPoint[shortName];
				}
				return null;
			}
		}

		#region Methods
		/// <summary>
		/// Creates <see cref="ShortLabel" /> element.
		/// </summary>
		/// <returns>Returns created <see cref="IIdentifier" /> instance.</returns>
		public IIdentifier CreateShortLabel()
		{
			
			// Replaces any existing label; the new one becomes a child of this element through the
			// setter.
			this.ShortLabel = V4xxMain.Factory.CreateIdentifier();
			return this.ShortLabel;
		}
		/// <summary>
		/// Creates <see cref="VariationPoint" /> element.
		/// </summary>
		/// <returns>Returns created <see cref="IVariationPoint" /> instance.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			
			// Replaces any existing variation point; the new one becomes a child of this element
			// through the setter.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		/// <summary>
		/// Core Visitor 'in' method to be implemented in visitor classes.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted elements and their children are not visited.
			if (IsDeleted) return; 
			
			visitor.Visit(this,role);

			// next level
			visitor.CurrentLevel++;

			// CurrentLevel was raised before the children, so with MaxLevel 0 only this element is
			// visited; with MaxLevel 1 its direct children are visited too.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortLabel != null)
				{
					this.ShortLabel.AcceptVisitor(visitor, "ShortLabel");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}

			// Reading ConstantRef here creates it if unset, so a visit always reaches a reference
			// object.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Object Referernce 'ConstantReference.ConstantRef': Construct 'torneTec.Autosar.V4xx.Implementation.ConstantSpecificationObjectRef' realizes interface 'ConstantSpecificationObjectRef' -> Assumption: Has to be visited.
					if (this.ConstantRef != null)
					{
						this.ConstantRef.AcceptVisitor(visitor, "ConstantRef");
					}
			}
			// Restores the level raised above so sibling traversal starts at the right depth.
			visitor.CurrentLevel--;
		}

		#region Type Metadata 

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/>
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily once and shared by all instances; nothing here guards concurrent
				// first access.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (ConstantReference));
					_typeDescriptor.XsdName = @"CONSTANT-REFERENCE";
					_typeDescriptor.QualifiedName = @"ConstantReference";
					_typeDescriptor.Description = @"Instead of defining this value inline, a constant is referenced.";
					
					// Base and interface descriptors are read while this one is built.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Association IConstantReference.ConstantRef => Class ConstantSpecification.Constant (Autosar)
					_typeDescriptor.PropertyDescriptors.Add(IConstantReferenceHelper.TypeDescriptor.PropertyDescriptors["ConstantRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" />.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		///  Gets a property value by XML name specification.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Indicates if the property is among the properties of this type</param>
		/// <returns>The current value for the property</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base lookup runs first; only when it reports not found are this type's own names
			// checked.
			object resultObject = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return resultObject;
			switch(propertyName)
			{
				case  "ShortLabel" :
				{
					found = true;
					return this.ShortLabel;
				}
				case  "VariationPoint" :
				{
					found = true;
					return this.VariationPoint;
				}
				case  "ConstantRef" :
				{
					found = true;
					return this.ConstantRef;
				}
				default :
					// An unknown name yields null with found false, so callers can tell it from a
					// known property whose value is null.
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets a property value.
		/// </summary>
		/// <param name="propertyName">Name of the proeprty.</param>
		/// <param name="value">Value to be set.</param>
		/// <returns>True, if property is known and value could be set,
		///          False, otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first, so a name the base knows never reaches the cases
			// below.
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch(propertyName)
			{
				case  "ShortLabel" :
				{
					this.ShortLabel = value as IIdentifier;
					return true;
				}
				case "VariationPoint":
				{
				    this.VariationPoint = value as IVariationPoint;
				    return true;
				}
				case "ConstantRef":
				{
				    // ConstantRef has no setter; the getter owns the instance, so assigning it by
				    // name fails instead of returning false.
				    throw new AutosarArgumentOutOfRangeException("Object reference property 'ConstantReference.ConstantRef' is readonly.");
				}
			    default :
					return false;
			}
		}
		#endregion
		
		#region Implementation of torneTec.DomainClasses.Autosar.Foundation.IAutosarObject

        /// <summary>
        /// Deletes the child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			objectToBeDeleted?.DeleteChild(null);
			if (objectToBeDeleted != null) objectToBeDeleted.IsDeleted = true;

			// Only one child is removed per call: the first match returns before the next check.
			if (objectToBeDeleted == null || this.ShortLabel == objectToBeDeleted)
			{
				this.ShortLabel = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}

			// Reached when a non-null object is neither ShortLabel nor VariationPoint; by then it
			// has already been cascaded and marked deleted. ConstantRef cannot be removed here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

        #endregion


        /// <summary>
		/// Write out the child elements of this instance.
		/// </summary>
		/// <param name="xmlWriter">The xml writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// All parent elements.
			base.WriteElementsAsXml(xmlWriter);
			// Elements are written in the same order the reader expects them.
			if (this.ShortLabel != null)
			{
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
				this.ShortLabel.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// ConstantRef is created on first read, so the null test alone never skips it; an
			// empty or null TargetPath is what keeps an unset reference out of the output.
			if (this.ConstantRef != null && !(string.IsNullOrEmpty(this.ConstantRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("CONSTANT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ConstantRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Read the child elements from the xml reader.
		/// </summary>
		/// <param name="xmlReader">The xml reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// All parent elements.
			base.ReadElementsFromXml(xmlReader);
			// Children are matched in fixed order, SHORT-LABEL, VARIATION-POINT, then
			// CONSTANT-REF; an element out of that order is not read here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
			{
				// CreateShortLabel already assigns the property; this assignment repeats it with
				// the same object.
				this.ShortLabel = this.CreateShortLabel();
				this.ShortLabel.ReadFromXml(xmlReader);
				// Advances past the end tag so the next check sees the following sibling.
				xmlReader.Read(); //to skip closing element.
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read(); //to skip closing element.
			}
			// The reader must sit on the CONSTANT-REF start tag; ConstantRef is never null here
			// because the getter creates it, so the element is read into that instance.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REF")
			{
				this.ConstantRef.ReadFromXml(xmlReader);
				xmlReader.Read(); //to skip closing element.
			}
		}
	}
}
