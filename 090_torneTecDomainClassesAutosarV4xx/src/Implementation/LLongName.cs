/*
 * Holds one language's long name as an ordered list of mixed content items: plain text runs mixed
 * with TT, E, SUP, SUB and IE inline elements, plus a language attribute and an optional blueprint
 * value. ReadAttributesFromXml is called per attribute, and ReadElementsFromXml appends items in
 * document order until the wrapper element ends. WriteAttributesAsXml and WriteElementsAsXml emit
 * the same shape back, keeping item order. Every member reaches the items through the lazily
 * created MixedContentItems collection. Named property access always asks the base class first.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// MixedContentForLongNames in one particular language. The language is denoted in the attribute l.
	/// </summary>
	public class LLongName : AutosarObject, ILLongName
	{
		/// <summary>
		/// Stays FOR_ALL until an L attribute is read or the property is set.
		/// </summary>
		private LEnum _l = LEnum.FOR_ALL;
		private String _blueprintValue;
		private ILLongName_MixedContentItemsCollection _mixedContentItems;
		/// <summary>
		/// Static, so one descriptor is shared by every instance; it is built on the first
		/// TypeDescriptor access.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public LLongName()
		{
		}

		public LLongName(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// The text of the mixed content items, or null if an item is not plain text.
		/// </summary>
		public String ValueAsString {
			get {
				// Starts from an empty string, so an empty item list yields "" rather than null.
				string result = string.Empty;
				// Concatenates text items in order, e.g. "Brake " and "Pedal" give "Brake Pedal";
				// one TT item anywhere makes the whole result null.
				foreach (ILLongName_MixedContentItem item in MixedContentItems)
				{
					if (item is IStringObject)
					{
						result += (item as IStringObject).Value;
					}
					else
					{
						return null;
					}
				}
				return result;
			}
			set {
				// Reuses a lone text item in place; any other mix, e.g. [text, E, text], is
				// replaced by a single text item holding the value.
				if (MixedContentItems.Count == 1 && MixedContentItems[0] is StringObject)
				{
					// Assigns only when the text actually changes.
					if ((MixedContentItems[0] as IStringObject).Value != value)
					{
						(MixedContentItems[0] as IStringObject).Value = value;
					}
				}
				else
				{
					MixedContentItems.Clear();
					MixedContentItems.AddNewStringObject().Value = value;
				}
			}
		}
	
		///<inherit-doc cref="ILanguageSpecific.L"/>
		public LEnum L  { 
			get {	return _l; }
			set {	_l = value; }
		}
		
		///<inherit-doc cref="ILLongName.BlueprintValue"/>
		public String BlueprintValue  { 
			get {	return _blueprintValue; }
			set {	_blueprintValue = value; }
		}
		
		
		///<inherit-doc cref="ILLongName.MixedContentItems"/>
		public ILLongName_MixedContentItemsCollection MixedContentItems {
			get { 
				// Created on first use with this object as owner, so callers never see a null
				// collection.
				if (_mixedContentItems == null) {
					_mixedContentItems = new LLongName_MixedContentItemsCollection(this);
				}
				return _mixedContentItems;
			}
		}
	
		/// <summary>
		/// Call the Visit method of visitor for the current object.
		/// Let the elements of this object also accept the visitor.
		/// </summary>
		///<inherit-doc cref="IAutosarObject.AcceptVisitor"/>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and everything under them are skipped.
			if (this.IsDeleted)	return;
			visitor.Visit(this, role);
	

			// Depth is raised before children are visited so MaxLevel limits recursion; the
			// decrement below restores it for siblings.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (MixedContentItems.Count > 0) ((IAutosarObjectBase)MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
			}

			visitor.CurrentLevel--;
		}
	




		///<inherit-doc cref="IAutosarObject.GetTypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
		{
			get {
				if (_typeDescriptor == null)
				{
					// Runs once; later calls return the cached descriptor.
					_typeDescriptor = new TypeDescriptor(typeof(LLongName));
					_typeDescriptor.XsdName = @"L-LONG-NAME";
					_typeDescriptor.QualifiedName = @"LLongName";
					_typeDescriptor.Description = @"MixedContentForLongNames in one particular language. The language is denoted in the attribute l.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILLongNameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors come from the interface helpers by the same names that
					// GetPropertyValue and SetPropertyValue match.
					_typeDescriptor.PropertyDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor.PropertyDescriptors["L"]);
					_typeDescriptor.PropertyDescriptors.Add(ILLongNameHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
					_typeDescriptor.PropertyDescriptors.Add(ILLongNameHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
				}
			return _typeDescriptor;
			}
		}

		///<inherit-doc cref="IAutosarObject.GetTypeDescriptor"/>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		
		///<inherit-doc cref="IAutosarObject.GetPropertyValue"/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// Base properties win; found tells a matched property whose value is null apart from
			// an unknown name.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			if (propertyName == "L")
			{
				found = true;
				return L;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			if (propertyName == "MixedContentItems") 
			{
				found = true;
				return MixedContentItems;
			}
			found = false;
			return null;
		}
		
		///<inherit-doc cref="IAutosarObject.SetPropertyValue"/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "L")
			{
				// Unboxing cast: a value that is not a boxed LEnum throws.
				L = (LEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as String;
				return true;
			}
			if (propertyName == "MixedContentItems")
			{
				// The list is emptied first, then refilled from the given sequence in its order.
				MixedContentItems.Clear();
				foreach(ILLongName_MixedContentItem item in value as IEnumerable<ILLongName_MixedContentItem>)
				{
					MixedContentItems.Add(item);
				}
				return true;
			}
			return false;
		}

		///<inherit-doc cref="IAutosarObject.DeleteChild"/>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted!=null)
			{
				// Passing null asks the child to delete all of its own children before it is
				// marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument means delete every item, and the request is passed on to the
			// collection.
			if ((objectToBeDeleted == null) || MixedContentItems.Contains(objectToBeDeleted as ILLongName_MixedContentItem))
			{
				((IAutosarObjectBase)MixedContentItems).DeleteChild(objectToBeDeleted);
				return;
			}
			
			// Objects that are not items of this long name are rejected.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		///<inherit-doc cref="IXmlFormat.WriteAttributesAsXml"/>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute(@"L");
			// Underscores in the enum name become hyphens, e.g. FOR_ALL is written as FOR-ALL;
			// reading reverses this.
			xmlWriter.WriteString(L.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();    			
			// The attribute is omitted entirely when no blueprint value is set.
			if (BlueprintValue != null)
			{
			xmlWriter.WriteStartAttribute(@"BLUEPRINT-VALUE");
			xmlWriter.WriteString(BlueprintValue);
			xmlWriter.WriteEndAttribute();
			}
		}

		///<inherit-doc cref="IXmlFormat.WriteElementsAsXml"/>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (MixedContentItems.Count > 0)
			{
				IEnumerator<ILLongName_MixedContentItem> enumItem = MixedContentItems.GetEnumerator();
				// Each matched branch advances the enumerator; an item matching none of the types
				// leaves the flag false, which ends the loop there.
				bool mustNotReadNextValue = enumItem.MoveNext();
				while (mustNotReadNextValue)
				{
					mustNotReadNextValue = false;
					// Checks run in a fixed order, so an item realizing several of these
					// interfaces is written under the first one that matches.
					if (typeof(ITt).IsInstanceOfType(enumItem.Current))
					{
						ITt value = (ITt)(object)enumItem.Current;
						xmlWriter.WriteStartElement("TT", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						mustNotReadNextValue = enumItem.MoveNext();
					}
					else if (typeof(IEmphasisText).IsInstanceOfType(enumItem.Current))
					{
						IEmphasisText value = (IEmphasisText)(object)enumItem.Current;
						xmlWriter.WriteStartElement("E", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						mustNotReadNextValue = enumItem.MoveNext();
					}
					else if (typeof(ISupscriptSupObject).IsInstanceOfType(enumItem.Current))
					{
						ISupscriptSupObject value = (ISupscriptSupObject)(object)enumItem.Current;
						xmlWriter.WriteStartElement("SUP", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						mustNotReadNextValue = enumItem.MoveNext();
					}
					else if (typeof(ISupscriptSubObject).IsInstanceOfType(enumItem.Current))
					{
						ISupscriptSubObject value = (ISupscriptSubObject)(object)enumItem.Current;
						xmlWriter.WriteStartElement("SUB", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						mustNotReadNextValue = enumItem.MoveNext();
					}
					else if (typeof(IIndexEntry).IsInstanceOfType(enumItem.Current))
					{
						IIndexEntry value = (IIndexEntry)(object)enumItem.Current;
						xmlWriter.WriteStartElement("IE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						mustNotReadNextValue = enumItem.MoveNext();
					}
					else if (typeof(IStringObject).IsInstanceOfType(enumItem.Current))
					{
						IStringObject value = (IStringObject)(object)enumItem.Current;

						// Plain text goes out as a bare text node between the inline elements,
						// keeping the mixed order.
						xmlWriter.WriteString(value.Value);
						mustNotReadNextValue = enumItem.MoveNext();
					}
				}
			}
		}

		///<inherit-doc cref="IXmlFormat.ReadAttributesAsXml"/>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
					
			// The reader sits on one attribute per call; names other than L and BLUEPRINT-VALUE
			// are left to the base class.
			if (xmlReader.LocalName == @"L")
			{
				LEnum value;
				// Hyphens are turned back into underscores before parsing; if parsing fails, L
				// keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<LEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "L"))
				{
					L = value;
				}

				return;
			}
			if (xmlReader.LocalName == @"BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}




		///<inherit-doc cref="IXmlFormat.ReadElementsAsXml"/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Name and depth of the wrapper are kept so the loop can tell when it has left the
			// wrapper's content.
			string wrapperElementName = xmlReader.LocalName;
			int wrapperElementDepth = xmlReader.Depth;

			while (true)
			{
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TT")
				{
					((IXmlFormat)MixedContentItems.AddNewTt()).ReadFromXml(xmlReader);
					// Moves the reader on after the item has read itself, so the loop examines the
					// next node.
					xmlReader.Read();
				}
				else
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E")
				{
					((IXmlFormat)MixedContentItems.AddNewEmphasisText()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUP")
				{
					((IXmlFormat)MixedContentItems.AddNewSupscriptSupObject()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB")
				{
					((IXmlFormat)MixedContentItems.AddNewSupscriptSubObject()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
				if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IE")
				{
					((IXmlFormat)MixedContentItems.AddNewIndexEntry()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else
				if (xmlReader.NodeType == XmlNodeType.Text)
				{
					// ReadContentAsString consumes the text and moves the reader past it, so this
					// branch needs no extra Read.
					if (!xmlReader.IsEmptyElement)
					{MixedContentItems.AddNewStringObject().Value	= xmlReader.ReadContentAsString();}
				}
				else
				if (xmlReader.NodeType == XmlNodeType.EndElement)
				{
					// Any end element stops reading, normally the wrapper's own end tag.
					break;
				}
				else
				if (xmlReader.LocalName == wrapperElementName)
				{
					// A node named like the wrapper also ends the loop.
					break;
				}
				else
				if (wrapperElementDepth >= xmlReader.Depth)
				{
					// Reaching the wrapper's depth or shallower means its content is finished.
					break;
				}
				else
				{
					// Comments, processing instructions and unknown elements go to the shared
					// unexpected-node handler with this object and the wrapper name.
					XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, wrapperElementName);
				}
			}
		}		
		
			
	}
}
