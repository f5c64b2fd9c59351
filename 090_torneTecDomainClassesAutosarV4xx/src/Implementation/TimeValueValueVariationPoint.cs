using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents the ability to express a formula for a numerical time value.
	/// (package: M2::AUTOSARTemplates::ECUCDescriptionTemplate::Variation)
	/// </summary>
	public class TimeValueValueVariationPoint : AutosarObject, ITimeValueValueVariationPoint
	{
		#region ----- Constructors -----

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeValueValueVariationPoint()
		: base()
		{
		}


		/// <summary>
		/// Constructor for cloning objects and restore the parent object.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public TimeValueValueVariationPoint(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		#endregion

		#region ----- Public Properties -----

		#region ----- BindingTime -----

		/// <summary>
		/// States the point in time at which a variation point has to be bound.
		/// (Type: <see cref="torneTec.DomainClasses.Autosar.V4xx.BindingTimeEnum"/>, initial: unset)
		/// </summary>
		public BindingTimeEnum BindingTime
		{
			get
			{
				// BindingTime is an enum, so it cannot hold null. HasBindingTime records whether a
				// value was assigned, and reading the property without one fails instead of
				// returning the enum's default.
				if (!HasBindingTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property \'TimeValueValueVariationPoint.BindingTime\' failed. A value must be assigned first.");
				}
				return this._bindingTime;
			}
			set
			{
				this._bindingTime = value;
				// Assigning any value, including the enum's default, marks the property as
				// present.
				this.HasBindingTime = true;
			}
		}

		/// <summary>
		/// Returns true, if optional property "BindingTime" is set, otherwise false.
		/// (Type: <see cref="System.Boolean"/>, initial: False)
		/// </summary>
		public bool HasBindingTime
		{
			get
			{
				return this._hasBindingTime;
			}
			set
			{
				// Setting this to false unsets BindingTime without changing the stored enum value.
				// The getter then throws again.
				this._hasBindingTime = value;
			}
		}

		#endregion

		#region ----- BlueprintValue -----

		/// <summary>
		/// Optional attribute defining the blueprint value for a container, sub container or parameter that
		/// overwrites the blueprint value of the corresponding container, sub container or parameter defined in
		/// container
		/// EcucModuleDef.containerDef, EcucParamConfContainerDef.subContainerDef or EcucAbstractParamDef.
		/// The values shall be of the type which is specific for the parameter referenced from
		/// subContainerDef or EcucAbstractParamDef.
		/// (Type: <see cref="System.String"/>, initial: (not set))
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}

		#endregion

		#region ----- Sd -----

		/// <summary>
		/// (Type: <see cref="System.String"/>, initial: (not set))
		/// </summary>
		public string Sd
		{
			get
			{
				return this._sd;
			}
			set
			{
				this._sd = value;
			}
		}

		#endregion

		#region ----- ShortLabel -----

		/// <summary>
		/// Optional attribute defining a short label for the formula which can be used for documentation
		/// generation and for application programming interface function argument naming.
		/// (Type: <see cref="System.String"/>, initial: (not set))
		/// </summary>
		public string ShortLabel
		{
			get
			{
				return this._shortLabel;
			}
			set
			{
				// A label that fails the identifier pattern is still stored. The failure is only
				// reported to the validator, under the nearest referrable ancestor's path.
				if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+"/.../", "ShortLabel", value, null));
				}
				this._shortLabel = value;
			}
		}

		#endregion

		#region ----- MixedContentItems -----

		/// <summary>
		/// (Type: <see cref="TimeValueValueVariationPointSubtypesEnum"/>, multiplicty: *.)
		/// </summary>
		public ITimeValueValueVariationPoint_MixedContentItemsCollection MixedContentItems
		{
			get
			{
				// The collection is created lazily on first access and owned by this object.
				// Callers always get the same instance and never null.
				if (this._mixedContentItems == null)
				{
					this._mixedContentItems = new TimeValueValueVariationPoint_MixedContentItemsCollection(this);
				}
				return this._mixedContentItems;
			}
		}

		#endregion

		#endregion

		#region ----- Public Methods -----

		#region Visitor Pattern

		/// <summary>
		/// Accepts a visitor and let it visit this object.
		/// </summary>
		/// <param name="visitor">The visitor which visits this object.</param>
		/// <param name="role">Current role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, so none of their items are visited.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before descending and restored afterwards. This way MaxLevel
			// limits how deep the items are visited, and sibling objects see the original level.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// An empty collection is not visited, so visitors see no MixedContentItems role
				// for it.
				if (0 < this.MixedContentItems.Count)
				{
					this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
				}
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region Reflection

		#region Type Descriptor

		/// <summary>
		/// Gets the meta-data TypeDescriptor&lt;T> of the concrete type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is built once on first access and cached in a static field.
					// The properties are all taken from the interface descriptors, so their
					// metadata is shared, not redefined here.
					_typeDescriptor = new TypeDescriptor(typeof(TimeValueValueVariationPoint));
					_typeDescriptor.XsdName = "TIME-VALUE-VALUE-VARIATION-POINT";
					_typeDescriptor.QualifiedName = "TimeValueValueVariationPoint";
					_typeDescriptor.Description = "This class represents the ability to express a formula for a numerical time value.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeValueValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]); // IAttributeValueVariationPoint, Variation
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]); // IAttributeValueVariationPoint, Variation
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]); // IAttributeValueVariationPoint, Variation
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]); // IAttributeValueVariationPoint, Variation
					_typeDescriptor.PropertyDescriptors.Add(ITimeValueValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]); // ITimeValueValueVariationPoint, Variation
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the TypeDescriptor&lt;T> of the actual type.
		/// </summary>
		/// <returns>Returns the TypeDescriptor&lt;T>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion


		/// <summary>
		/// Gets an optional property value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">
		/// True, if a property with the specified name was found, otherwise false.
		/// Thus, false indicates that the current object has no property with
		/// the specified name.
		/// </param>
		/// <returns>The property's value and "found=true", if property was found,
		/// otherwise "null" and "found=false".</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so any property names it handles take precedence over
			// the same names here.
			object basePropertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return basePropertyValue;
			}
			if (propertyName == "BindingTime")
			{
				found = true;
				// An unset BindingTime is reported as null, not by calling the getter, which would
				// throw.
				return (HasBindingTime) ? (object)this.BindingTime : null;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			if (propertyName == "Sd")
			{
				found = true;
				return Sd;
			}
			if (propertyName == "ShortLabel")
			{
				found = true;
				return ShortLabel;
			}
			if (propertyName == "MixedContentItems")
			{
				found = true;
				return this.MixedContentItems;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a property's value. Note: For property collections use the collections add and remove methods.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		/// <returns>True, if a property with the specified name was found, otherwise false.
		/// False indicates that the current object has no property with the specified name.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "BindingTime")
			{
				// Passing null unsets BindingTime, mirroring GetPropertyValue returning null when
				// it is unset.
				if (value == null)
				{
					this.HasBindingTime = false;
					return true;
				}
				this.BindingTime = (BindingTimeEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A non-string value becomes null through the as cast, which clears the property.
				this.BlueprintValue = (value as string);
				return true;
			}
			if (propertyName == "Sd")
			{
				this.Sd = (value as string);
				return true;
			}
			if (propertyName == "ShortLabel")
			{
				this.ShortLabel = (value as string);
				return true;
			}
			if (propertyName == "MixedContentItems")
			{
				// Existing items are removed first, so the given sequence replaces the
				// collection's contents.
				this.MixedContentItems.Clear();
				IEnumerator<ITimeValueValueVariationPoint_MixedContentItem> enumerator = (value as IEnumerable<ITimeValueValueVariationPoint_MixedContentItem>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ITimeValueValueVariationPoint_MixedContentItem element = enumerator.Current;
					this.MixedContentItems.Add(element);
				}
				return true;
			}
			return false;
		}

		#endregion

		#region Delete

		/// <summary>
		/// Deletes the given object (single or multiple objects).
		/// </summary>
		/// <param name="objectToBeDeleted">An object, a list or an array
		/// containing the object(s) to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A null argument is passed down, which asks the item to delete its own children.
				// The item itself is then flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true; 
			}
			// A null argument goes straight to the collection's own DeleteChild, as does an object
			// found in the collection. Any other object raises an exception after it has already
			// been flagged as deleted.
			if (objectToBeDeleted == null ||
				this.MixedContentItems.Contains(objectToBeDeleted as ITimeValueValueVariationPoint_MixedContentItem))
			{
				this.MixedContentItems.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region XML Import and Export

		/// <summary>
		/// Writes the attributes of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The writer used to write the XML.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			#region Attributes
			base.WriteAttributesAsXml(xmlWriter);
			// BindingTime is written only when it has been set, because its getter throws
			// otherwise.
			if (this.HasBindingTime)
			{
				xmlWriter.WriteStartAttribute("BINDING-TIME");
				// This is the inverse of the read mapping: underscores in the member name become
				// hyphens in the attribute value.
				xmlWriter.WriteString(this.BindingTime.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			// A null string means not set, and no attribute is written for it. An empty string is
			// written as an empty attribute.
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
			if (this.Sd != null)
			{
				xmlWriter.WriteStartAttribute("SD");
				xmlWriter.WriteString(this.Sd);
				xmlWriter.WriteEndAttribute();
			}
			if (this.ShortLabel != null)
			{
				xmlWriter.WriteStartAttribute("SHORT-LABEL");
				xmlWriter.WriteString(this.ShortLabel);
				xmlWriter.WriteEndAttribute();
			}
			#endregion
		}

		/// <summary>
		/// Writes the elements of the current object as XML.
		/// </summary>
		/// <param name="xmlWriter">The writer used to write the XML.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			#region Elements
			base.WriteElementsAsXml(xmlWriter);
			if (MixedContentItems.Count > 0)
			{
				// The collection is enumerated through its generic interface so that Current is
				// typed as a mixed content item for the type tests below.
				IEnumerator<ITimeValueValueVariationPoint_MixedContentItem> enumerator = ((IEnumerable<ITimeValueValueVariationPoint_MixedContentItem>)MixedContentItems).GetEnumerator();
				bool hasNext = enumerator.MoveNext();
				while (hasNext)
				{
					// Cleared before each pass so that the outer loop stops once a pass consumes
					// no item. This happens when the enumerator is exhausted and Current no longer
					// matches any of the three kinds.
					hasNext = false;
					// The write loop keeps the stored order of text and references, because the
					// formula is mixed content and its meaning depends on the sequence. Each inner
					// loop drains a run of one item kind. The outer loop repeats while any inner
					// loop advanced, so a text, ref, text sequence is written in three passes
					// through the inner loops.
					while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
					{
						ISwSystemconstSyscStringObjectRef swSysconsSyscStringObjectRef = (ISwSystemconstSyscStringObjectRef)enumerator.Current;
						// References go out as child elements in the standard namespace. Their own
						// attributes and content are written by the item itself between the start
						// and end tags.
						xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
						swSysconsSyscStringObjectRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISwSystemconstSyscObjectRef)
					{
						ISwSystemconstSyscObjectRef swSysconsSyscStringObjectRef = (ISwSystemconstSyscObjectRef)enumerator.Current;
						xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
						swSysconsSyscStringObjectRef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IStringObject)
					{
						IStringObject swSysconsSyscStringObjectRef = (IStringObject)enumerator.Current;
						// Text items are written as raw character content of the enclosing
						// element, not wrapped in an element. This lets the reader rebuild them
						// from Text nodes.
						xmlWriter.WriteString(swSysconsSyscStringObjectRef.Value);
						hasNext = enumerator.MoveNext();
					}
				}
			}
			#endregion

		}

		/// <summary>
		/// Reads the attributes of the current object from XML.
		/// Reads until the end of the attribute section and
		/// positions the reader at the next element.
		/// </summary>
		/// <param name="xmlReader">The reader used to read the XML.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			#region Attributes
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "BINDING-TIME")
			{
				BindingTimeEnum bindingTimeValue;
				// Enum member names use underscores where the file format uses hyphens. For
				// example, a value written as PRE-COMPILE-TIME in the file maps to a member named
				// PRE_COMPILE_TIME. If the text does not parse, the property stays unset and
				// TryParseEnum receives this object and the property name.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out bindingTimeValue, this, "BindingTime"))
				{
					this.BindingTime = bindingTimeValue;
				}
				// Each call handles the single attribute the reader is positioned on, so the
				// method returns once that attribute has been matched.
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "SD")
			{
				this.Sd = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "SHORT-LABEL")
			{
				this.ShortLabel = xmlReader.ReadContentAsString();
				return;
			}
			#endregion
		}

		/// <summary>
		/// Reads the elements of the current object from XML.
		/// Reads until the end of the current element and
		/// positions the reader at the next element.
		/// </summary>
		/// <param name="xmlReader">The reader used to read the XML.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			#region Elements
			base.ReadElementsFromXml(xmlReader);
			// The name is kept because the reader moves on. It is passed to the unexpected-node
			// handler and compared in the stop test.
			string localName = xmlReader.LocalName;
			// The depth is captured before the loop and used below to detect that the reader has
			// left this element's subtree.
			int parentDepth = xmlReader.Depth;
			// The reader loop runs until it reaches the closing tag of this element. It turns each
			// child reference element and each text node into one collection item, in document
			// order, which preserves the formula sequence for writing back.
			while (true)
			{
				if (xmlReader.NodeType== System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF")
				{
					((IXmlFormat)this.MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
					// After the item has consumed its own element, this Read moves past it to the
					// next sibling node.
					xmlReader.Read();
				}
				else if (xmlReader.NodeType== System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF")
				{
					((IXmlFormat)this.MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == System.Xml.XmlNodeType.Text)
				{
					// ReadContentAsString consumes the text node and advances the reader, so this
					// branch does not call Read itself.
					if (!xmlReader.IsEmptyElement)
					{
						this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString() ;
					}
				}
				else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement || xmlReader.LocalName == localName || xmlReader.Depth <= parentDepth)
				{
					break;
				}
				else
				{
					// Any other child node is handed to the shared handler, which is expected to
					// report it and move the reader on so that the loop makes progress.
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, localName);
				}
			}
			#endregion
		}

		#endregion

		#endregion

		#region ----- Private members -----

		#region ----- Fields -----

		private       BindingTimeEnum                          _bindingTime;
		private       bool                                     _hasBindingTime;
		private       string                                   _blueprintValue;
		private       string                                   _sd;
		private       string                                   _shortLabel;

		private       ITimeValueValueVariationPoint_MixedContentItemsCollection            _mixedContentItems;
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#endregion
	}

	/// <summary>
	/// Provides an ordered collection of "MixedContentItems".
	/// (<see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.TimeValueValueVariationPoint_MixedContentItemsCollection"/>)
	/// </summary>
	public class TimeValueValueVariationPoint_MixedContentItemsCollection: AutosarObjectCollection<ITimeValueValueVariationPoint_MixedContentItem>, ITimeValueValueVariationPoint_MixedContentItemsCollection
	{
		#region ----- Constructors -----

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TimeValueValueVariationPoint_MixedContentItemsCollection()
		{
		}

		/// <summary>
		/// Constructor for cloning objects or restore a parent object.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public TimeValueValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		#endregion

		#region ----- Public Methods -----

		#region Choice Subtypes

		/// <summary>
		/// Gets a choice subcollection restricted to objects of the specified type.
		/// </summary>
		/// <typeparam name="TSub">Type of the subcollection's elements.</typeparam>
		/// <returns>The new subcollection.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, ITimeValueValueVariationPoint_MixedContentItem
		{
			// The subcollection is built over this collection, restricted to items of type TSub.
			return new AutosarObjectChoiceSubcollection<TSub, ITimeValueValueVariationPoint_MixedContentItem>(this);
		}

		#endregion

		#region Add and AddNew

		/// <summary>
		/// Adds an object to the collection.
		/// </summary>
		/// <param name="item">object</param>
		public void Add(ITimeValueValueVariationPoint_MixedContentItem item)
		{
			base.Add(item);
			// Every item added is re-parented to this collection, which also moves items taken
			// from another owner. This happens after the base add.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object and adds it to the collection.
		/// </summary>
		/// <typeparam name="TT">
		/// Type of the new object. T must be an element of the type hierarchy of TimeValueValueVariationPointSubtypesEnum.
		/// </typeparam>
		/// <returns>The new object.</returns>
		public TT AddNew<TT>() where TT: class, ITimeValueValueVariationPoint_MixedContentItem
		{
			// The factory is called with a null parent. The parent link is then set by Add.
			TT result = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			this.Add(result);
			return result;
		}

		/// <summary>
		/// Creates a new SwSystemconstSyscStringObjectRef and adds it to the collection.
		/// </summary>
		/// <returns>The new SwSystemconstSyscStringObjectRef.</returns>
		public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
		{
			ISwSystemconstSyscStringObjectRef result = new SwSystemconstSyscStringObjectRef();
			this.Add(result);
			return result;
		}

		/// <summary>
		/// Creates a new SwSystemconstSyscObjectRef and adds it to the collection.
		/// </summary>
		/// <returns>The new SwSystemconstSyscObjectRef.</returns>
		public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
		{
			ISwSystemconstSyscObjectRef result = new SwSystemconstSyscObjectRef();
			this.Add(result);
			return result;
		}

		/// <summary>
		/// Creates a new StringObject and adds it to the collection.
		/// </summary>
		/// <returns>The new StringObject.</returns>
		public IStringObject AddNewStringObject()
		{
			IStringObject result = V4xxMain.Factory.CreateStringObject();
			this.Add(result);
			return result;
		}

		#endregion  // Add and AddNew

		#region Insert

		/// <summary>
		/// Inserts an item at the index of the list.
		/// </summary>
		/// <param name="index">
		/// The new item index. The element previously occupying this index will be shifted back.
		/// </param>
		/// <param name="item">the item to be added</param>
		public void Insert(int index, ITimeValueValueVariationPoint_MixedContentItem item)
		{
			base.Insert(index, item);
			// As with Add, the inserted item is re-parented to this collection.
			item.ParentElement = this;
		}

		#endregion

		#endregion

	}
}
