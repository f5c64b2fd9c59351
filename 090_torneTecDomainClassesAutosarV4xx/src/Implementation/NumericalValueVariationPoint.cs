using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic; 
using System.Xml; 

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents an attribute value variation point for Numerical attributes. Note that this class might be used in the extended meta-model only.
	/// </summary>
	[CLSCompliant(false)]
	public class NumericalValueVariationPoint
	: AutosarObject
	, IComparable
	, IXmlFormat
	, INumericalValueVariationPoint
	{

		private BindingTimeEnum _bindingTime;
		private bool _hasBindingTime;
		private string _blueprintValue;
		private string _sd;
		private string _shortLabel;
		/// <summary>
		/// Holds plain text pieces and system constant references in document order; the order is
		/// what both the string form and the XML export rebuild, so items must not be resorted.
		/// </summary>
		private INumericalValueVariationPoint_MixedContentItemsCollection _mixedContentItems;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// This property contains the mixed content of the associated XML element <c>NUMERICAL-VALUE-VARIATION-POINT</c> and all its children as one string.
		/// </summary>
		public string MixedContentAsString
		{
			get
			{
				// Only string items and object references add anything here; any other item kind
				// is skipped and leaves no trace in the result.
				string result = string.Empty;

				foreach (INumericalValueVariationPoint_MixedContentItem item in MixedContentItems)
				{
                    if (item is StringObject)
                    {
						result += (item as StringObject).Value;
					}
					else if (item is IAutosarObjectRef)
                    {
						// A reference shows as its target path in brackets, so text "4+" followed
						// by a reference to "/A/B" gives "4+[ref:/A/B]".
						result += "[ref:" + (item as IAutosarObjectRef).TargetPath + "]";
					}
				}

				return result;
			}
		}

		// compares this instance to another object
		/// <summary>
		/// Compares this instance from another object. This implementation compares the instance versus another <c>NumericalValueVariationPoint</c> object. Comparison is based on the <see cref="MixedContentAsString"/> property (without considering the child objects) and on the object identifier.
		/// </summary>
		/// <param name="obj">The object to compare this instance with.</param>
		/// <returns>Less than zero - This instance precedes <c>obj</c> in the sort order. Zero - This instance occurs in the same position in the sort order as <c>obj</c>. Greater than zero - This instance follows <c>obj</c> in the sort order.</returns>
		/// <exception cref="ArgumentException"><c>obj</c> is not the same type as this instance.</exception>
		public override int CompareTo(object obj)
		{
			// The cast goes through the interface, so any implementation of it can be compared
			// here, not only this class.
			INumericalValueVariationPoint otherNew11 = obj as INumericalValueVariationPoint;
			if (otherNew11 == null)
			{
				if (obj == null) // default is to 'obj is null -> return 1'
                {
					return 1;
				}
				else // obj is of type different from current class
				{
					return base.CompareTo(obj); // this results in an exception (as expected)
				}
			}

			string mixedContent = MixedContentAsString;
			string mixedContent2 = otherNew11.MixedContentAsString;

			// The numeric comparison runs only when both sides hold non-blank content; if it finds
			// them equal, the decision falls through to the base comparison below.
			if (!string.IsNullOrWhiteSpace(mixedContent) && !string.IsNullOrWhiteSpace(mixedContent2))
			{
				int newSort = DomainClassHelpers.NumericalValueCompareTo(mixedContent, mixedContent2);
				if (newSort != 0)
				{
					return newSort;
				}
			}
            else
            {
                // Blank content sorts before any non-blank content: this instance ranks higher
                // when only its own side is non-blank, lower when only the other side is.
                if (! string.IsNullOrWhiteSpace(mixedContent))
                {
					return 1;
				}
				else if (!string.IsNullOrWhiteSpace(mixedContent2))
				{
					return -1;
				}
			}

			// Reached when both sides are blank or the numeric comparison is a tie, so the base
			// comparison decides and equal content alone never gives zero.
			return base.CompareTo(obj);
		}

		/// <summary>
		/// This is the empty standard constructor. This class represents an attribute value variation point for Numerical attributes. Note that this class might be used in the extended meta-model only.
		/// </summary>
		public NumericalValueVariationPoint()
			: base()
		{
		}

		/// <summary>
		/// This constructor is used to create a NumericalValueVariationPoint and to set the parent object to the newly created instance. The new object will be added in the child collection automatically by the parent at exactly this point in the data instance.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public NumericalValueVariationPoint(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// This property states at which point in time the variation will resolved at the latest. The variation point contract between the referencing element and the resolving element may define for each value of BindingTimeEnum which cardinality of the MixedContentItems is expected.
		/// </summary>
		public BindingTimeEnum BindingTime
		{
			get
			{
				// BindingTime is optional, so reading it before a value is assigned throws instead
				// of returning the enum default.
				if (!HasBindingTime)
				{
					throw (new AutosarPropertyValueNotSetException("Getter for optional property 'NumericalValueVariationPoint.BindingTime' failed. A value must be assigned first."));
				}
				return _bindingTime;
			}
			set
			{
				_bindingTime = value;
				// Assigning any value, the default member included, marks the property as set;
				// clearing is done only through HasBindingTime.
				HasBindingTime = true;
			}
		}

		/// <summary>
		/// Checks if the property value was set.
		/// </summary>
		/// <value><c>true</c> if the property value was set, <c>false</c> otherwise.</value>
		public bool HasBindingTime
		{
			get
			{
				return _hasBindingTime;
			}
			set
			{
				_hasBindingTime = value;
			}
		}

		/// <summary>
		/// This property specifies the representation within a blueprint.
		/// </summary>
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}

		/// <summary>
		/// This property represents what is alternatively written as ‘SYSC’. However, ‘SYSC’ is a ReservedWord and it is an invalid XML item name. Therefore ‘SD’ is used instead.
		/// </summary>
		public string Sd
		{
			get
			{
				return _sd;
			}
			set
			{
				_sd = value;
			}
		}

		/// <summary>
		/// This property contains a string representation of a label that shall be used in variant handling tools to identify the element (instead of using the element name in the file). In particular, this attribute shall be used when the element is part of an enumeration; see <c>[combine] (3)</c>.
		/// </summary>
		public string ShortLabel
		{
			get
			{
				return _shortLabel;
			}
			set
			{
				// A value that breaks the identifier pattern is reported to the validator but
				// still stored below, so reading from a file never loses it.
				if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
                {
					// The message path comes from the nearest referrable ancestor; without one
					// it is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value));
				}

				_shortLabel = value;
			}
		}

		/// <summary>
		/// This property contains an unlimited number of SystemConstants or characters that logically represent the value of a aggregated NumericalValue.
		/// </summary>
		public INumericalValueVariationPoint_MixedContentItemsCollection MixedContentItems
		{
			get
			{
				// The collection is created on first access, so this getter never returns null and
				// later code can count it without a null check.
				if (_mixedContentItems == null)
				{
					_mixedContentItems = new NumericalValueVariationPoint_MixedContentItemsCollection(this);
				}

				return _mixedContentItems;
			}
		}

		/// <summary>Calls the <c>Visit</c> methode of a visitor object.</summary>
		/// <param name="visitor">The visitor calling the methode.</param>
		/// <param name="role">Can be used for additional information on the relationship between the visited element and its parent (e.g. the name of the containing reference). May be <c>undeclared</c>.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped together with their children, and the visitor is not
			// called for them.
			if (IsDeleted)
			{
				// do nothing
				return;
			}

			visitor.Visit(this, role);

			// The level is raised before the children and lowered after them, so MaxLevel limits
			// how deep the visit goes; both steps must stay paired.
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (MixedContentItems.Count > 0)
				{
					((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
				}
			}

			visitor.CurrentLevel--;
		}

		/// <summary>The static type descriptor for this class.</summary>
		[CLSCompliant(false)]
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and then shared; the check and the assignment are not guarded, so two
				// threads arriving first may each build one.
				if (_typeDescriptor == null)

				{
					_typeDescriptor = new TypeDescriptor(typeof(NumericalValueVariationPoint))

					{

						XsdName = "NUMERICAL-VALUE-VARIATION-POINT"

						, QualifiedName = "NumericalValueVariationPoint"

						, Description = "This class represents an attribute value variation point for Numerical attributes. Note that this class might be used in the extended meta-model only."

						, BaseTypeDescriptor = AutosarObject.TypeDescriptor

						, LifeCycleStatus = "valid"

					};

					// Entries are added in a fixed order, interfaces first and then properties
					// taken from the interface descriptors by name.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractNumericalVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>Gets the type descriptor for this object.</summary>
		/// <returns>The type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Gets the value for the requested property.</summary>
		/// <param name="propertyName">The name of the requested property.</param>
		/// <param name="found"><c>false</c> if no property with the given name exists. <c>true</c> if a value for the property could be found.</param>
		/// <returns>The value for the property of the not determinable type <c>undeclared</c>.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object foundObject = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return foundObject;
			}

			if (propertyName == "BindingTime")
			{
				// A known but unset optional property counts as found and gives null, which is
				// different from an unknown name.
				found = true;
				if (HasBindingTime)
				{
					return BindingTime;
				}
				// return null if property is optional and has not been set
				return null;
			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			else if (propertyName == "Sd")
			{
				found = true;
				return Sd;
			}
			else if (propertyName == "ShortLabel")
			{
				found = true;
				return ShortLabel;
			}
			else if (propertyName == "MixedContentItems")
			{
				found = true;
				return MixedContentItems;
			}

			found = false;
			return null;
		}

		/// <summary>Sets the value for the requested property.</summary>
		/// <param name="propertyName">The name of the requested property.</param>
		/// <param name="value">The value of the property of the not determinable type <c>undeclared</c>.</param>
		/// <returns><c>false</c> if an unknown property name has been supplied, <c>true</c> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "BindingTime")
			{
				// Null clears the optional property; any other value must be a BindingTimeEnum or
				// the cast throws.
				if (value == null)
				{
					HasBindingTime = false;
					return true;
				}
				BindingTime = (BindingTimeEnum)value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				// A value that is not a string is stored as null, which also stops the attribute
				// from being written.
				BlueprintValue = value as string;
				return true;
			}
			else if (propertyName == "Sd")
			{
				Sd = value as string;
				return true;
			}
			else if (propertyName == "ShortLabel")
			{
				ShortLabel = value as string;
				return true;
			}
			else if (propertyName == "MixedContentItems")
			{
				// The items are cleared before the new ones are added, so a value that is null or
				// not the item sequence throws only after the old content is gone.
				MixedContentItems.Clear();
				IEnumerator<INumericalValueVariationPoint_MixedContentItem> iter01 = (value as IEnumerable<INumericalValueVariationPoint_MixedContentItem>).GetEnumerator();
				while (iter01.MoveNext())
				{
					INumericalValueVariationPoint_MixedContentItem item = iter01.Current;
					MixedContentItems.Add(item);
				}
				return true;
			}

			return false;
		}

		/// <summary>May be used to delete an Object without knowing the details of the parent - child structure.</summary>
		/// <param name="objectToBeDeleted">The Object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child is asked to remove its own children first, then it is marked deleted
				// before the membership check, so it stays marked even when the exception below is
				// thrown.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument is passed on to the collection unchanged.
			if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as INumericalValueVariationPoint_MixedContentItem))
			{
				((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>Exports the attributes of this objects and all of its attribute referenced objects.</summary>
		/// <param name="xmlWriter">The XML writer to save the AUTOSAR file with.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			if (HasBindingTime)
			{
				xmlWriter.WriteStartAttribute("BINDING-TIME"); // no namespace definition for attributes
				// Enum member names use underscores where the XML values use hyphens; the read
				// side applies the opposite replacement.
				xmlWriter.WriteString((BindingTime.ToString()).Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			// Null string properties write no attribute at all; an empty string still writes an
			// empty attribute.
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE"); // no namespace definition for attributes
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}

			if (Sd != null)
			{
				xmlWriter.WriteStartAttribute("SD"); // no namespace definition for attributes
				xmlWriter.WriteString(Sd);
				xmlWriter.WriteEndAttribute();
			}

			if (ShortLabel != null)
			{
				xmlWriter.WriteStartAttribute("SHORT-LABEL"); // no namespace definition for attributes
				xmlWriter.WriteString(ShortLabel);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>Exports the XML elements of this objects and all of its child objects.</summary>
		/// <param name="xmlWriter">The XML writer to save the AUTOSAR file with.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Export child elements of auto generated collections.
			if (MixedContentItems.Count > 0)
			{
				// The inner loops run in a fixed kind order, each covering a run of items; the
				// outer loop repeats while any inner loop advanced, so mixed orders such as text,
				// reference, text are written in order.
				IEnumerator<INumericalValueVariationPoint_MixedContentItem> iter = MixedContentItems.GetEnumerator();
				bool flag = iter.MoveNext();
				while (flag)
				{
					// If no inner loop matches the current item, the flag stays false and the
					// export stops there, so an item of any other kind ends the export for the
					// items after it.
					flag = false;
					while (iter.Current is ISwSystemconstSyscStringObjectRef)
					{
						ISwSystemconstSyscStringObjectRef myelem01 = (ISwSystemconstSyscStringObjectRef)iter.Current;
						xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)myelem01).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = iter.MoveNext();
					}
					while (iter.Current is ISwSystemconstSyscObjectRef)
					{
						ISwSystemconstSyscObjectRef myelem02 = (ISwSystemconstSyscObjectRef)iter.Current;
						xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)myelem02).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						flag = iter.MoveNext();
					}
					while (iter.Current is IStringObject)
					{
						IStringObject stringItem = (IStringObject)iter.Current;
						// Text is written as a raw text node between the reference elements, which
						// makes the element mixed content.
						xmlWriter.WriteString(stringItem.Value);
						flag = iter.MoveNext();
					}
				}
			}
		}

		/// <summary>Imports the attributes of the current XML element.</summary>
		/// <param name="xmlReader">The XML reader loading an AUTOSAR file structure.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "BINDING-TIME")
			{
				// A value that does not parse leaves BindingTime unset; the helper receives this
				// object and the property name, so it can report the failure.
				if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out BindingTimeEnum value, this, "BindingTime"))
				{
					BindingTime = value;
				}
				// Each call handles one attribute, the one the reader is on; unknown names are
				// ignored here.
				return;
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			else if (xmlReader.LocalName == "SD")
			{
				Sd = xmlReader.ReadContentAsString();
				return;
			}
			else if (xmlReader.LocalName == "SHORT-LABEL")
			{
				ShortLabel = xmlReader.ReadContentAsString();
				return;
			}
		}

		/// <summary>Imports the XML elements of the current XML element and all of its child elements.</summary>
		/// <param name="xmlReader">The XML reader loading an AUTOSAR file structure.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The element's name and depth are recorded so the loop can tell when it has come back
			// to this element's own end.
			string myName = xmlReader.LocalName;
			int myDepth = xmlReader.Depth;

			while (true)
			{
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF")
				{
					((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
					// The reader is moved past the end of the reference element so the next step
					// starts on the following sibling or text.
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF")
				{
					((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Text)
				{
					// Text nodes are never empty elements, so this check always passes;
					// ReadContentAsString moves the reader forward, so the loop still advances.
					if (!xmlReader.IsEmptyElement)
					{
						MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
					}
				}
				else if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == myName || xmlReader.Depth <= myDepth)
				{
					// we are finished in case of end element, already parsed nested content of this element or because the end tag has been reached
					break;
				}
				else
				{
					// the element is not known, so process it as documentation element
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, myName);
				}
			}
		}
	}
}
