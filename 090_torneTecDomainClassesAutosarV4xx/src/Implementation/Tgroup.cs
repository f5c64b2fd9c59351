using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to denote a table section.
	/// </summary>
	public class Tgroup : AutosarObject, ITgroup
	{
		#region fields ========================================================

		/// <summary>
		/// Align is a value type, so whether it was ever assigned is tracked separately in
		/// _hasAlign.
		/// </summary>
		private AlignEnum _align;
		private bool _hasAlign;
		private string _cols;
		private string _colsep;
		private string _rowsep;
		private IColspecCollection _colspecs;
		private ITbody _thead;
		private ITbody _tfoot;
		private ITbody _tbody;
		#endregion
		#region constructors & destructor ==========================================

		/// <summary>
		/// Standard constructor
		/// </summary>
		public Tgroup()
			: base()
		{
		}

		/// <summary>
		/// Constructor using a parent for parent-child-relationship
		/// </summary>
		/// <param name="parent">Reference to the parent for parent-child-relationship</param>
		public Tgroup(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion
		#region properties ========================================================

		/// <summary>
		/// Horizontal justification
		/// </summary>
		public AlignEnum Align
		{
			get
			{
				// Reading Align before any assignment throws instead of returning the enum
				// default, so check HasAlign first.
				if (!HasAlign) throw new AutosarPropertyValueNotSetException("Getter for optional property 'Tgroup.Align' failed. A value must be assigned first.");
				return _align;
			}
			set
			{
				_align = value;
				// Any assignment, including the enum's first value, marks Align as set.
				HasAlign = true;
			}
		}
		/// <summary>
		/// This flag indicates if the property Tgroup.Align is set to a valid value. If this value is false it means that reading the property Tgroup.Align will fail.
		/// </summary>
		public bool HasAlign
		{
			get { return _hasAlign; }
			// Setting HasAlign to false leaves _align unchanged, but the getter will throw until a
			// new value is assigned.
			set { _hasAlign = value; }
		}

		/// <summary>
		/// Number of columns
		/// </summary>
		public string Cols
		{
			get { return _cols; }
			set
			{
				// An invalid value is reported to the validator but still stored, so lenient input
				// survives a read-write round trip.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Cols", value));
				_cols = value;
			}
		}

		/// <summary>
		/// Column separator
		/// </summary>
		public string Colsep
		{
			get { return _colsep; }
			set
			{
				// Colsep and Rowsep share one separator check; as with Cols, a failed check
				// reports and still assigns.
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Colsep", value));
				_colsep = value;
			}
		}

		/// <summary>
		/// Row Separator
		/// </summary>
		public string Rowsep
		{
			get { return _rowsep; }
			set
			{
				if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Rowsep", value));
				_rowsep = value;
			}
		}

		/// <summary>
		/// A table group may contain column specifications.
		/// </summary>
		public IColspecCollection Colspecs
		{
			get {
				// The collection is created on first access, so Colspecs is never null for
				// callers.
				if (_colspecs == null)
					_colspecs = new ColspecCollection(this);
				return _colspecs; }
		}

		/// <summary>
		/// A table group may contain a header and footer, which are encoded as tbody elements.
		/// </summary>
		public ITbody Thead
		{
			get { return _thead; }
			set
			{
				_thead = value;
				// A new child is reparented to this object, but the child it replaces keeps its
				// old ParentElement.
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// A table group may contain a header and footer, which are encoded as tbody elements.
		/// </summary>
		public ITbody Tfoot
		{
			get { return _tfoot; }
			set
			{
				_tfoot = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// A table body must be provided.
		/// </summary>
		public ITbody Tbody
		{
			get { return _tbody; }
			set
			{
				_tbody = value;
				if (value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Gets an <see cref="IAutosarObject"/> contained in the current <see cref="IAutosarObject"/> with a given short name (i.e. the value of its SHORT-NAME child element).
		/// </summary>
		/// <value>
		/// The child object with the given short name, null if no such object exists.
		/// </value>
		/// <remarks>
		/// The best performance is achieved by using the default indexer. Using the string indexer or <see cref="AutosarObjectCollection{T}.ContainsShortName"/> repeatedly on the same collection might both
		/// cause full iterations over the collection, but you can add items using any of the other methods.
		/// </remarks>
		public override IAutosarReferrableObject this[string shortName] { get {
			// Children are searched in the order head, foot, body, so the first match wins when
			// short names repeat across sections.
			if (Thead != null)
			{
				var child = Thead[shortName];
				if (child != null)
					return child;
			}
			if (Tfoot != null)
			{
				var child = Tfoot[shortName];
				if (child != null)
					return child;
			}
			if (Tbody != null)
			{
				var child = Tbody[shortName];
				if (child != null)
					return child;
			}
			return null; } }

		/// <summary>
		/// Creates a new Thead inside this TGROUP.
		/// </summary>
		/// <returns>The newly created Thead.</returns>
		/// <remarks>This method internally uses the V4xxFactory.</remarks>
		public ITbody CreateThead()
		{
			// The setter links the new body to this object, so the returned element already has
			// its parent set.
			Thead = V4xxMain.Factory.CreateTbody();
			return Thead;
		}
		/// <summary>
		/// Creates a new Tfoot inside this TGROUP.
		/// </summary>
		/// <returns>The newly created Tfoot.</returns>
		/// <remarks>This method internally uses the V4xxFactory.</remarks>
		public ITbody CreateTfoot()
		{
			Tfoot = V4xxMain.Factory.CreateTbody();
			return Tfoot;
		}
		/// <summary>
		/// Creates a new Tbody inside this TGROUP.
		/// </summary>
		/// <returns>The newly created Tbody.</returns>
		/// <remarks>This method internally uses the V4xxFactory.</remarks>
		public ITbody CreateTbody()
		{
			Tbody = V4xxMain.Factory.CreateTbody();
			return Tbody;
		}
		#endregion
		#region methods ========================================================

		/// <summary>
		/// Accepts the specified visitor. All implementing subclasses should have the following implementation (except for classes where IsAbstract = true!).
		///  <code>
		///     if (IsDeleted) return;
		///     visitor.Visit(this, role);
		///     visitor.CurrentLevel++;
		///     if (visitor.CurrentLevel &lt;= visitor.MaxLevel)
		///     {
		///         // Accept subordinate visitors here; e.g.
		///         Properties.AcceptVisitor(visitor, "Properties");
		///     }
		///     visitor.CurrentLevel--;
		/// </code>
		/// Note that it is not required to let accept subordinate visitors at this point (otherwise we would always close the whole model!). Most classes without
		/// subordinate elements will simply remove the last two mentioned lines of code.
		/// </summary>
		/// <param name="visitor">Visitor accepted by the object.</param>
		/// <param name="role">The role that this object plays, null if unknown.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// The level check is repeated before each child, so a MaxLevel of the current depth
			// skips all four children together.
			if (visitor.CurrentLevel <= visitor.MaxLevel && Colspecs.Count > 0)
			{
				Colspecs.AcceptVisitor(visitor, "Colspecs");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Thead != null)
			{
				Thead.AcceptVisitor(visitor, "Thead");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Tfoot != null)
			{
				Tfoot.AcceptVisitor(visitor, "Tfoot");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Tbody != null)
			{
				Tbody.AcceptVisitor(visitor, "Tbody");
			}
			// The level is restored so that sibling objects visited after this one see the same
			// depth.
			visitor.CurrentLevel--;
		}
		#endregion
		#region properties static  ========================================================

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the type descriptor of this object.
		/// </summary>
		/// <returns>Type descriptor</returns>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily once and then shared by all instances; two
				// threads racing here may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(Tgroup));
					_typeDescriptor.XsdName = "TGROUP";
					_typeDescriptor.QualifiedName = "Tgroup";
					_typeDescriptor.Description = "This meta-class represents the ability to denote a table section.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITgroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are added in the same order as the XML child elements.
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Align"]);
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Cols"]);
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Colsep"]);
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Rowsep"]);
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Colspecs"]);
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Thead"]);
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Tfoot"]);
					_typeDescriptor.PropertyDescriptors.Add(ITgroupHelper.TypeDescriptor.PropertyDescriptors["Tbody"]);
				}
				return _typeDescriptor;
			}
		}
		#endregion
		#region methods ========================================================

		/// <summary>
		/// Returns an <see cref="IAutosarObject"/>'s type descriptor.
		/// </summary>
		/// <returns>Instance of <see cref="ITypeDescriptor"/> representing the the type of this <see cref="IAutosarObject"/>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of a property specified by the provided property name.
		/// </summary>
		/// <param name="propertyName">Name of the property to get.</param>
		/// <param name="found">Flag indicating success of the operation.</param>
		/// <return>current value of the specified property</return>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			if (propertyName == "Align")
			{
				found = true;
				// An unset Align is returned as null instead of throwing, unlike the Align getter.
				if (HasAlign) return Align;
				return null;
			}
			if (propertyName == "Cols")
			{
				found = true;
				return Cols;
			}
			if (propertyName == "Colsep")
			{
				found = true;
				return Colsep;
			}
			if (propertyName == "Rowsep")
			{
				found = true;
				return Rowsep;
			}
			if (propertyName == "Colspecs")
			{
				found = true;
				return Colspecs;
			}
			if (propertyName == "Thead")
			{
				found = true;
				return Thead;
			}
			if (propertyName == "Tfoot")
			{
				found = true;
				return Tfoot;
			}
			if (propertyName == "Tbody")
			{
				found = true;
				return Tbody;
			}
			// Reset because the base call may have left found in some other state before the names
			// here were checked.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets a property specified by its name with the given value.
		/// </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="value">Value to be set.</param>
		/// <return>Flag indicating success of operation.</return>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "Align")
			{
				// Null clears Align by marking it unset; any other value must be an AlignEnum or
				// the cast throws.
				if (value == null) { HasAlign = false; return true; }
				Align = (AlignEnum)value;
				return true;
			}
			if (propertyName == "Cols")
			{
				// A value that is not a string becomes null through the "as" cast instead of
				// raising an error.
				Cols = value as string;
				return true;
			}
			if (propertyName == "Colsep")
			{
				Colsep = value as string;
				return true;
			}
			if (propertyName == "Rowsep")
			{
				Rowsep = value as string;
				return true;
			}
			if (propertyName == "Colspecs")
			{
				// The existing column specs are cleared before copying, so a value that is not an
				// IEnumerable<IColspec> throws only after the list is already empty.
				Colspecs.Clear();
				foreach (IColspec child in (value as IEnumerable<IColspec>))
				{
					Colspecs.Add(child);
				}
				return true;
			}
			if (propertyName == "Thead")
			{
				Thead = value as ITbody;
				return true;
			}
			if (propertyName == "Tfoot")
			{
				Tfoot = value as ITbody;
				return true;
			}
			if (propertyName == "Tbody")
			{
				Tbody = value as ITbody;
				return true;
			}
			return false;
		}
		#endregion
		#region Delete ========================================================

		/// <summary>
		/// Deletes a child element of this AUTOSAR object.
		/// </summary>
		/// <param name="objectToBeDeleted">AUTOSAR object of child element to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child is emptied recursively and flagged deleted before it is detached from
				// this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || Colspecs.Contains(objectToBeDeleted as IColspec))
			{
				Colspecs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Thead == objectToBeDeleted)
			{
				Thead = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Tfoot == objectToBeDeleted)
			{
				Tfoot = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Tbody == objectToBeDeleted)
			{
				Tbody = null;
				return;
			}
			// Reached only when a non-null object is not a child; it has already been marked
			// deleted by this point.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region xml format ========================================================

		/// <summary>
		/// Writes the attributes to XML as required by xml serialization mechanism.
		/// </summary>
		/// <param name="xmlWriter">Xml writing stream</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// Attributes are written only when set, so unset values produce no attribute and read
			// back as unset.
			if (HasAlign)
			{
				xmlWriter.WriteStartAttribute("ALIGN");
				xmlWriter.WriteString(Align.ToString());
				xmlWriter.WriteEndAttribute();
			}
			if (Cols != null)
			{
				xmlWriter.WriteStartAttribute("COLS");
				xmlWriter.WriteString(Cols);
				xmlWriter.WriteEndAttribute();
			}
			if (Colsep != null)
			{
				xmlWriter.WriteStartAttribute("COLSEP");
				xmlWriter.WriteString(Colsep);
				xmlWriter.WriteEndAttribute();
			}
			if (Rowsep != null)
			{
				xmlWriter.WriteStartAttribute("ROWSEP");
				xmlWriter.WriteString(Rowsep);
				xmlWriter.WriteEndAttribute();
			}
		}
		/// <summary>
		/// Writes the elements to XML as required by xml serialization mechanism.
		/// </summary>
		/// <param name="xmlWriter">Xml writing stream</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The child elements are written in the fixed order COLSPEC, THEAD, TFOOT, TBODY,
			// which the reader expects.
			if (Colspecs.Count > 0)
			{
				// The cast to the concrete Colspec throws for any other IColspec implementation.
				foreach (Colspec child in Colspecs)
				{
					xmlWriter.WriteStartElement("COLSPEC", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			if (Thead != null)
			{
				xmlWriter.WriteStartElement("THEAD", XmlFormatHelpers.ArNamespaceUrl);
				Thead.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Tfoot != null)
			{
				xmlWriter.WriteStartElement("TFOOT", XmlFormatHelpers.ArNamespaceUrl);
				Tfoot.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Tbody != null)
			{
				xmlWriter.WriteStartElement("TBODY", XmlFormatHelpers.ArNamespaceUrl);
				Tbody.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Read the attributes from XML as required by xml serialization mechanism.
		/// </summary>
		/// <param name="xmlReader">Xml reading stream</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "ALIGN")
			{
				AlignEnum alignTemp;
				// An ALIGN value that cannot be parsed leaves Align unset; the parse helper
				// receives this object and the property name for reporting.
				if (XmlFormatUtilities.TryParseEnum<AlignEnum>(xmlReader.ReadContentAsString(), out alignTemp, this, "Align"))
				{
					Align = alignTemp;
				}
				// Each call handles one attribute, the one the reader is currently positioned on.
				return;
			}
			if (xmlReader.LocalName == "COLS")
			{
				Cols = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "COLSEP")
			{
				Colsep = xmlReader.ReadContentAsString();
				return;
			}
			if (xmlReader.LocalName == "ROWSEP")
			{
				Rowsep = xmlReader.ReadContentAsString();
				return;
			}
		}
		/// <summary>
		/// Read the elements from XML as required by xml serialization mechanism.
		/// </summary>
		/// <param name="xmlReader">Xml reading stream</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The reader must visit the elements in the order they are written; an element found
			// out of that order is not read by this method.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLSPEC")
			{
				Colspecs.AddNew().ReadFromXml(xmlReader);
				// This moves past the end of the child element to the next sibling before the next
				// test.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "THEAD")
			{
				// CreateThead already assigns Thead, so the assignment here repeats it.
				Thead = this.CreateThead();
				Thead.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TFOOT")
			{
				Tfoot = this.CreateTfoot();
				Tfoot.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TBODY")
			{
				Tbody = this.CreateTbody();
				Tbody.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
