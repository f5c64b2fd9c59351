/*
 * Models one table cell: optional enum alignments, free-form string attributes and an ordered
 * collection of mixed block content, with conversion to and from XML. Each optional enum pairs a
 * value field with a Has flag; its getter throws until it is assigned, while the generic
 * GetPropertyValue/SetPropertyValue pair maps the unset state to and from null. Reading handles
 * one attribute per ReadAttributesFromXml call and then consumes consecutive known child elements,
 * appending each one to ChoiceItems through a typed AddNew method. Writing emits only set
 * attributes, then the content items in collection order, with each element name chosen by the
 * item's runtime interface. Type metadata is built once on first access and shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="Entry" />
	/// </summary>
	public class Entry : AutosarObject, IEntry
	{
		#region Private variables

		/// <summary>
		/// Meaningful only while _hasAlign is true; the getter hides this value otherwise.
		/// </summary>
		private AlignEnum _align;
		private bool _hasAlign;
		private string _bgcolor;
		private string _colname;
		private string _colsep;
		private string _morerows;
		private string _nameend;
		private string _namest;
		private string _rotate;
		private string _rowsep;
		private string _spanname;
		private ValignEnum _valign;
		private bool _hasValign;
		/// <summary>
		/// Created on first use by the ChoiceItems getter, so other code should go through the
		/// property rather than read this field directly.
		/// </summary>
		private IEntry_ChoiceItemsCollection _choiceItems;
		/// <summary>
		/// Static, so one descriptor is shared by every Entry; it is filled in by the first read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructor(s)

		/// <summary>
		/// Default constructor
		/// </summary>
		public Entry()
		{
		}

		/// <summary>
		/// Extension constructor
		/// </summary>
		/// <param name="parent">Parent for this object.</param>
		public Entry(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region IEntry Members

		/// <summary>
		/// Getter/Setter for <see cref="Align" />
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Property <see cref="Align" /> must be assigned first.
		/// </exception>
		public AlignEnum Align
		{
			get
			{
				// Throws instead of returning a default, so callers must test HasAlign first, as
				// GetPropertyValue and WriteAttributesAsXml do.
				if (!HasAlign)
				{
					throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'Entry.Align' failed. A value must be assigned first.");
				}
				return _align;
			}
			set
			{
				_align = value;
				// Assigning any value, including the enum's default, marks the property as set.
				HasAlign = true;
			}
		}

		/// <summary>
		/// Indicates wheather <see cref="Align" /> has been assigned. Resets the variable, if set to <c>false</c>.
		/// </summary>
		public bool HasAlign
		{
			get
			{
				return _hasAlign;
			}
			set
			{
				// Only the flag changes; _align keeps its old value, which reappears if the flag
				// is later set back to true.
				_hasAlign = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Bgcolor" />
		/// </summary>
		public string Bgcolor
		{
			get
			{
				return _bgcolor;
			}
			set
			{
				_bgcolor = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Colname" />
		/// </summary>
		public string Colname
		{
			get
			{
				return _colname;
			}
			set
			{
				_colname = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Colsep" />
		/// </summary>
		public string Colsep
		{
			get
			{
				return _colsep;
			}
			set
			{
				// A separator that fails the pattern check is reported to the validator but is
				// still stored, so invalid input can be loaded and shown rather than dropped. The
				// message path is built from the nearest referrable ancestor. Without a
				// referrable ancestor the path is just "/.../".
				if (!value.CheckTableSeparatorStringFacets()) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Colsep", value));
				_colsep = value;

			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Morerows" />
		/// </summary>
		public string Morerows
		{
			get
			{
				return _morerows;
			}
			set
			{
				_morerows = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Nameend" />
		/// </summary>
		public string Nameend
		{
			get
			{
				return _nameend;
			}
			set
			{
				_nameend = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Namest" />
		/// </summary>
		public string Namest
		{
			get
			{
				return _namest;
			}
			set
			{
				_namest = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Rotate" />
		/// </summary>
		public string Rotate
		{
			get
			{
				return _rotate;
			}
			set
			{
				_rotate = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Rowsep" />
		/// </summary>
		public string Rowsep
		{
			get
			{
				return _rowsep;
			}
			set
			{
				// Reported under the name "Rowsep" so the validator message names this attribute;
				// as with Colsep, a failing value is still stored.
				if (!value.CheckTableSeparatorStringFacets()) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Rowsep", value));
				_rowsep = value;

			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Spanname" />
		/// </summary>
		public string Spanname
		{
			get
			{
				return _spanname;
			}
			set
			{
				_spanname = value;
			}
		}

		/// <summary>
		/// Getter/Setter for <see cref="Valign" />
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">Property <see cref="Valign" /> must be assigned first.
		/// </exception>
		public ValignEnum Valign
		{
			get
			{
				// Same rule as Align: read HasValign before this getter, or catch the exception.
				if (!HasValign)
				{
					throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'Entry.Valign' failed. A value must be assigned first.");
				}
				return _valign;
			}
			set
			{
				_valign = value;
				HasValign = true;
			}
		}

		/// <summary>
		/// Indicates wheather <see cref="Valign" /> has been assigned. Resets the variable, if set to <c>false</c>.
		/// </summary>
		public bool HasValign
		{
			get
			{
				return _hasValign;
			}
			set
			{
				// Clearing the flag leaves _valign unchanged.
				_hasValign = value;
			}
		}

		/// <summary>
		/// Gets <see cref="T:Entry_ChoiceItemsCollection" />
		/// </summary>
		public IEntry_ChoiceItemsCollection ChoiceItems
		{
			get
			{
				// Lazy creation passes this entry as the collection's owner; every path in this
				// class reaches the collection through this getter, so none of them sees null.
				if (_choiceItems == null)
				{
					_choiceItems = new Entry_ChoiceItemsCollection(this);
				}
				return _choiceItems;
			}
		}
		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Gets a child element of this instance using its short name
		/// </summary>
		/// <param name="shortName">Value for searched child's <see cref="Foundation.IAutosarReferrableObject.ShortName" />
		/// property.</param>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Short-name lookup searches only the content items; the string attributes are
				// never matched.
				return ChoiceItems[shortName];
			}
		}
		#endregion

		#region IVisitable Members

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">
		/// The visitor.
		/// </param>
		/// <param name="role">
		/// The role (same as ParentRole).
		/// </param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted entry is skipped together with all of its content.
			if (IsDeleted) return;
			visitor.Visit(this, role);
			// The level is raised before the children and lowered afterwards, so depth stays
			// relative to the tree. For example, a visitor that arrives with CurrentLevel 0 and
			// MaxLevel 0 visits this entry, moves to level 1 and skips the children.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are not visited, so a visitor sees no "ChoiceItems" role for a
				// cell without content.
				if (ChoiceItems.Count > 0) ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region IAutosarObject implementation

		/// <summary>
		/// With this the type of the current object can get retrieved
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once; later calls return the same instance. Property descriptors are
				// looked up by name in the interface descriptor, so these strings must match its
				// keys exactly.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Entry));
					_typeDescriptor.XsdName = "ENTRY";
					_typeDescriptor.QualifiedName = "Entry";
					_typeDescriptor.Description = "This represents one particular table cell.";

					// Linking the base descriptor lets inherited properties be resolved through
					// AutosarObject's metadata instead of being repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					// LifeCycleStatus
					_typeDescriptor.LifeCycleStatus = "valid";
					// Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEntryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Align"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Bgcolor"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Colname"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Colsep"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Morerows"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Nameend"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Namest"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Rotate"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Rowsep"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Spanname"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["Valign"]);
					_typeDescriptor.PropertyDescriptors.Add(IEntryHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the type descriptor information of this object's type
		/// (<see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" />)
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Invokes the getter of a certain property and returns its value
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="found">Indicates wether there exists a property with the requested name</param>
		/// <returns>The value of the property or <c>null</c> (located via <paramref name="found" />)</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so its properties take precedence; a name it claims
			// never reaches the branches below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "Align")
			{
				found = true;
				// An unset optional enum is reported as null instead of throwing, so generic
				// readers need no HasAlign check.
				if (HasAlign)
				{
					return Align;
				}
				return null;
			}
			if (propertyName == "Bgcolor")
			{
				found = true;
				return Bgcolor;
			}
			if (propertyName == "Colname")
			{
				found = true;
				return Colname;
			}
			if (propertyName == "Colsep")
			{
				found = true;
				return Colsep;
			}
			if (propertyName == "Morerows")
			{
				found = true;
				return Morerows;
			}
			if (propertyName == "Nameend")
			{
				found = true;
				return Nameend;
			}
			if (propertyName == "Namest")
			{
				found = true;
				return Namest;
			}
			if (propertyName == "Rotate")
			{
				found = true;
				return Rotate;
			}
			if (propertyName == "Rowsep")
			{
				found = true;
				return Rowsep;
			}
			if (propertyName == "Spanname")
			{
				found = true;
				return Spanname;
			}
			if (propertyName == "Valign")
			{
				found = true;
				if (HasValign)
				{
					return Valign;
				}
				return null;
			}
			if (propertyName == "ChoiceItems")
			{
				found = true;
				return ChoiceItems;
			}
			// Unknown names report found = false with a null value, so a null result alone cannot
			// tell "unknown" from "unset".
			found = false;
			return null;
		}

		/// <summary>
		/// Invokes the setter of a certain property
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">The new value</param>
		/// <returns><c>true</c>, if successfull</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class handles its own properties first; only names it rejects are matched
			// here.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Align")
			{
				// Null clears the flag, the inverse of GetPropertyValue returning null, so an
				// unset value survives a get/set round trip.
				if (value == null)
				{
					HasAlign = false;
					return true;
				}

				// Non-null values are unboxed straight to AlignEnum, so a value of an unrelated
				// type such as a string throws InvalidCastException.
				Align = (AlignEnum)value;
				return true;
			}
			if (propertyName == "Bgcolor")
			{
				// The "as" conversion turns a non-string into null, which clears the property
				// rather than throwing.
				Bgcolor = value as string;
				return true;
			}
			if (propertyName == "Colname")
			{
				Colname = value as string;
				return true;
			}
			if (propertyName == "Colsep")
			{
				// Goes through the Colsep setter, so values set generically get the same pattern
				// check and validator report.
				Colsep = value as string;
				return true;
			}
			if (propertyName == "Morerows")
			{
				Morerows = value as string;
				return true;
			}
			if (propertyName == "Nameend")
			{
				Nameend = value as string;
				return true;
			}
			if (propertyName == "Namest")
			{
				Namest = value as string;
				return true;
			}
			if (propertyName == "Rotate")
			{
				Rotate = value as string;
				return true;
			}
			if (propertyName == "Rowsep")
			{
				Rowsep = value as string;
				return true;
			}
			if (propertyName == "Spanname")
			{
				Spanname = value as string;
				return true;
			}
			if (propertyName == "Valign")
			{
				if (value == null)
				{
					HasValign = false;
					return true;
				}

				// Same null handling and cast as Align.
				Valign = (ValignEnum)value;
				return true;
			}
			if (propertyName == "ChoiceItems")
			{
				// Contents are replaced, not merged: the collection is emptied first and the new
				// items are then added in enumeration order.
				ChoiceItems.Clear();
				IEnumerator<IEntry_ChoiceItem> enumerator = (value as IEnumerable<IEntry_ChoiceItem>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var item = enumerator.Current;
					ChoiceItems.Add(item);
				}
				return true;
			}
			return false;
		}
		#endregion

		#region IAutosarObjectBase implementation

		/// <summary>
		/// Deletes one direct child from this object (all childrens with are objects describing partial objects are
		/// deleted too)
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// Before the child is marked deleted, its own descendants are cleared by calling its
			// DeleteChild with null.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument is passed straight to the collection; this is the call a parent
			// makes on this entry to clear its descendants. The membership check runs after the
			// object has been marked deleted, so a non-child is marked and then the exception is
			// thrown.
			if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as IEntry_ChoiceItem))
			{
				ChoiceItems.DeleteChild(objectToBeDeleted);
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat implementation

		/// <summary>
		/// Writes the attributes for the XML output
		/// </summary>
		/// <param name="xmlWriter">Given XML writer for serialization</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base attributes are written first so they come before this element's attributes.
			base.WriteAttributesAsXml(xmlWriter);
			// The enum is written by its member name from ToString; unset optionals produce no
			// attribute at all.
			if (HasAlign)
			{
				xmlWriter.WriteStartAttribute("ALIGN");
				xmlWriter.WriteString(Align.ToString());
				xmlWriter.WriteEndAttribute();
			}
			// Only null suppresses a string attribute; an empty string is still written as an
			// empty attribute.
			if (Bgcolor != null)
			{
				xmlWriter.WriteStartAttribute("BGCOLOR");
				xmlWriter.WriteString(Bgcolor);
				xmlWriter.WriteEndAttribute();
			}
			if (Colname != null)
			{
				xmlWriter.WriteStartAttribute("COLNAME");
				xmlWriter.WriteString(Colname);
				xmlWriter.WriteEndAttribute();
			}
			if (Colsep != null)
			{
				xmlWriter.WriteStartAttribute("COLSEP");
				xmlWriter.WriteString(Colsep);
				xmlWriter.WriteEndAttribute();
			}
			if (Morerows != null)
			{
				xmlWriter.WriteStartAttribute("MOREROWS");
				xmlWriter.WriteString(Morerows);
				xmlWriter.WriteEndAttribute();
			}
			if (Nameend != null)
			{
				xmlWriter.WriteStartAttribute("NAMEEND");
				xmlWriter.WriteString(Nameend);
				xmlWriter.WriteEndAttribute();
			}
			if (Namest != null)
			{
				xmlWriter.WriteStartAttribute("NAMEST");
				xmlWriter.WriteString(Namest);
				xmlWriter.WriteEndAttribute();
			}
			if (Rotate != null)
			{
				xmlWriter.WriteStartAttribute("ROTATE");
				xmlWriter.WriteString(Rotate);
				xmlWriter.WriteEndAttribute();
			}
			if (Rowsep != null)
			{
				xmlWriter.WriteStartAttribute("ROWSEP");
				xmlWriter.WriteString(Rowsep);
				xmlWriter.WriteEndAttribute();
			}
			if (Spanname != null)
			{
				xmlWriter.WriteStartAttribute("SPANNAME");
				xmlWriter.WriteString(Spanname);
				xmlWriter.WriteEndAttribute();
			}
			if (HasValign)
			{
				xmlWriter.WriteStartAttribute("VALIGN");
				xmlWriter.WriteString(Valign.ToString());
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Writes the elements for the XML output
		/// </summary>
		/// <param name="xmlWriter">Given XML writer for serialization</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// Each inner loop writes a run of consecutive items of one kind, and the outer loop
			// repeats while any pass advanced, which keeps collection order across kinds. For
			// example, items P, LIST, P: pass one writes P, then LIST, leaving the enumerator on
			// the second P; pass two writes that P, MoveNext returns false, and the loop ends.
			if (ChoiceItems.Count > 0)
			{
				IEnumerator<IEntry_ChoiceItem> enumerator = ChoiceItems.GetEnumerator();
				bool move = enumerator.MoveNext();
				while (move)
				{
					// Reset on each pass; only a successful advance in one of the loops below
					// keeps the outer loop running.
					move = false;
					while (enumerator.Current is IMsrQueryP2)
					{
						IMsrQueryP2 item = (IMsrQueryP2)enumerator.Current;
						// Each item is wrapped in its element name here, and the item then writes
						// its own attributes and content inside it.
						xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is IMultiLanguageParagraph)
					{
						IMultiLanguageParagraph item = (IMultiLanguageParagraph)enumerator.Current;
						xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is IMultiLanguageVerbatim)
					{
						IMultiLanguageVerbatim item = (IMultiLanguageVerbatim)enumerator.Current;
						xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					// IList here is the domain list interface, not a System.Collections type,
					// since that namespace is not imported; it is written as LIST.
					while (enumerator.Current is IList)
					{
						IList item = (IList)enumerator.Current;
						xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is IDefList)
					{
						IDefList item = (IDefList)enumerator.Current;
						xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is ILabeledList)
					{
						ILabeledList item = (ILabeledList)enumerator.Current;
						xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is IMlFormula)
					{
						IMlFormula item = (IMlFormula)enumerator.Current;
						xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is IMlFigure)
					{
						IMlFigure item = (IMlFigure)enumerator.Current;
						xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is INote)
					{
						INote item = (INote)enumerator.Current;
						xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					// Traceable text items are written under the element name TRACE, which is the
					// name ReadElementsFromXml matches when reading them back.
					while (enumerator.Current is ITraceableText)
					{
						ITraceableText item = (ITraceableText)enumerator.Current;
						xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}

					while (enumerator.Current is IStructuredReq)
					{
						IStructuredReq item = (IStructuredReq)enumerator.Current;
						xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
						(item as IXmlFormat).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						move = enumerator.MoveNext();
					}
				}
			}
		}

		/// <summary>
		/// Reads the attributes from the given XML reader
		/// </summary>
		/// <param name="xmlReader">Given XML reader for deserialization</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			// Handles only the attribute the reader is positioned on, so the caller invokes it
			// once per attribute; names matched nowhere in the chain are ignored here.
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "ALIGN")
			{
				AlignEnum value;
				// If the text does not parse, Align is not assigned and stays in whatever state it
				// had, unset for a fresh entry.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Align"))
				{
					Align = value;
				}
			}
			else
			{
				if (xmlReader.LocalName == "BGCOLOR")
				{
					Bgcolor = xmlReader.ReadContentAsString();
				}
				else
				{
					if (xmlReader.LocalName == "COLNAME")
					{
						Colname = xmlReader.ReadContentAsString();
					}
					else
					{
						if (xmlReader.LocalName == "COLSEP")
						{
							// Loading goes through the setter, so a separator that fails the
							// pattern check is reported during reading and still kept.
							Colsep = xmlReader.ReadContentAsString();
						}
						else
						{
							if (xmlReader.LocalName == "MOREROWS")
							{
								Morerows = xmlReader.ReadContentAsString();
							}
							else
							{
								if (xmlReader.LocalName == "NAMEEND")
								{
									Nameend = xmlReader.ReadContentAsString();
								}
								else
								{
									if (xmlReader.LocalName == "NAMEST")
									{
										Namest = xmlReader.ReadContentAsString();
									}
									else
									{
										if (xmlReader.LocalName == "ROTATE")
										{
											Rotate = xmlReader.ReadContentAsString();
										}
										else
										{
											if (xmlReader.LocalName == "ROWSEP")
											{
												// Like COLSEP, this is assigned through the property
												// setter, so the separator check runs while loading.
												Rowsep = xmlReader.ReadContentAsString();
											}
											else
											{
												if (xmlReader.LocalName == "SPANNAME")
												{
													Spanname = xmlReader.ReadContentAsString();
												}
												else
												{
													if (xmlReader.LocalName == "VALIGN")
													{
														ValignEnum value;
														// Same parse-or-skip handling as ALIGN.
														if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Valign"))
														{
															Valign = value;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Read and deserialize all sub elements
		/// </summary>
		/// <param name="xmlReader">Given XML reader for deserialization</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// The base class reads its own elements first, so the reader arrives here on the first
			// possible content element.
			base.ReadElementsFromXml(xmlReader);

			// Loops while the reader is on any of the eleven content elements, so they may appear
			// in any mix and order; the first other node ends the loop and is left for the caller.
			while (
			  (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "P")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIST")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NOTE")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE")
			  || (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ"))
			{
				// The typed AddNew call appends a fresh item of the matching kind in document
				// order, and that item then reads its own XML.
				if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
				{
					(ChoiceItems.AddNewMsrQueryP2() as IXmlFormat).ReadFromXml(xmlReader);
					// Advances the reader after the child's read so the loop condition tests the
					// next node; every branch below repeats this step.
					xmlReader.Read();
				}
				else
				{
					if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "P")
					{
						(ChoiceItems.AddNewMultiLanguageParagraph() as IXmlFormat).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
						{
							(ChoiceItems.AddNewMultiLanguageVerbatim() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIST")
							{
								(ChoiceItems.AddNewList() as IXmlFormat).ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else
							{
								if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
								{
									(ChoiceItems.AddNewDefList() as IXmlFormat).ReadFromXml(xmlReader);
									xmlReader.Read();
								}
								else
								{
									if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
									{
										(ChoiceItems.AddNewLabeledList() as IXmlFormat).ReadFromXml(xmlReader);
										xmlReader.Read();
									}
									else
									{
										if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
										{
											(ChoiceItems.AddNewMlFormula() as IXmlFormat).ReadFromXml(xmlReader);
											xmlReader.Read();
										}
										else
										{
											if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
											{
												(ChoiceItems.AddNewMlFigure() as IXmlFormat).ReadFromXml(xmlReader);
												xmlReader.Read();
											}
											else
											{
												if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NOTE")
												{
													(ChoiceItems.AddNewNote() as IXmlFormat).ReadFromXml(xmlReader);
													xmlReader.Read();
												}
												else
												{
													if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE")
													{
														(ChoiceItems.AddNewTraceableText() as IXmlFormat).ReadFromXml(xmlReader);
														xmlReader.Read();
													}
													else
													{
														if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
														{
															(ChoiceItems.AddNewStructuredReq() as IXmlFormat).ReadFromXml(xmlReader);
															xmlReader.Read();
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		#endregion
	}
}
