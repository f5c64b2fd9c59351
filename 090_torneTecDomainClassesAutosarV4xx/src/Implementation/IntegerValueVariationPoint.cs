/*
 * Models an integer attribute value variation point: an optional binding time, blueprint value, Sd
 * and short label, plus an ordered mixed content of system-constant references and text. The
 * scalar values are written and read as XML attributes, while the mixed content becomes child
 * elements interleaved with character data, and both reading and writing keep the item order.
 * Name-based property access tries the base class first. Visiting descends into the mixed content
 * only within the visitor's level limit. The content collection is created on demand with this
 * object as its parent.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents an attribute value variation point for Integer attributes. Note that this class might be used in the extended meta-model only.
	/// </summary>
	public class IntegerValueVariationPoint : AutosarObject, IAttributeValueVariationPoint, IFormulaExpression, IIntegerValueVariationPoint, IVariationPointProxy_ValueAccess
	{
		/// <summary>
		/// Meaningful only while _hasBindingTime is true; an enum has no null, so the flag records
		/// whether a value was assigned.
		/// </summary>
		private BindingTimeEnum _bindingTime;
		private bool _hasBindingTime;
		private string _blueprintValue;
		private string _sd;
		private string _shortLabel;
		private IIntegerValueVariationPoint_MixedContentItemsCollection _mixedContentItems;
		private static ITypeDescriptor _typeDescriptor;

		public IntegerValueVariationPoint()
		{
		}

		public IntegerValueVariationPoint(IAutosarObjectBase parent) : base(parent)
		{
		}

		public BindingTimeEnum BindingTime
		{
			get
			{
				// Reading before any assignment throws instead of returning the enum's default.
				if (!HasBindingTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'IntegerValueVariationPoint.BindingTime' failed. A value must be assigned first.");
				}
				return _bindingTime;
			}
			set
			{
				 _bindingTime = value;
				// Any assignment marks the value as present; it is cleared only by setting
				// HasBindingTime to false.
				HasBindingTime = true;
			}
		}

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

		public string ShortLabel
		{
			get
			{
				return _shortLabel;
			}
			set
			{
				// A failed identifier check submits a pattern-constraint message, but the label is
				// still stored.
				if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
						"ShortLabel", value));
				}
				 _shortLabel = value;
			}
		}

		public IIntegerValueVariationPoint_MixedContentItemsCollection MixedContentItems
		{
			get
			{
				// Created on first read, so even a Count check creates an empty collection owned
				// by this object.
				if(_mixedContentItems == null)
					_mixedContentItems = new IntegerValueVariationPoint_MixedContentItemsCollection(this);
				return _mixedContentItems;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role=null)
		{
			if(IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised before the children and restored after, bounding depth: with
			// CurrentLevel 0 and MaxLevel 0 the level becomes 1 and the items are skipped, while
			// MaxLevel 1 lets them be visited.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel && MixedContentItems.Count > 0)
			{
				MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
			}
			visitor.CurrentLevel--;
		}

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and shared by all instances; the property descriptors
				// are taken from the interface helpers.
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IntegerValueVariationPoint));
					_typeDescriptor.XsdName = "INTEGER-VALUE-VARIATION-POINT";
					_typeDescriptor.QualifiedName = "IntegerValueVariationPoint";
					_typeDescriptor.Description = "This class represents an attribute value variation point for Integer attributes. Note that this class might be used in the extended meta-model only.";	
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIntegerValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
					_typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
					_typeDescriptor.PropertyDescriptors.Add(IIntegerValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
				}
				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;
			result = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return result;
			if (propertyName == "BindingTime")
			{
				found = true;
				// An unset binding time is reported as found with a null result instead of letting
				// the getter throw.
				if (HasBindingTime)
				{
					return BindingTime;
				}
				return null;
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
				return MixedContentItems;
			}
			found = false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "BindingTime")
			{
				// Null clears the flag, which is how a caller unsets the optional binding time;
				// any other value must be a BindingTimeEnum or the cast throws.
				if(value == null)
				{
					HasBindingTime = false;
					return true;
				}
				BindingTime = (BindingTimeEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as string;
				return true;
			}
			if (propertyName == "Sd")
			{
				Sd = value as string;
				return true;
			}
			if (propertyName == "ShortLabel")
			{
				ShortLabel = value as string;
				return true;
			}
			if (propertyName == "MixedContentItems")
			{
				// Replaces the whole content: the collection is emptied, then each element of the
				// given sequence is added in order, which also sets its parent to the collection.
				MixedContentItems.Clear();
				IEnumerator<IIntegerValueVariationPoint_MixedContentItem> enumerator = (value as IEnumerable<IIntegerValueVariationPoint_MixedContentItem>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IIntegerValueVariationPoint_MixedContentItem element = enumerator.Current;
					MixedContentItems.Add(element);
				}
				return true;
			}
			return false;
		}
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null object first has its own children removed via DeleteChild(null) and is
			// flagged as deleted; a null argument is passed on to the collection unchanged.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || MixedContentItems.Contains(objectToBeDeleted as IIntegerValueVariationPoint_MixedContentItem))
			{
				MixedContentItems.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// Optional attributes are written only when set: by the flag for BindingTime, by
			// non-null for the strings.
			if (HasBindingTime)
			{
				xmlWriter.WriteStartAttribute("BINDING-TIME");
				// Enum member names use underscores where the XML value uses hyphens, so each "_"
				// becomes "-"; ReadAttributesFromXml reverses this.
				xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
			if (Sd != null)
			{
				xmlWriter.WriteStartAttribute("SD");
				xmlWriter.WriteString(Sd);
				xmlWriter.WriteEndAttribute();
			}
			if (ShortLabel != null)
			{
				xmlWriter.WriteStartAttribute("SHORT-LABEL");
				xmlWriter.WriteString(ShortLabel);
				xmlWriter.WriteEndAttribute();
			}
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (MixedContentItems.Count > 0)
			{
				IEnumerator<IIntegerValueVariationPoint_MixedContentItem> enumerator = MixedContentItems.GetEnumerator();
				// The outer loop makes passes over the sequence; each pass writes a run of string
				// references, then a run of references, then a run of text, and repeats while an
				// inner loop advanced. For items text, ref, text, the first pass finds two empty
				// runs and writes the first text, and the second pass writes the ref and then the
				// second text, so document order is kept.
				bool hasNext = enumerator.MoveNext();
				while (hasNext)
				{
					hasNext = false;
					while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
					{
						ISwSystemconstSyscStringObjectRef element = (ISwSystemconstSyscStringObjectRef)enumerator.Current;
						// Each reference is wrapped in an element in the AR namespace and writes
						// its own content inside it.
						xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)element).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is ISwSystemconstSyscObjectRef)
					{
						ISwSystemconstSyscObjectRef element = (ISwSystemconstSyscObjectRef)enumerator.Current;
						xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)element).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					while (enumerator.Current is IStringObject)
					{
						IStringObject element = (IStringObject)enumerator.Current;
						// Text items become plain character data, escaped by the writer, placed
						// directly between the reference elements.
						xmlWriter.WriteString(element.Value);
						hasNext = enumerator.MoveNext();
					}
				}
			}
		}
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Matches the attribute the reader is positioned on; names not listed here are
			// ignored.
			if (xmlReader.LocalName == "BINDING-TIME")
			{
				BindingTimeEnum parsedValue;
				// Hyphens are turned back into underscores before parsing; if parsing fails,
				// BindingTime keeps its previous state.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "BindingTime"))
				{
					BindingTime = parsedValue;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "SD")
			{
				Sd = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "SHORT-LABEL")
			{
				ShortLabel = xmlReader.ReadContentAsString();
				return;
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The element's own name and depth mark where its content ends.
			string elementName = xmlReader.LocalName;
			int parentDepth = xmlReader.Depth;
			for(;;)
			{
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF")
				{
					((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
					// Read then advances so the next pass sees the node that follows the
					// reference.
					xmlReader.Read();
					continue;
				}
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF")
				{
					((IXmlFormat)MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader);
					xmlReader.Read();
					continue;
				}
				// ReadContentAsString consumes the text and moves the reader on, so no extra Read
				// is needed; the text becomes a new string item in its place between the
				// references.
				if (xmlReader.NodeType == XmlNodeType.Text)
				{
					if(xmlReader.IsEmptyElement == false)
					{
						MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
					}
					continue;
				}
				// The content ends at an end tag, at a node with the element's own name, or at a
				// node no deeper than the element itself.
				if (xmlReader.NodeType == XmlNodeType.EndElement || xmlReader.LocalName == elementName || xmlReader.Depth <= parentDepth)
				{
					break;
				}
				XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, elementName);
			}
		}
	}
}
