using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

	/// <summary>
	/// Implements 'AdminData'.
	/// AdminData represents the ability to express administrative information and custom
	/// extensions for an element. This administration information is to be treated as
	/// meta-data such as revision id or state of the file.  There are basically the
	/// following kinds of meta-data * The language and/or used languages. * Revision
	/// information covering e.g. revision number, state, release date, changes. Note that
	/// this information can be given in general as well as related to a particular company.
	/// * Document meta-data specific for a company Beside that a custom extension of
	/// model-data is possible by * Special data
	/// </summary>
	public class AdminData : AutosarObject, IAdminData {
		#region Fields

		/// <summary>
		/// Backs the 'Language' property.
		/// </summary>
		private LEnum _language; // only needed if we can't use PropertyInfo of interface property
		/// <summary>
		/// Language is a value type, so this flag records whether it was set rather than relying on
		/// a null check.
		/// </summary>
		private bool _hasLanguage;
        /// <summary>
        /// Backs the 'UsedLanguages' property.
        /// </summary>
		private IMultiLanguagePlainText _usedLanguages; // only needed if we can't use PropertyInfo of interface property
        /// <summary>
        /// Backs the 'DocRevisions' property.
        /// </summary>
		private IDocRevisionCollection _docRevisions; // only needed if we can't use PropertyInfo of interface property
        /// <summary>
        /// Backs the 'Sdgs' property.
        /// </summary>
		private ISdgCollection _sdgs; // only needed if we can't use PropertyInfo of interface property
		/// <summary>
		/// Holds the type descriptor during its initialization.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AdminData class.
        /// </summary>
        public AdminData() {
		}

        /// <summary>
        /// Initializes a new instance of the AdminData class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AdminData(IAutosarObjectBase parent)
			: base(parent) {
		}

		#endregion Constructors

		#region Properties

        /// <summary>
        /// Gets or sets the value of the 'Language'. If not set yet, an exception will be thrown on getting the property.
        /// </summary>
        /// <value>The 'Language'.</value>
		public LEnum Language {
			get {
				// Callers must check HasLanguage first, because a default enum value is never
				// returned as a fallback.
				if (!this.HasLanguage) throw new AutosarPropertyValueNotSetException("Getter for optional property 'AdminData.Language' failed. A value must be assigned first.");
				return this._language;
			}
			set {
				this._language = value;
				this.HasLanguage = true;
			}
		}

        /// <summary>
        /// Indicates whether 'Language' has been set to a valid value or not.
        /// If 'Language' contains a valid value, this property returns a value of true, otherwise it returns false. 
        /// If you set the property to true, 'Language' won't become valid but must be assigned afterwards.
        /// Setting the property to false marks 'Language' as not set.
        /// </summary>
        /// <value>Flag denoting the validity of 'Language'.</value>
		public bool HasLanguage {
			get {
				return this._hasLanguage;
			}
			set {
				// Setting this to true without assigning Language makes the getter return the
				// enum's default value.
				this._hasLanguage = value;
			}
        }

        /// <summary>
        /// Gets or sets the value of the 'UsedLanguages'. If you set the property 'UsedLanguages' to a no-null value the instance of AdminData will become a parent of the assigned object.
        /// Assigning null will not delete the object. The parent of an object can be accessed via 'AutosarObject.ParentElement' property.
        /// </summary>
        /// <value>The 'UsedLanguages'.</value>
		public IMultiLanguagePlainText UsedLanguages {
			get {
				return this._usedLanguages;
			}
			set {
				// A replaced object keeps this instance as its ParentElement, since only the new
				// value is reparented.
				this._usedLanguages = value;
				if (value != null) value.ParentElement = this;
			}
		}

		/// <summary>
		/// Gets the 'DocRevisions'.
		/// The collection is created on first access.
		/// </summary>
		/// <value>The 'DocRevisions'.</value>
		public IDocRevisionCollection DocRevisions {
			get {
				if (this._docRevisions == null) {
					// The collection is created lazily with this as its parent, so Count checks
					// elsewhere also allocate it.
					this._docRevisions = new DocRevisionCollection(this);
				}
				return this._docRevisions;
			}
		}

		/// <summary>
		/// Gets the 'Sdgs'.
		/// The collection is created on first access.
		/// </summary>
		/// <value>The 'Sdgs'.</value>
		public ISdgCollection Sdgs {
			get {
				if (this._sdgs == null) {
					this._sdgs = new SdgCollection(this);
				}
				return this._sdgs;
			}
		}

		/// <summary>
		/// Gets an embedded object given the <c>shortName</c>.
		/// </summary>
		/// <param name="shortName">The <c>ShortName</c> of the object to find.</param>
		/// <returns>The embedded object. Null if object could not be found.</returns>
		public override IAutosarReferrableObject this[string shortName] {
			get {
				IAutosarReferrableObject refObj;
				// DocRevisions are searched before Sdgs, so if both hold the same ShortName, the
				// DocRevision is returned.
				refObj = this.DocRevisions[shortName];
				if (refObj != null) return refObj;
				refObj = this.Sdgs[shortName];
				if (refObj != null) return refObj;
				return null;
			}
		}

		#endregion Properties

		#region Methods

        /// <summary>
        /// Creates the value of the 'UsedLanguages' with a new MultiLanguagePlainText.
        /// The setter of 'UsedLanguages' sets the parent of the created object to the instance of AdminData.
        /// </summary>
        /// <returns>The created object.</returns>
        public IMultiLanguagePlainText CreateUsedLanguages() {
			// Any previous UsedLanguages object is replaced and not deleted.
			this.UsedLanguages = V4xxMain.Factory.CreateMultiLanguagePlainText();
			return this.UsedLanguages;
		}

        #endregion Methods



		#region AutosarObject Members

        /// <summary>
        /// Implements the visitor pattern. The visitor interface holds a
        /// corresponding method for every type of model elements. Every element
        /// must call the appropriate visit method, passing itself as the visited
        /// element implementing the IAutosarObject interfaces.
        /// For additional details see e.g. j.coplien's book >Multiparadigm Design for C++<.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role name of the current element.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null) {
			if (this.IsDeleted) return;
			visitor.Visit(this, role);
			// Children are visited one level deeper, and the level is restored afterwards so
			// sibling traversal keeps the right depth; an exception in a child skips that restore.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.UsedLanguages != null) this.UsedLanguages.AcceptVisitor(visitor, "UsedLanguages");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DocRevisions.Count > 0) this.DocRevisions.AcceptVisitor(visitor, "DocRevisions");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Sdgs.Count > 0) this.Sdgs.AcceptVisitor(visitor, "Sdgs");
			visitor.CurrentLevel--;
		}

        #endregion AutosarObject Members
        #region AutosarObject Members

        /// <summary>
        /// Gets the static type descriptor for this type.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor" />.</returns>
        public static ITypeDescriptor TypeDescriptor {
			get {
				// The lazy initialization has no lock, so concurrent first calls can each build a
				// descriptor and the last assignment wins.
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(AdminData));
					_typeDescriptor.XsdName = "ADMIN-DATA";
					_typeDescriptor.QualifiedName = "AdminData";
					_typeDescriptor.Description = "AdminData represents the ability to express administrative information and custom extensions for an element. This administration information is to be treated as meta-data such as revision id or state of the file. There are basically the following kinds of meta-data * The language and/or used languages. * Revision information covering e.g. revision number, state, release date, changes. Note that this information can be given in general as well as related to a particular company. * Document meta-data specific for a company Beside that a custom extension of model-data is possible by * Special data";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdminDataHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IAdminDataHelper.TypeDescriptor.PropertyDescriptors["Language"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdminDataHelper.TypeDescriptor.PropertyDescriptors["UsedLanguages"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdminDataHelper.TypeDescriptor.PropertyDescriptors["DocRevisions"]);
					_typeDescriptor.PropertyDescriptors.Add(IAdminDataHelper.TypeDescriptor.PropertyDescriptors["Sdgs"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor from the concrete instance.
		/// It's recommended to use the static <see cref="TypeDescriptor"/> method if
		/// you can access the static type descriptor.
		/// </summary>
		/// <returns>The corresponding type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor() {
			return AdminData.TypeDescriptor;
		}

        /// <summary>
        /// Gets the property value by name (dynamic properties, case sensitive).
        /// </summary>
        /// <param name="propertyName">Name of the property with the case as specified in the meta model, otherwise your result will be null by default.</param>
        /// <param name="found"><c>True</c>, if property has been found, <c>false</c> otherwise.</param>
        /// <returns>The property value or null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found) {
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found) return propertyValue;

			if (propertyName == "Language") {
				found = true;
				// An unset Language is reported as null while found stays true, which avoids the
				// exception the getter throws.
				return this.HasLanguage ? (object) this.Language: null;
			}

			if (propertyName == "UsedLanguages") {
				found = true;
				return this.UsedLanguages;
			}

			if (propertyName == "DocRevisions") {
				found = true;
				return this.DocRevisions;
			}

			if (propertyName == "Sdgs") {
				found = true;
				return this.Sdgs;
			}

			found = false;
			return null;
		}

        /// <summary>
        /// Sets the property value by name (dynamic properties, case sensitive).
        /// </summary>
        /// <param name="propertyName">Name of the property with the case as specified in the meta model, otherwise property will be not set by default.</param>
        /// <param name="value">The value of the property.</param>
        /// <returns><c>True</c>, if property has been set, <c>false</c> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value) {
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "Language") {
				if (value == null) {
					// Null clears only the flag, and the stored enum value is kept.
					this.HasLanguage = false;
				}
				else {
					// A value of the wrong type throws InvalidCastException from the unboxing
					// cast.
					this.Language = (LEnum) value;
				}
				return true;
			}

			if (propertyName == "UsedLanguages") {
				this.UsedLanguages = value as IMultiLanguagePlainText;
				return true;
			}

			if (propertyName == "DocRevisions") {
				// The collection is cleared before the null-safe cast is enumerated, so a null or
				// wrongly typed value empties it and then throws NullReferenceException.
				this.DocRevisions.Clear();
				foreach (IDocRevision collectionValue in value as IEnumerable<IDocRevision>) {
					this.DocRevisions.Add(collectionValue);
				}
				return true;
			}

			if (propertyName == "Sdgs") {
				// The collection is cleared before the null-safe cast is enumerated, so a null or
				// wrongly typed value empties it and then throws NullReferenceException.
				this.Sdgs.Clear();
				foreach (ISdg collectionValue in value as IEnumerable<ISdg>) {
					this.Sdgs.Add(collectionValue);
				}
				return true;
			}

			return false;
		}

        /// <summary>
        /// Deletes an object of a collection or single aggregate. 
        /// If objectToBeDeleted is null, the call will redirect this object to its parent. 
        /// In addition to this, the method will not only delete the object from an aggregate property or collection, 
        /// it will also delete the object itself (call it's Delete method) and reset the object's parent property 
        /// if no other parent (such as another collection or a single aggregate) contains that object.
        /// For this reason it's strongly recommended to use this very method in order to unlink one model element 
        /// from both it's parent and it's child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If null, the call will redirect this object to its parent.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">If the object to be deleted is not a child of this parent.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) {
			if (objectToBeDeleted != null) {
				// The child first removes its own descendants and is then marked deleted, before
				// it is unlinked from this parent.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || objectToBeDeleted == this.UsedLanguages) {
				this.UsedLanguages = null;
				if (objectToBeDeleted != null) return;
			}

			// The "as" cast yields null for other types, so Contains is asked about null rather
			// than failing.
			if (objectToBeDeleted == null || this.DocRevisions.Contains(objectToBeDeleted as IDocRevision)) {
				this.DocRevisions.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Sdgs.Contains(objectToBeDeleted as ISdg)) {
				this.Sdgs.DeleteChild(objectToBeDeleted);
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

        /// <summary>
        /// Implements the default XML export.
        /// This method is a helper method of <see cref="AutosarObject.WriteAsXml"/>.
        /// It writes all own elements. Sub-elements and attributes must be handled by specific methods.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to use.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
			base.WriteElementsAsXml(xmlWriter);

			if (this.HasLanguage) {
				xmlWriter.WriteStartElement("LANGUAGE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML values use hyphens, for example
				// "de_DE" is written as "de-DE"; the reader does the reverse replacement.
				xmlWriter.WriteString(this.Language.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

			if (this.UsedLanguages != null) {
				xmlWriter.WriteStartElement("USED-LANGUAGES", XmlFormatHelpers.ArNamespaceUrl);
				this.UsedLanguages.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty collection writes no wrapper element, so an empty list and an absent list
			// look the same in XML.
			if (this.DocRevisions.Count > 0) {
				xmlWriter.WriteStartElement("DOC-REVISIONS", XmlFormatHelpers.ArNamespaceUrl);
				// The loop casts each item to the concrete DocRevision type, so an item of any
				// other implementation throws InvalidCastException.
				foreach (DocRevision child in (IAutosarObjectCollection<IDocRevision>) this.DocRevisions) {
					xmlWriter.WriteStartElement("DOC-REVISION", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.Sdgs.Count > 0) {
				xmlWriter.WriteStartElement("SDGS", XmlFormatHelpers.ArNamespaceUrl);
				// The loop casts each item to the concrete Sdg type, so an item of any other
				// implementation throws InvalidCastException.
				foreach (Sdg child in (IAutosarObjectCollection<ISdg>) this.Sdgs) {
					xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

        /// <summary>
        /// Implements the default XML reader.
        /// This method is a helper method of <see cref="AutosarObjectBase.ReadFromXml"/>.
        /// It reads all own elements. Sub-elements and attributes must be handled by specific methods.
        /// </summary>
        /// <param name="xmlReader">The XML reader to use.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader) {
			// The elements are read in a fixed order (LANGUAGE, USED-LANGUAGES, DOC-REVISIONS,
			// SDGS), each one optional, so one that arrives out of order is not read here.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LANGUAGE") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					xmlReader.CheckTextNode(this, "LANGUAGE");
					LEnum language;
					// If parsing fails, TryParseEnum handles the report for this element and
					// Language stays unset.
					if (XmlFormatUtilities.TryParseEnum<LEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out language, this, "Language")) {
						this.Language = language;
					}
				}
				// This moves past the end tag, or past a self-closing tag when the element is
				// empty.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-LANGUAGES") {
				// CreateUsedLanguages already assigns the property, so this assignment repeats it;
				// any earlier UsedLanguages object is replaced.
				this.UsedLanguages = this.CreateUsedLanguages();
				this.UsedLanguages.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOC-REVISIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOC-REVISION") {
							// The item is added before it is read, so it keeps its parent and
							// position even if reading fails partway through.
							DocRevision child = (DocRevision) this.DocRevisions.AddNew();
							child.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DOC-REVISIONS") {
							break;
						}
						else {
							// The loop relies on HandleUnexpectedXmlNode advancing the reader,
							// otherwise an unexpected node would loop forever.
							xmlReader.HandleUnexpectedXmlNode(this, "DOC-REVISIONS");
						}
					}
				}
				// This consumes the closing DOC-REVISIONS tag, or the self-closing tag when the
				// element is empty.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDGS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG") {
							Sdg child = (Sdg) this.Sdgs.AddNew();
							child.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SDGS") {
							break;
						}
						else {
							// The loop relies on HandleUnexpectedXmlNode advancing the reader,
							// otherwise an unexpected node would loop forever.
							xmlReader.HandleUnexpectedXmlNode(this, "SDGS");
						}
					}
				}
				xmlReader.Read();
			}
		}

        #endregion AutosarObject Members
    }
}
