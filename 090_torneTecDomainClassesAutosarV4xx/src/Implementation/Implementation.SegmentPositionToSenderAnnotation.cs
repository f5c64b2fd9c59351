/*
 * Models two AUTOSAR elements, a segment position and a sender annotation, plus a list type for
 * segment positions. Each class keeps its values in private fields. Every optional enum is paired
 * with a has-flag, and its getter throws while that flag is false. Some string values are checked
 * against integer or boolean facets; a failure is reported to the validator, but the value is
 * stored anyway. The same values can be reached by name through GetPropertyValue and
 * SetPropertyValue, where the base class answers first, and are described by a static type
 * descriptor built on first use. WriteElementsAsXml and ReadElementsFromXml handle child elements
 * in one fixed order after the base class, and the collection makes itself the parent of items
 * passed to its Add and Insert.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class SegmentPosition

	/// <summary>
	/// Implementation of '<see cref="ISegmentPosition"/>'.<br/>
	/// <br/>
	/// The StaticPart and the DynamicPart can be separated in multiple segments within the multiplexed PDU. The ISignalIPdus are copied bit by bit into the MultiplexedIPdu. If the space of the first segment is 5 bits large than the first 5 bits of the ISignalIPdu are copied into this first segment and so on.
	/// </summary>
	public class SegmentPosition
		: global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject
		, global::torneTec.DomainClasses.Autosar.V4xx.ISegmentPosition
	{
		#region Fields

		/// <summary>
		/// The stored enum is meaningful only while _hasSegmentByteOrder is true. Clearing that
		/// flag leaves the last value in this field, but the getter no longer returns it.
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum _segmentByteOrder;
		private bool _hasSegmentByteOrder;
		/// <summary>
		/// Kept as text rather than a number, so a value that fails the integer check can still be
		/// held and written back unchanged.
		/// </summary>
		private global::System.String _segmentLength;
		private global::System.String _segmentPositionProperty;
		/// <summary>
		/// Static, so one descriptor is built on first use and then shared by every SegmentPosition
		/// instance.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion


		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public SegmentPosition()
		{
		}

		/// <summary>
		/// Constructor taking a parent reference.
		/// </summary>
		/// <param name="parent">Reference to parent object.</param>
		public SegmentPosition(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// <see cref="ISegmentPosition.SegmentByteOrder"/>.
		///
		/// Getter throws an exception if accessed without assigning a value. Setter sets value availability to true.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum SegmentByteOrder
		{
			get
			{
				// An unset optional enum cannot be read through this getter. GetPropertyValue and
				// WriteElementsAsXml test HasSegmentByteOrder first to avoid the exception.
				if (!HasSegmentByteOrder)
				{
					throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'SegmentPosition.SegmentByteOrder' failed. A value must be assigned first.");
				}
				return _segmentByteOrder;
			}
			set
			{
				_segmentByteOrder = value;
				// Assigning any value, including the enum's default, marks it as set. The only way
				// back to unset is HasSegmentByteOrder = false, which SetPropertyValue does when
				// given null.
				HasSegmentByteOrder = true;
			}
		}

		/// <summary>
		/// <see cref="ISegmentPosition.HasSegmentByteOrder"/>.
		/// </summary>
		public bool HasSegmentByteOrder

		{
			get
			{
				return _hasSegmentByteOrder;
			}
			set
			{
				_hasSegmentByteOrder = value;
			}
		}

		/// <summary>
		/// <see cref="ISegmentPosition.SegmentLength"/>.
		/// </summary>
		public global::System.String SegmentLength

		{
			get
			{
				return _segmentLength;
			}
			set
			{
				// A value that fails the integer format check is reported to the validator but is
				// still stored, so invalid text survives a round-trip. The message path is built
				// from the nearest referrable ancestor. Without a referrable ancestor the path is
				// just "/.../".
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + @"/.../", "SegmentLength", value));
				}

				_segmentLength = value;
			}
		}

		/// <summary>
		/// <see cref="ISegmentPosition.SegmentPositionProperty"/>.
		/// </summary>
		public global::System.String SegmentPositionProperty

		{
			get
			{
				return _segmentPositionProperty;
			}
			set
			{
				// As with SegmentLength, a value that fails the integer check is reported and then
				// stored anyway. Without a referrable ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + @"/.../", "SegmentPositionProperty", value));
				}

				_segmentPositionProperty = value;
			}
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>.
		/// </summary>
		/// <param name="visitor">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>.
		/// </param>
		/// <param name="role">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>.
		/// </param>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, global::System.String role = null)
		{
			// Deleted objects are skipped by visitors. SegmentPosition holds no child objects, so
			// unlike SenderAnnotation it leaves the visitor level unchanged.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}

		#endregion

		#region Type descriptor

		/// <summary>
		/// <see cref="ISegmentPosition.TypeDescriptor"/>.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Filled in on the first access only; later calls return the same object with its
				// interface and property descriptors already added.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SegmentPosition));
					_typeDescriptor.XsdName = "SEGMENT-POSITION";
					_typeDescriptor.QualifiedName = "SegmentPosition";
					_typeDescriptor.Description = @"The StaticPart and the DynamicPart can be separated in multiple segments within the multiplexed PDU. The ISignalIPdus are copied bit by bit into the MultiplexedIPdu. If the space of the first segment is 5 bits large than the first 5 bits of the ISignalIPdu are copied into this first segment and so on.";
					_typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISegmentPositionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Each descriptor is looked up by property name in the interface helper's
					// table. These keys are the same strings used in the switch cases of
					// GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(ISegmentPositionHelper.TypeDescriptor.PropertyDescriptors["SegmentByteOrder"]);
					_typeDescriptor.PropertyDescriptors.Add(ISegmentPositionHelper.TypeDescriptor.PropertyDescriptors["SegmentLength"]);
					_typeDescriptor.PropertyDescriptors.Add(ISegmentPositionHelper.TypeDescriptor.PropertyDescriptors["SegmentPositionProperty"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetTypeDescriptor"/>.
		/// </summary>
		/// <returns>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetTypeDescriptor"/>.
		/// </returns>
		public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IObject Members

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </summary>
		/// <param name="propertyName">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </param>
		/// <param name="found">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </param>
		/// <returns>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </returns>
		public override global::System.Object GetPropertyValue(global::System.String propertyName, ref global::System.Boolean found)
		{
			// The base class gets the first chance, so a name it recognizes is answered there and
			// never reaches the switch below.
			global::System.Object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}

			switch (propertyName)
			{
				case "SegmentByteOrder":
				{
					found = true;
					// found is true even when the value is unset. This lets callers tell a known
					// property with no value (null, found true) from an unknown name (null, found
					// false).
					if (HasSegmentByteOrder)
					{
						return SegmentByteOrder;
					}

					return null;
				}
				case "SegmentLength":
				{
					found = true;
					return SegmentLength;
				}
				case "SegmentPositionProperty":
				{
					found = true;
					return SegmentPositionProperty;
				}
				default:
				{
					// Names unknown both to the base class and here end with found false and a
					// null result.
					found = false;
					return null;
				}
			}
		}

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </summary>
		/// <param name="propertyName">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </param>
		/// <param name="value">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </param>
		/// <returns>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </returns>
		public override global::System.Boolean SetPropertyValue(global::System.String propertyName, global::System.Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "SegmentByteOrder":
				{
					// Null is how the optional enum is cleared through this interface. Any other
					// value is unboxed to ByteOrderEnum, so a boxed value of an unrelated type,
					// such as a string, makes the cast throw InvalidCastException.
					if (value == null)
					{
						HasSegmentByteOrder = false;
						return true;
					}

					SegmentByteOrder = ((global::torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum)(value));
					return true;
				}
				case "SegmentLength":
				{
					// The as-cast turns a non-string value into null, so such a value clears
					// SegmentLength. It still passes through the setter and its integer check.
					SegmentLength = value as global::System.String;
					return true;
				}
				case "SegmentPositionProperty":
				{
					// Same handling as SegmentLength: a non-string value becomes null and goes
					// through the setter's integer check.
					SegmentPositionProperty = value as global::System.String;
					return true;
				}
				default:
				{
					return false;
				}
			}
		}
		#endregion

		#region Deserialisation support
		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.WriteElementsAsXml"/>.
		/// </summary>
		/// <param name="xmlWriter">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.WriteElementsAsXml"/>.
		/// </param>
		public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Elements are written in a fixed order after whatever the base class writes.
			// ReadElementsFromXml expects them in this same order.
			if (HasSegmentByteOrder)
			{
				xmlWriter.WriteStartElement("SEGMENT-BYTE-ORDER", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum member name become hyphens in the XML text; for example,
				// a member named A_B is written as A-B. Reading reverses this mapping.
				xmlWriter.WriteString(SegmentByteOrder.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			// A null string means absent and writes no element. An empty string is still written,
			// as an empty element.
			if (_segmentLength != null)
			{
				xmlWriter.WriteStartElement("SEGMENT-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SegmentLength);
				xmlWriter.WriteEndElement();
			}

			if (_segmentPositionProperty != null)
			{
				xmlWriter.WriteStartElement("SEGMENT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SegmentPositionProperty);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.ReadElementsFromXml"/>.
		/// </summary>
		/// <param name="xmlReader">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.ReadElementsFromXml"/>.
		/// </param>
		public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
		{
			// Reading is strictly sequential. Each block consumes its element only if the reader
			// is currently on it, so an element that appears out of this order is left unread by
			// this method.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-BYTE-ORDER")
			{
				// An empty element such as <SEGMENT-BYTE-ORDER/> sets nothing; only the final Read
				// runs, stepping past it.
				if (xmlReader.IsEmptyElement != true)
				{
					// Moves from the start tag onto its text content. ReadContentAsString below
					// then leaves the reader on the end tag.
					xmlReader.Read();
					global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENT-BYTE-ORDER");

					global::torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum parsedValue;
					// Hyphens are turned back into underscores before parsing. If parsing fails,
					// SegmentByteOrder is not assigned and keeps its previous state, which is
					// unset for a new object.
					if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<global::torneTec.DomainClasses.Autosar.V4xx.ByteOrderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "SegmentByteOrder"))
					{
						SegmentByteOrder = parsedValue;
					}
				}

				// Steps past the end tag, or past an empty element, so the next block sees the
				// following sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-LENGTH")
			{
				if (xmlReader.IsEmptyElement != true)
				{
					xmlReader.Read();
					global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENT-LENGTH");

					// The text goes through the property setter, so a non-integer value is
					// reported to the validator and still stored.
					SegmentLength = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITION")
			{
				if (xmlReader.IsEmptyElement != true)
				{
					xmlReader.Read();
					global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEGMENT-POSITION");

					// Like SEGMENT-LENGTH, the text is stored through the setter, which reports a
					// non-integer value without rejecting it.
					SegmentPositionProperty = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}
		}
		#endregion
	}

	#endregion

	#region Collection class SegmentPositionCollection

	/// <summary>
	/// Collection class for '<see cref="ISegmentPosition"/>'.
	/// </summary>
	public class SegmentPositionCollection
		: global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISegmentPosition>
		, global::torneTec.DomainClasses.Autosar.V4xx.ISegmentPositionCollection
	{
		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public SegmentPositionCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor taking a parent reference.
		/// </summary>
		/// <param name="parent">Reference to parent object.</param>
		public SegmentPositionCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}


		#endregion

		#region Collection methods

		/// <summary>
		/// <see cref="global::System.Collections.Generic.ICollection{T}.Add"/>.
		/// </summary>
		/// <param name="item">
		/// <see cref="global::System.Collections.Generic.ICollection{T}.Add"/>.
		/// </param>
		public new void Add(ISegmentPosition item)
		{
			// The item is added by the base list first and then given this collection as its
			// ParentElement. Its parent is the collection itself, not the object that owns the
			// collection.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// <see cref="ISegmentPositionCollection.AddNew"/>.
		/// </summary>
		/// <returns>
		/// <see cref="ISegmentPositionCollection.AddNew"/>.
		/// </returns>
		public new ISegmentPosition AddNew()
		{
			// Creates the item through the factory and then goes through Add, so it also gets its
			// parent set. The new, empty item is returned for the caller to fill.
			ISegmentPosition newItem = V4xxMain.Factory.CreateSegmentPosition();
			Add(newItem);
			return newItem;
		}

		/// <summary>
		/// <see cref="global::System.Collections.Generic.IList{T}.Insert"/>.
		/// </summary>
		/// <param name="index">
		/// <see cref="global::System.Collections.Generic.IList{T}.Insert"/>.
		/// </param>
		/// <param name="item">
		/// <see cref="global::System.Collections.Generic.IList{T}.Insert"/>.
		/// </param>
		public new void Insert(int index, ISegmentPosition item)
		{
			// Same order as Add: the base list places the item at index first, and then the item
			// is parented to this collection.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
	}
	#endregion

	#region Class SenderAnnotation

	/// <summary>
	/// Implementation of '<see cref="ISenderAnnotation"/>'.<br/>
	/// <br/>
	/// Annotation of a sender port, specifying properties of data elements that dont affect communication or generation of the RTE.
	/// </summary>
	public class SenderAnnotation
		: global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject
		, global::torneTec.DomainClasses.Autosar.V4xx.ISenderAnnotation
	{
		#region Fields

		/// <summary>
		/// Label and AnnotationText are owned children. Their setters make this object their
		/// parent, and DeleteChild can detach them.
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageLongName _label;

		private global::System.String _annotationOrigin;

		private global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock _annotationText;

		private global::System.String _computed;

		/// <summary>
		/// Created lazily by the DataElementRef getter. There is no setter, so once created, the
		/// reference object is kept and only its contents change.
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeObjectRef _dataElementRef;

		/// <summary>
		/// LimitKind and ProcessingKind follow the same pattern as SegmentByteOrder: each enum
		/// field is meaningful only while its flag is true.
		/// </summary>
		private global::torneTec.DomainClasses.Autosar.V4xx.DataLimitKindEnum _limitKind;
		private bool _hasLimitKind;

		private global::torneTec.DomainClasses.Autosar.V4xx.ProcessingKindEnum _processingKind;
		private bool _hasProcessingKind;

		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion


		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public SenderAnnotation()
		{
		}

		/// <summary>
		/// Constructor taking a parent reference.
		/// </summary>
		/// <param name="parent">Reference to parent object.</param>
		public SenderAnnotation(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// <see cref="IGeneralAnnotation.Label"/>.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageLongName Label

		{
			get
			{
				return _label;
			}
			set
			{
				_label = value;
				// A null value just clears the field. The previous Label, if any, is not detached
				// here and keeps its ParentElement.
				if (value != null) value.ParentElement = this;
			}
		}

		/// <summary>
		/// <see cref="IGeneralAnnotation.AnnotationOrigin"/>.
		/// </summary>
		public global::System.String AnnotationOrigin

		{
			get
			{
				return _annotationOrigin;
			}
			set
			{
				// Free text with no format check, unlike Computed.
				_annotationOrigin = value;
			}
		}

		/// <summary>
		/// <see cref="IGeneralAnnotation.AnnotationText"/>.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock AnnotationText

		{
			get
			{
				return _annotationText;
			}
			set
			{
				_annotationText = value;
				// As with Label, a replaced AnnotationText is not detached; only the new value is
				// parented to this object.
				if (value != null) value.ParentElement = this;
			}
		}

		/// <summary>
		/// <see cref="ISenderReceiverAnnotation.Computed"/>.
		/// </summary>
		public global::System.String Computed

		{
			get
			{
				return _computed;
			}
			set
			{
				// Checked against boolean facets rather than integer ones. A failing value is
				// reported to the validator, with a path built from the nearest referrable
				// ancestor, and is stored anyway.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, global::torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + @"/.../", "Computed", value));
				}

				_computed = value;
			}
		}

		/// <summary>
		/// <see cref="ISenderReceiverAnnotation.DataElementRef"/>.
		///
		/// Getter creates the referenced object if not already set. Setter not provided as property is readonly.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IVariableDataPrototypeObjectRef DataElementRef
		{
			get
			{
				// The first access creates an empty reference parented to this object. Reading the
				// property, visiting and writing XML therefore all create it, and the getter never
				// returns null.
				if (_dataElementRef == null)
				{
					_dataElementRef = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.VariableDataPrototypeObjectRef(this);
				}

				return _dataElementRef;
			}
		}

		/// <summary>
		/// <see cref="ISenderReceiverAnnotation.LimitKind"/>.
		///
		/// Getter throws an exception if accessed without assigning a value. Setter sets value availability to true.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.DataLimitKindEnum LimitKind
		{
			get
			{
				if (!HasLimitKind)
				{
					// Read HasLimitKind first, as GetPropertyValue and WriteElementsAsXml do, to
					// avoid this exception.
					throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'SenderAnnotation.LimitKind' failed. A value must be assigned first.");
				}
				return _limitKind;
			}
			set
			{
				_limitKind = value;
				// Any assignment marks the value as set. Only HasLimitKind = false, or
				// SetPropertyValue with null, unsets it.
				HasLimitKind = true;
			}
		}

		/// <summary>
		/// <see cref="ISenderReceiverAnnotation.HasLimitKind"/>.
		/// </summary>
		public bool HasLimitKind

		{
			get
			{
				return _hasLimitKind;
			}
			set
			{
				_hasLimitKind = value;
			}
		}

		/// <summary>
		/// <see cref="ISenderReceiverAnnotation.ProcessingKind"/>.
		///
		/// Getter throws an exception if accessed without assigning a value. Setter sets value availability to true.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.ProcessingKindEnum ProcessingKind
		{
			get
			{
				if (!HasProcessingKind)
				{
					// Read HasProcessingKind first, as GetPropertyValue and WriteElementsAsXml do,
					// to avoid this exception.
					throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'SenderAnnotation.ProcessingKind' failed. A value must be assigned first.");
				}
				return _processingKind;
			}
			set
			{
				_processingKind = value;
				// Any assignment marks the value as set. Only HasProcessingKind = false, or
				// SetPropertyValue with null, unsets it.
				HasProcessingKind = true;
			}
		}

		/// <summary>
		/// <see cref="ISenderReceiverAnnotation.HasProcessingKind"/>.
		/// </summary>
		public bool HasProcessingKind

		{
			get
			{
				return _hasProcessingKind;
			}
			set
			{
				_hasProcessingKind = value;
			}
		}

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.this[string]"/>.
		/// </summary>
		/// <param name="shortName">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.this[string]"/>.
		/// </param>
		/// <returns>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject.this[string]"/>.
		/// </returns>
		public override global::torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[global::System.String shortName]
		{
			get
			{
				// Short-name lookup goes into AnnotationText only; Label and DataElementRef are
				// not searched. Without AnnotationText, every name gives null.
				if (AnnotationText != null)
				{
					return AnnotationText[shortName];
				}
				return null;
			}
		}
		#endregion

		#region Create methods

		/// <summary>
		/// <see cref="IGeneralAnnotation.CreateLabel"/>.
		/// </summary>
		/// <returns>
		/// <see cref="IGeneralAnnotation.CreateLabel"/>.
		/// </returns>
		public global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageLongName CreateLabel()
		{
			// Replaces any existing Label with a new, empty one from the factory. The setter makes
			// this object its parent.
			Label = V4xxMain.Factory.CreateMultilanguageLongName();
			return Label;
		}

		/// <summary>
		/// <see cref="IGeneralAnnotation.CreateAnnotationText"/>.
		/// </summary>
		/// <returns>
		/// <see cref="IGeneralAnnotation.CreateAnnotationText"/>.
		/// </returns>
		public global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock CreateAnnotationText()
		{
			// Replaces any existing AnnotationText with a new, empty one. The setter makes this
			// object its parent.
			AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
			return AnnotationText;
		}
		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>.
		/// </summary>
		/// <param name="visitor">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>.
		/// </param>
		/// <param name="role">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.AcceptVisitor"/>.
		/// </param>
		public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, global::System.String role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			// This object is visited before its children. The level is then raised so that its
			// children are counted one level deeper.
			visitor.Visit(this, role);

			// Example: with MaxLevel 1 and this object visited at CurrentLevel 0, the level
			// becomes 1 and the children are visited. With MaxLevel 0, the level becomes 1,
			// exceeds the limit, and no child is visited.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel && Label != null)
			{
				Label.AcceptVisitor(visitor, "Label");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && AnnotationText != null)
			{
				AnnotationText.AcceptVisitor(visitor, "AnnotationText");
			}

			// Reading DataElementRef here creates the reference object if it did not exist. The
			// null test therefore passes, and the reference is visited whenever the level allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DataElementRef != null)
			{
				DataElementRef.AcceptVisitor(visitor, "DataElementRef");
			}

			// Restores the level the visitor had on entry, undoing the increment above.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type descriptor

		/// <summary>
		/// <see cref="ISenderAnnotation.TypeDescriptor"/>.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built once on first access and shared by all instances, with seven property
					// descriptors taken from two interface helpers.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SenderAnnotation));
					_typeDescriptor.XsdName = "SENDER-ANNOTATION";
					_typeDescriptor.QualifiedName = "SenderAnnotation";
					_typeDescriptor.Description = @"Annotation of a sender port, specifying properties of data elements that dont affect communication or generation of the RTE.";
					_typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderAnnotationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Label, AnnotationOrigin and AnnotationText come from the general annotation
					// helper; the other four come from the sender-receiver annotation helper.
					_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
					_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
					_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["Computed"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["LimitKind"]);
					_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["ProcessingKind"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetTypeDescriptor"/>.
		/// </summary>
		/// <returns>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetTypeDescriptor"/>.
		/// </returns>
		public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IObject Members

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </summary>
		/// <param name="propertyName">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </param>
		/// <param name="found">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </param>
		/// <returns>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.GetPropertyValue"/>.
		/// </returns>
		public override global::System.Object GetPropertyValue(global::System.String propertyName, ref global::System.Boolean found)
		{
			// The base class gets the first chance, so names it knows never reach the switch
			// below.
			global::System.Object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}

			switch (propertyName)
			{
				case "Label":
				{
					found = true;
					return Label;
				}
				case "AnnotationOrigin":
				{
					found = true;
					return AnnotationOrigin;
				}
				case "AnnotationText":
				{
					found = true;
					return AnnotationText;
				}
				case "Computed":
				{
					found = true;
					return Computed;
				}
				case "DataElementRef":
				{
					found = true;
					// Asking for DataElementRef by name also creates the reference object if
					// needed, so the result is never null.
					return DataElementRef;
				}
				case "LimitKind":
				{
					found = true;
					// found stays true when LimitKind is unset, and the result is null instead of
					// the getter's exception.
					if (HasLimitKind)
					{
						return LimitKind;
					}

					return null;
				}
				case "ProcessingKind":
				{
					found = true;
					// found stays true when ProcessingKind is unset, and the result is null
					// instead of the getter's exception.
					if (HasProcessingKind)
					{
						return ProcessingKind;
					}

					return null;
				}
				default:
				{
					found = false;
					return null;
				}
			}
		}

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </summary>
		/// <param name="propertyName">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </param>
		/// <param name="value">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </param>
		/// <returns>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.SetPropertyValue"/>.
		/// </returns>
		public override global::System.Boolean SetPropertyValue(global::System.String propertyName, global::System.Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "Label":
				{
					// A value that is not an IMultilanguageLongName becomes null and clears Label.
					Label = value as global::torneTec.DomainClasses.Autosar.V4xx.IMultilanguageLongName;
					return true;
				}
				case "AnnotationOrigin":
				{
					AnnotationOrigin = value as global::System.String;
					return true;
				}
				case "AnnotationText":
				{
					// A value that is not an IDocumentationBlock becomes null and clears
					// AnnotationText.
					AnnotationText = value as global::torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock;
					return true;
				}
				case "Computed":
				{
					Computed = value as global::System.String;
					return true;
				}
				case "DataElementRef":
				{
					// The reference object cannot be swapped by name; the object created by the
					// getter is the only one this class uses.
					throw new global::torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SenderAnnotation.DataElementRef' is readonly.");
				}
				case "LimitKind":
				{
					// Null clears the flag. Any other value is unboxed to DataLimitKindEnum, and a
					// boxed value of an unrelated type makes the cast throw.
					if (value == null)
					{
						HasLimitKind = false;
						return true;
					}

					LimitKind = ((global::torneTec.DomainClasses.Autosar.V4xx.DataLimitKindEnum)(value));
					return true;
				}
				case "ProcessingKind":
				{
					// Null clears the flag. Any other value is unboxed to ProcessingKindEnum, and
					// a boxed value of an unrelated type makes the cast throw.
					if (value == null)
					{
						HasProcessingKind = false;
						return true;
					}

					ProcessingKind = ((global::torneTec.DomainClasses.Autosar.V4xx.ProcessingKindEnum)(value));
					return true;
				}
				default:
				{
					return false;
				}
			}
		}
		#endregion

		#region Child management methods
		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.DeleteChild"/>.
		/// </summary>
		/// <param name="objectToBeDeleted">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.DeleteChild"/>.
		/// </param>
		public override void DeleteChild(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// For a non-null target, its own children are removed first through DeleteChild(null),
			// and then it is marked deleted. A later AcceptVisitor on it returns at once.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Null means remove all: Label is cleared without returning, and the next check clears
			// AnnotationText too. A matching Label returns right after it is cleared.
			if (objectToBeDeleted == null || Label == objectToBeDeleted)
			{
				Label = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || AnnotationText == objectToBeDeleted)
			{
				AnnotationText = null;
				return;
			}

			// Reached only for a non-null object that is neither Label nor AnnotationText. The
			// object has already been marked deleted by this point.
			throw new global::System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Deserialisation support
		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.WriteElementsAsXml"/>.
		/// </summary>
		/// <param name="xmlWriter">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.WriteElementsAsXml"/>.
		/// </param>
		public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Each present child is wrapped in its own element and writes its content itself, in
			// the same order the reader expects.
			if (Label != null)
			{
				xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
				Label.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// A null string means absent and writes no element; an empty string is still written.
			if (_annotationOrigin != null)
			{
				xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AnnotationOrigin);
				xmlWriter.WriteEndElement();
			}

			if (AnnotationText != null)
			{
				xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.ArNamespaceUrl);
				AnnotationText.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_computed != null)
			{
				xmlWriter.WriteStartElement("COMPUTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Computed);
				xmlWriter.WriteEndElement();
			}

			// The reference is written only once it has a non-empty TargetPath. The getter creates
			// it if needed, so an untouched reference produces no DATA-ELEMENT-REF element.
			if (DataElementRef != null && !global::System.String.IsNullOrEmpty(DataElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				DataElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (HasLimitKind)
			{
				xmlWriter.WriteStartElement("LIMIT-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Written with ToString as is, without the underscore-to-hyphen mapping used for
				// SegmentByteOrder. The reader also parses this text unchanged.
				xmlWriter.WriteString(LimitKind.ToString());
				xmlWriter.WriteEndElement();
			}

			if (HasProcessingKind)
			{
				xmlWriter.WriteStartElement("PROCESSING-KIND", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ProcessingKind.ToString());
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.ReadElementsFromXml"/>.
		/// </summary>
		/// <param name="xmlReader">
		/// <see cref="global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.ReadElementsFromXml"/>.
		/// </param>
		public override void ReadElementsFromXml(global::System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Same sequential pattern as SegmentPosition: each element is consumed only when the
			// reader is on it, in the order that WriteElementsAsXml emits.
			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LABEL")
			{
				// CreateLabel already assigns Label and parents it. The new object parses the
				// LABEL element itself, and the following Read moves on.
				Label = CreateLabel();
				Label.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
			{
				if (xmlReader.IsEmptyElement != true)
				{
					xmlReader.Read();
					global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");

					AnnotationOrigin = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
			{
				// Any AnnotationText set before reading is replaced by a fresh object, which then
				// parses the element.
				AnnotationText = CreateAnnotationText();
				AnnotationText.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPUTED")
			{
				if (xmlReader.IsEmptyElement != true)
				{
					xmlReader.Read();
					global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPUTED");

					// Stored through the setter, so a value that fails the boolean check is
					// reported and kept.
					Computed = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
			{

				// The getter creates the reference object on demand, so no explicit creation is
				// needed before it parses the element.
				DataElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIMIT-KIND")
			{
				if (xmlReader.IsEmptyElement != true)
				{
					xmlReader.Read();
					global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "LIMIT-KIND");

					global::torneTec.DomainClasses.Autosar.V4xx.DataLimitKindEnum parsedValue;
					// No hyphen mapping is applied here. If parsing fails, LimitKind is not
					// assigned and keeps its previous state.
					if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<global::torneTec.DomainClasses.Autosar.V4xx.DataLimitKindEnum>(xmlReader.ReadContentAsString(), out parsedValue, this, "LimitKind"))
					{
						LimitKind = parsedValue;
					}
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == global::System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESSING-KIND")
			{
				if (xmlReader.IsEmptyElement != true)
				{
					xmlReader.Read();
					global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROCESSING-KIND");

					global::torneTec.DomainClasses.Autosar.V4xx.ProcessingKindEnum parsedValue;
					// No hyphen mapping is applied here either. A failed parse leaves
					// ProcessingKind in its previous state, which is unset for a new object.
					if (global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<global::torneTec.DomainClasses.Autosar.V4xx.ProcessingKindEnum>(xmlReader.ReadContentAsString(), out parsedValue, this, "ProcessingKind"))
					{
						ProcessingKind = parsedValue;
					}
				}

				xmlReader.Read();
			}
		}
		#endregion
	}

	#endregion
}
