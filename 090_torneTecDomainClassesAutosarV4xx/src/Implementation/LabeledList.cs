using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <p>
	/// This meta-class represents a labeled list, in which items have a label and a content. The policy 
	/// how to render such items is specified in the labeled list.
	/// </p>
	/// <p>
	/// XML name: <i>LABELED-LIST</i> <br/>
	/// </p>
	/// </summary>
	/// <p class="pi"/>
	/// <p class="unresolved-ref-title">Tags</p>
	/// <table class="t-po">
	/// <tr class="navy"><th>Tag</th><th>Description</th><th>Supported<br />by version</th><th>Introduced<br />in version</th></tr>
	/// <tr><td data-label="Name"><i><span class="u">lifeCycleState</span></i></td><td><i><span class="u">lifeCycleState</span></i></td><td>4.2.2, 4.3.0, R20-11</td><td/></tr>
	/// <tr class="odd"><td data-label="Name"><i><span class="u">splitable</span></i></td><td><i><span class="u">splitable</span></i></td><td>4.2.2, 4.3.0, R20-11</td><td>AUTOSAR 4.0.3</td></tr>
	/// </table>
	[Serializable]
	public class LabeledList : AutosarObject, ILabeledList
	{
		#region Constructors and Destructor

		/// <summary>
		/// Initializes a new <see cref="LabeledList"/> instance.
		/// </summary>
		public LabeledList()
		{
		}

		/// <summary>
		/// Initializes a new <see cref="LabeledList"/> instance.
		/// </summary>
		/// <param name="parent">The parent object of this meta-object.</param>
		public LabeledList(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region ILabeledList Members

		private string _si;

		/// <summary>
		/// <p>
		/// (SAScriptLanguage): Search Index
		/// </p>
		/// <p>
		/// Corresponding attribute: <i>SI</i> <br/>
		/// </p>
		/// </summary>
		/// <tags>
		/// <tag name="Predefined>" value="SearchIndex" />
		/// </tags>
		public string Si
		{
			get { return _si; }
			set { _si = value; }
		}

		private string _view;

		/// <summary>
		/// <p>
		/// View name(s) that are generated when this element is visited when generating documents. 
		/// Multiple view names are separated by space. Do not set it for elements that are visited 
		/// in all views. Do set it if the element is NOT be visited in some views.
		/// </p>
		/// <p>
		/// Corresponding attribute: <i>VIEW</i> <br/>
		/// </p>
		/// </summary>
		/// <tags>
		/// <tag name="Supplement" value="Only use views that have been defined in the document information section. Separate multiple views with spaces." />
		/// <tag name="Unification" value="refined=t;Uses=met:ViewTokens" />
		/// </tags>
		public string View
		{
			get { return _view; }
			set 
			{ 
				// An invalid View is reported to the validator but is still stored, so reading the
				// XML keeps the value. Without a referrable ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckViewTokensFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../"), "View", value));
				_view = value; 
			}
		}

		private ChapterEnumBreak _break;
		private bool _hasBreak;

		/// <summary>
		/// <p>
		/// Use of this attribute was agreed by RT.<br/>
		/// A starting point for a (sub-?)clause may be located (recommendation)
		/// at: even pages | odd pages | even columns | odd columns | columns. Whether an empty following 
		/// page is included depends on the corresponding setting in FO, e.g. pdff.force-blank-pages. The
		/// allowed range is enumerated below. This attribute is globally added to all elements, as visible
		/// and required attributes may be specified even for default "empty" elements (or <p>section blank
		/// </p>). When present, overrides any value of the break-before attribute in P, L, or DL containers.
		/// Default "none".
		/// </p>
		/// <p>
		/// Corresponding attribute: <i>BREAK</i> <br/>
		/// </p>
		/// </summary>
		/// <tags>
		/// <tag name="Source" value="agreed by RT while finalizing Documentation Extensions" />
		/// </tags>
		public ChapterEnumBreak Break 
		{
			get 
			{
				// An unset optional value throws instead of returning the enum's default, so
				// callers check HasBreak first. GetPropertyValue does that check and returns null
				// instead.
				if (!HasBreak)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledList.Break' failed. A value must be assigned first.");
				return _break; 
			}
			set 
			{ 
				_break = value;
				// Any assignment, including the enum's first value, marks the property as present,
				// so it will be written as the BREAK attribute.
				HasBreak = true; 
			}
		}

		/// <summary>
		/// Determines whether the optional property <see cref="Break"/> is assigned.
		/// </summary>
		public bool HasBreak 
		{
			get { return _hasBreak; }
			// Setting this to false clears the value logically without resetting _break; the
			// getter then throws and the attribute is not written.
			set { _hasBreak = value; }
		}
  
		private KeepWithPreviousEnum _keepWithPrevious;
		private bool _hasKeepWithPrevious;

		/// <summary>
		/// <p>
		/// This attribute may force the PUBLISHER to avoid an automatic page break between 
		/// the elements described above and the preceding element. Legal values are enumerated 
		/// below. Default "false".
		/// </p>
		/// <p>
		/// Corresponding attribute: <i>KEEP-WITH-PREVIOUS</i> <br/>
		/// </p>
		/// </summary>
		public KeepWithPreviousEnum KeepWithPrevious 
		{
			get 
			{
				// This follows the same rule as Break: check HasKeepWithPrevious before reading
				// the value.
				if (!HasKeepWithPrevious)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledList.KeepWithPrevious' failed. A value must be assigned first.");
				return _keepWithPrevious; 
			}
			set 
			{ 
				_keepWithPrevious = value;
				HasKeepWithPrevious = true; 
			}
		}

		/// <summary>
		/// Determines whether the optional property <see cref="KeepWithPrevious"/> is assigned.
		/// </summary>
		public bool HasKeepWithPrevious 
		{
			get { return _hasKeepWithPrevious; }
			set { _hasKeepWithPrevious = value; }
		}

		private IIndentSample _indentSample;

		/// <summary>
		/// <p>
		/// It specifies the printed length of the longest one among the labels in all 
		/// items of this labeled list.
		/// </p>
		/// </summary>
		public IIndentSample IndentSample 
		{
			get { return _indentSample; }
			set
			{ 
				_indentSample = value;
				// Null is allowed and clears the child. A non-null value is re-parented to this
				// list, so its parent is always this list.
				if (value != null) value.ParentElement = this; 
			}
		}

		private ILabeledItemCollection _labeledItems;

		/// <summary>
		/// <p>
		/// (aggr=LabeledItem:isOrdered) This is the collection of items. It has ordered semantics. 
		/// </p>
		/// </summary>
		public ILabeledItemCollection LabeledItems
		{
			get
			{
				// The collection is created lazily and never set to null again, so LabeledItems
				// never returns null, and callers can use Count and Add without checking.
				if (_labeledItems == null)
					_labeledItems = new LabeledItemCollection(this);
				return _labeledItems;
			}
		}

		private IVariationPoint _variationPoint;

		/// <summary>
		/// <p>
		/// This element controls the variation of its parent element.
		/// </p>
		/// </summary>
		public IVariationPoint VariationPoint 
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if(value != null) value.ParentElement = this;
			}
		}

		/// <summary>
		/// Creates a new element of type <see cref="IIndentSample"/>.
		/// </summary>
		public IIndentSample CreateIndentSample()
		{
			IndentSample = V4xxMain.Factory.CreateIndentSample();
			return IndentSample;
		}

		/// <summary>
		/// Creates a new element of type <see cref="IVariationPoint"/>.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Overloaded method. Gets an item with a specified <see cref="IAutosarReferrableObject.ShortName"/>. This operation works on 
		/// all child items connected with a composition relationship.
		/// </summary>
		/// <param name="shortName">The <see cref="IAutosarReferrableObject.ShortName"/> of the requested item.</param>
		/// <returns>The item with the specified <see cref="IAutosarReferrableObject.ShortName"/> or <c>null</c> if no such item exists.</returns>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get 
			{
				IAutosarReferrableObject result;
 
				// The search order is IndentSample, then the labeled items, then VariationPoint. A
				// name found in an earlier child hides a match found later.
				if(this.IndentSample != null)
				{
					result = this.IndentSample[shortName];
					if (result != null)
						return result;
				}

				result = LabeledItems[shortName];
				if (result != null)
					return result;

				if(this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
						return result;
				}

				return null;
			}
		}

		/// <summary>
		/// Overloaded method. Accepts a visitor instance, which can check application rules.
		/// </summary>
		/// <param name="visitor">The visitor instance to be accepted.</param>
		/// <param name="role">The role that is traversed to get to the current object; not required.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped along with its whole subtree, so the visitor never sees
			// it.
			if (IsDeleted) return;
			visitor.Visit(this, role);

			// Children are visited one level deeper. The check against MaxLevel is repeated before
			// each child, and the level is restored afterwards, so the caller's depth is
			// unchanged.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (IndentSample != null) IndentSample.AcceptVisitor(visitor, "IndentSample");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (LabeledItems.Count > 0) LabeledItems.AcceptVisitor(visitor, "LabeledItems");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Overloaded method. Gets the type descriptor instance corresponding to this instance's associated type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// This is lazy initialization with no lock. Concurrent first calls may each build
				// a descriptor, and the last one to be assigned is the one kept.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(LabeledList));
					_typeDescriptor.XsdName = "LABELED-LIST";
					_typeDescriptor.QualifiedName = "LabeledList";
					_typeDescriptor.Description = "This meta-class represents a labeled list, in which items have a label and a content. The policy how to render such items is specified in the labeled list.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interface descriptors

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILabeledListHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties descriptors

					_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
					_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
					_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
					_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
					_typeDescriptor.PropertyDescriptors.Add(ILabeledListHelper.TypeDescriptor.PropertyDescriptors["IndentSample"]);
					_typeDescriptor.PropertyDescriptors.Add(ILabeledListHelper.TypeDescriptor.PropertyDescriptors["LabeledItems"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Overloaded method. Returns the object's type descriptor.
		/// </summary>
		/// <returns>The object's type descriptor.</returns>
		/// <remarks>It corresponds to the value of the <see cref="IAutosarObjectHelper.TypeDescriptor"/> property (if present).</remarks>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Overloaded method. Gets the value of the property with the specified name. In contrast to the indexer property <see cref="ValueAccess.this[string]"/>
		/// it will succeed also if the given property is optional and not present.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be retrieved.</param>
		/// <param name="found"><c>true</c> if such a property exists; otherwise <c>false</c>.</param>
		/// <returns>If the property does not exist or is not currently accessible this method returns <c>null</c>. The property's can't be distinguished from the property
		/// value being <c>null</c>. Use the <paramref name="found"/> argument for that purpose.</returns>		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names handled by the base take priority, so a name defined both here and in the base
			// resolves to the base property.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			
			if (propertyName == "Si")
			{
				found = true;
				return Si;
			}

			if (propertyName == "View")
			{
				found = true;
				return View;
			}

			if (propertyName == "Break")
			{
				found = true;
				// This returns null instead of calling the throwing getter, so reading an unset
				// optional value by name is safe.
				if (HasBreak)
					return Break;
				else
					return null;
			}

			if (propertyName == "KeepWithPrevious")
			{
				found = true;
				if (HasKeepWithPrevious)
					return KeepWithPrevious;
				else
					return null;
			}

			if (propertyName == "IndentSample")
			{
				found = true;
				return IndentSample;
			}

			if (propertyName == "LabeledItems")
			{
				found = true;
				return LabeledItems;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Overloaded method. Sets the value of the property with the specified name. In contrast to the ValueAccess.this[string] indexer property this method
		/// returns a boolean value if the property is missing; it does not throw an exception. It can be used to assign values to properties whose names are not necessarily
		/// available during compile time.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value should be set.</param>
		/// <param name="value">The value to be assigned.</param>
		/// <returns><c>true</c> if a property with the specified name was found; otherwise <c>false</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			
			if (propertyName == "Si")
			{
				Si = value as string;
				return true;
			}

			if (propertyName == "View")
			{
				View = value as string;
				return true;
			}

			if (propertyName == "Break")
			{
				// Null clears the optional value. Any other value must be a boxed
				// ChapterEnumBreak, or the cast throws InvalidCastException.
				if (value == null)
				{
					HasBreak = false;
					return true;
				}
				else
				{
					Break = (ChapterEnumBreak) value;
					return true;
				}
			}

			if (propertyName == "KeepWithPrevious")
			{
				if (value == null)
				{
					HasKeepWithPrevious = false;
					return true;
				}
				else
				{
					KeepWithPrevious = (KeepWithPreviousEnum) value;
					return true;
				}
			}

			if (propertyName == "IndentSample")
			{
				IndentSample = value as IIndentSample;
				return true;
			}

			if (propertyName == "LabeledItems")
			{
				// The list is cleared before iterating. A value that is not an IEnumerable of
				// ILabeledItem makes the foreach throw, and the list is then left empty.
				LabeledItems.Clear();
				foreach (ILabeledItem item in (value as System.Collections.Generic.IEnumerable<ILabeledItem>))
				{
				   LabeledItems.Add(item);
				}
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Overloaded method. Deletes a child element.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child delete all of its own children recursively before
				// it is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
	
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.IndentSample == objectToBeDeleted)
			{
				this.IndentSample = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || LabeledItems.Contains(objectToBeDeleted as ILabeledItem))
			{
				LabeledItems.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}

			// This is reached only when a non-null object is not a child. By this point it has
			// already been marked deleted and its own children cleared.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// <p>
		/// Overloaded method. Writes all XML attributes contained in this class to the XML file.
		/// </p>
		/// <p>
		/// According to AUTOSAR V3.2 Supplement 1 the XML name of the attribute <i>Si</i> is determined by the<br/>
		/// tagged value <i><tag>XmlAttributeName</tag></i>.
		/// </p>
		/// <p>
		/// According to AUTOSAR V3.2 Supplement 1 the XML name of the attribute <i>View</i> is determined by the<br/>
		/// tagged value <i><tag>XmlAttributeName</tag></i>.
		/// </p>
		/// </summary>
		/// <param name="xmlWriter">The current <see cref="XmlWriter"/> instance.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			if (Si != null)
			{
				xmlWriter.WriteStartAttribute("SI");
				xmlWriter.WriteString(Si);
				xmlWriter.WriteEndAttribute();
			}

			if (View != null)
			{
				xmlWriter.WriteStartAttribute("VIEW");
				xmlWriter.WriteString(View);
				xmlWriter.WriteEndAttribute();
			}

			if (HasBreak)
			{
				xmlWriter.WriteStartAttribute("BREAK");
				// Enum member names use underscores where the XML attribute values use hyphens;
				// ReadAttributesFromXml reverses this mapping.
				xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}

			if (HasKeepWithPrevious)
			{
				xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
				xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
				xmlWriter.WriteEndAttribute();
			}
		}
	
		/// <summary>
		/// Overloaded method. Writes all XML elements contained in this class to the XML file.
		/// </summary>
		/// <param name="xmlWriter">The current <see cref="XmlWriter"/> instance.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The elements are written in a fixed order (INDENT-SAMPLE, LABELED-ITEM*,
			// VARIATION-POINT). ReadElementsFromXml expects exactly this order.
			if (this.IndentSample != null)
			{
				xmlWriter.WriteStartElement("INDENT-SAMPLE", XmlFormatHelpers.ArNamespaceUrl);
				this.IndentSample.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (LabeledItems.Count > 0)
			{
				// Each item is cast to the concrete LabeledItem class, so any other ILabeledItem
				// implementation throws here.
				foreach (LabeledItem item in LabeledItems)
				{
					xmlWriter.WriteStartElement("LABELED-ITEM", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Overloaded method. Reads all XML attributes contained in this class from the XML file and assigns them to the corresponding members of this class.
		/// </summary>
		/// <param name="xmlReader">The current <see cref="XmlReader"/> instance.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			// This is called once per attribute, with the reader positioned on that attribute.
			// Only one name can match, so each branch returns right away.
			if (xmlReader.LocalName == "SI")
			{
				Si = xmlReader.ReadContentAsString();
				return;
			}
			
			if (xmlReader.LocalName == "VIEW")
			{
				View = xmlReader.ReadContentAsString();
				return;
			}
			
			if (xmlReader.LocalName == "BREAK")
			{
				ChapterEnumBreak value;
				// Hyphens are mapped back to underscores before the enum is parsed. If parsing
				// fails, the property is left unset, and the parser is given this object and the
				// property name.
				if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Break"))
					Break = value;
				return;
			}

			if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
			{
				KeepWithPreviousEnum value;
				if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "KeepWithPrevious"))
					KeepWithPrevious = value;
				return;
			}
		}
	
		/// <summary>
		/// Overloaded method. Reads all XML elements contained in this class from the XML file and assigns them to the corresponding members of this class.
		/// </summary>
		/// <param name="xmlReader">The current <see cref="XmlReader"/> instance.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The reader is expected to sit on the next child element. Each branch consumes its
			// element and then advances, so the next check sees the element that follows. Elements
			// out of schema order are not picked up here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDENT-SAMPLE") 
			{
				// CreateIndentSample already assigns the property, so assigning it again here has
				// no further effect.
				IndentSample = CreateIndentSample();
				IndentSample.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Runs of consecutive LABELED-ITEM elements are appended in document order, which
			// keeps the collection's ordered semantics.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-ITEM") 
			{
				LabeledItems.AddNew().ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") 
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
	}
}
