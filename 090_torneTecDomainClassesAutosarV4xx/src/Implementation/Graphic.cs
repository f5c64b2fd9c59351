using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///       This class represents an artifact containing the image to be inserted in the document
    /// </summary>
    public class Graphic : AutosarObject, IGraphic, IEngineeringObject
    {
        #region Member variables

        private string _editHeight;
        private string _editWidth;
        private GraphicFitEnum _editfit;
        private bool _hasEditfit;
        private string _editscale;
        private string _filename;
        private GraphicFitEnum _fit;
        private bool _hasFit;
        private string _generator;
        private string _height;
        private GraphicFitEnum _htmlFit;
        private bool _hasHtmlFit;
        private string _htmlHeight;
        private string _htmlScale;
        private string _htmlWidth;
        private GraphicNotationEnum _notation;
        private bool _hasNotation;
        private string _scale;
        private string _width;
        private string _shortLabel;
        private string _category;
        private IList<string> _revisionLabels;
        private string _domain;
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Member variables

        /// <summary>
        /// Constructs a new instance of the class.
        /// </summary>
        public Graphic()
        {
        }

        /// <summary>
        /// Constructs a new instance of the class.
        /// </summary>
        /// <param name="parent">The parent of the object to create.</param>
        public Graphic(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Gets or sets the value of the N{EDIT-HEIGHT} attribute.<para />The extent in vertical direction which the image in non-structured representation shall use.<para /><para>Multiplicity: 0..1</para></summary>
        public string EditHeight
        {
            get
            {
                return this._editHeight;
            }
            set
            {
                this._editHeight = value;
            }
        }

        /// <summary>Gets or sets the value of the N{EDIT-WIDTH} attribute.<para />The extent in width direction which the image in non-structured representation shall use.<para /><para>Multiplicity: 0..1</para></summary>
        public string EditWidth
        {
            get
            {
                return this._editWidth;
            }
            set
            {
                this._editWidth = value;
            }
        }

        /// <summary>Gets or sets the value of the N{EDITFIT} attribute.<para />The scaling to be performed to fit the selected layout in non-structured representation</para>
        /// <exception cref="AutosarPropertyValueNotSetException">If the property was not initialized.</exception>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: L, atp.Status=draft</para></summary>
        public GraphicFitEnum Editfit
        {
            get
            {
                // The field's default value is never returned; callers must check HasEditfit first
                // or catch the exception.
                if (!this.HasEditfit)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.Editfit' " +
                        "failed. A value must be assigned first.");
                }

                return this._editfit;
            }
            set
            {
                this._editfit = value;
                // Assigning any value marks the property as set. Only the HasEditfit setter, or
                // SetPropertyValue with null, clears it.
                this.HasEditfit = true;
            }
        }

        /// <summary>Returns whether the OPTIONAL property 'Editfit' is initialized.</summary>
        public bool HasEditfit
        {
            get
            {
                return this._hasEditfit;
            }

            // Clearing the flag keeps the old value in the field, but it stays unreadable until
            // the property is assigned again.
            set
            {
                this._hasEditfit = value;
            }
        }

        /// <summary>Gets or sets the value of the N{EDITSCALE} attribute.<para />The scaling to be performed to fit the selected layout in non-structured representation</para>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: L, atp.Status=draft</para></summary>
        public string Editscale
        {
            get
            {
                return this._editscale;
            }
            set
            {
                this._editscale = value;
            }
        }

        /// <summary>Gets or sets the value of the N{FILENAME} attribute.<para />Name of binary file to be included in document (Implicitly, the file must be in the same directory as the document source)</para>
        /// <para><para>Multiplicity: 0..1</para></para></summary>
        public string Filename
        {
            get
            {
                return this._filename;
            }
            set
            {
                this._filename = value;
            }
        }

        /// <summary>Gets or sets the value of the N{FIT} attribute.<para />The scaling to be performed to fit the selected layout in native document output.</para>
        /// <exception cref="AutosarPropertyValueNotSetException">If the property was not initialized.</exception>
        /// <para><para>Multiplicity: 0..1</para></para></summary>
        public GraphicFitEnum Fit
        {
            get
            {
                // Same rule as Editfit: check HasFit before reading or this throws.
                if (!this.HasFit)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.Fit' " +
                        "failed. A value must be assigned first.");
                }

                return this._fit;
            }
            set
            {
                this._fit = value;
                // Assigning any value marks Fit as set.
                this.HasFit = true;
            }
        }

        /// <summary>Returns whether the OPTIONAL property 'Fit' is initialized.</summary>
        public bool HasFit
        {
            get
            {
                return this._hasFit;
            }

            set
            {
                this._hasFit = value;
            }
        }

        /// <summary>Gets or sets the value of the N{GENERATOR} attribute.<para />An optional program or environment that was used to generate this artifact.Example: Word.16 etc.</para>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: N, atp.Status=draft</para></summary>
        public string Generator
        {
            get
            {
                return this._generator;
            }
            set
            {
                this._generator = value;
            }
        }

        /// <summary>Gets or sets the value of the N{HEIGHT} attribute.<para />The extent in vertical direction which the image shall use (in the layout)</para>
        /// <para><para>Multiplicity: 0..1</para></para></summary>
        public string Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }

        /// <summary>Gets or sets the value of the N{HTML-FIT} attribute.<para />The scaling to be performed to fit the selected layout in HTML output (if supported).</para>
        /// <exception cref="AutosarPropertyValueNotSetException">If the property was not initialized.</exception>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: L, atp.Status=draft</para></summary>
        public GraphicFitEnum HtmlFit
        {
            get
            {
                // Check HasHtmlFit before reading or this throws.
                if (!this.HasHtmlFit)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.HtmlFit' " +
                        "failed. A value must be assigned first.");
                }

                return this._htmlFit;
            }
            set
            {
                this._htmlFit = value;
                // Assigning any value marks HtmlFit as set.
                this.HasHtmlFit = true;
            }
        }

        /// <summary>Returns whether the OPTIONAL property 'HtmlFit' is initialized.</summary>
        public bool HasHtmlFit
        {
            get
            {
                return this._hasHtmlFit;
            }

            set
            {
                this._hasHtmlFit = value;
            }
        }

        /// <summary>Gets or sets the value of the N{HTML-HEIGHT} attribute.<para />The extent in vertical direction which the image in HTML output shall use.</para>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: L, atp.Status=draft</para></summary>
        public string HtmlHeight
        {
            get
            {
                return this._htmlHeight;
            }
            set
            {
                this._htmlHeight = value;
            }
        }

        /// <summary>Gets or sets the value of the N{HTML-SCALE} attribute.<para />The scaling to be performed to fit the selected layout in native document output.</para>
        /// <para><para>Multiplicity: 0..1</para></para></summary>
        public string HtmlScale
        {
            get
            {
                return this._htmlScale;
            }
            set
            {
                this._htmlScale = value;
            }
        }

        /// <summary>Gets or sets the value of the N{HTML-WIDTH} attribute.<para />The extent in width direction which the image in HTML output shall use.</para>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: L, atp.Status=draft</para></summary>
        public string HtmlWidth
        {
            get
            {
                return this._htmlWidth;
            }
            set
            {
                this._htmlWidth = value;
            }
        }

        /// <summary>Gets or sets the value of the N{NOTATION} attribute.<para />The notation method of the contained image i.e. Class, component, state machine etc. diagrams. Examples like ARXML, UML21 (Unified Modeling Language 2).</para>
        /// <exception cref="AutosarPropertyValueNotSetException">If the property was not initialized.</exception>
        /// <para><para>Multiplicity: 0..1</para></para></summary>
        public GraphicNotationEnum Notation
        {
            get
            {
                // Check HasNotation before reading or this throws.
                if (!this.HasNotation)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Graphic.Notation' " +
                        "failed. A value must be assigned first.");
                }

                return this._notation;
            }
            set
            {
                this._notation = value;
                // Assigning any value marks Notation as set.
                this.HasNotation = true;
            }
        }

        /// <summary>Returns whether the OPTIONAL property 'Notation' is initialized.</summary>
        public bool HasNotation
        {
            get
            {
                return this._hasNotation;
            }

            set
            {
                this._hasNotation = value;
            }
        }

        /// <summary>Gets or sets the value of the N{SCALE} attribute.<para />The scaling to be performed to fit the selected layout in native document output.</para>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: L, atp.Status=draft</para></summary>
        public string Scale
        {
            get
            {
                return this._scale;
            }
            set
            {
                this._scale = value;
            }
        }

        /// <summary>Gets or sets the value of the N{WIDTH} attribute.<para />The extent in width direction which the image shall use (in the layout).</para>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: L, atp.Status=draft</para></summary>
        public string Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
            }
        }

        /// <summary>Gets or sets the value of the N{SHORT-LABEL} element.<para />Provides a short label for the current object.   </para>
        /// <para><para>Multiplicity: 0..1</para></para></summary>
        public string ShortLabel
        {
            get
            {
                return this._shortLabel;
            }
            set
            {
                this._shortLabel = value;
            }
        }

        /// <summary>Gets or sets the value of the N{CATEGORY} element.<para />A human readable category for an object in the sense of some kind of additional classification by name.
        /// Example: Algorithm Description, System Signal Description, Application Interface</para>
        /// <para><para>Multiplicity: 0..1</para></para></summary>
        public string Category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
            }
        }

        /// <summary>Gets the collection of elements in N{REVISION-LABELS}.<para />A revision label, which should follow the syntax convention for identifying revision numbers as given in requirement SWS_BSW_00312 .</para>
        /// <para><para>Multiplicity: *</para></para>
        /// <para>Reference: N, atp.Status=valid</para></summary>
        public IList<string> RevisionLabels
        {
            get
            {
                // Created on first access, so the getter never returns null. Reading it allocates
                // an empty list even when nothing is added.
                if (this._revisionLabels == null)
                {
                    this._revisionLabels = new List<string>();
                }

                return this._revisionLabels;
            }
        }

        /// <summary>Gets or sets the value of the N{DOMAIN} element.<para />Denotes a particular phase within the development process to which the object pertains.<para></para>
        /// The attribute may be used in conjunction with semantically ambiguous AUTOSAR object categories such as processes or methods in order to provide better guidance to the consumer.   
        /// Example:<para></para>
        /// - Design<para></para>
        /// - Requirements<para></para>
        /// - Implementation<para></para>
        /// - Operation<para></para>
        /// - Error Handling<para></para>
        /// - Maintenance<para></para>
        /// - Verification and Validation<para></para>
        /// - Configuration</para>
        /// <para><para>Multiplicity: 0..1</para></para>
        /// <para>Reference: N, atp.Status=draft</para></summary>
        public string Domain
        {
            get
            {
                return this._domain;
            }
            set
            {
                this._domain = value;
            }
        }

        #region IVisitable interface

        /// <summary>
        /// Accepts the specified visitor to process data of the object.
        /// </summary>
        /// <param name="visitor">The visitor that is currently executed.</param>
        /// <param name="role">The role of the utilizing object in the aggregation.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects are skipped entirely, so visitors never see them.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit<Graphic>(this, role);
        }

        #endregion // IVisitable interface

        #region ITypedAutosarObject interface

        /// <summary>
        /// Returns the type descriptor instance of the object describing the type of the object.
        /// </summary>
        /// <returns>The descriptor instance corresponding to the type of the AUTOSAR object.</returns>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and then cached for all
                // instances. There is no locking, so concurrent first calls may each build one,
                // and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    // The instance is stored in the static field before it is filled in, so a
                    // concurrent reader could see it partly populated.
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Graphic));
                    _typeDescriptor.XsdName = "GRAPHIC";
                    _typeDescriptor.QualifiedName = "Graphic";
                    _typeDescriptor.Description = "This class represents an artifact containing the image to be i" +
                        "nserted in the document";
                    // The base descriptor links this type to AutosarObject so that inherited
                    // properties resolve through it.
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IGraphicHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IEngineeringObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["EditHeight"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["EditWidth"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Editfit"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Editscale"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Filename"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Fit"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Generator"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Height"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["HtmlFit"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["HtmlHeight"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["HtmlScale"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["HtmlWidth"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Notation"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Scale"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IGraphicHelper.TypeDescriptor.PropertyDescriptors["Width"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["RevisionLabels"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IEngineeringObjectHelper.TypeDescriptor.PropertyDescriptors["Domain"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the TypeDescriptor of the actual type.
        /// </summary>
        /// <returns>TypeDescriptor of the actual type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // ITypedAutosarObject interface

        #region IPropertyValueAccess interface

        /// <summary>
        /// Returns the current value of an AUTOSAR object property.
        /// <para />
        /// Note that a verification of the property name is performed before any
        /// value is returned by this method. That means to say that this method
        /// always returns null if the propertyName is no property defined for this
        /// object or not given correctly.
        /// <para />
        /// bool found = false;
        /// object value = myObject.GetPropertyValue("Name", ref found);
        /// if (found)
        /// {
        ///   MessageBox.Show("Value of property \"Name\" = " + value as string);
        /// }
        /// </summary>
        /// <param name="propertyName">The property name to lookup the value.</param>
        /// <param name="found">Shows whether the property has been found.</param>
        /// <returns>Returns the value of the Autosar object.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are looked up first, and a hit there ends the lookup.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "EditHeight")
            {
                found = true;
                return this.EditHeight;
            }
            else if (propertyName == "EditWidth")
            {
                found = true;
                return this.EditWidth;
            }
            else if (propertyName == "Editfit")
            {
                // An unset optional enum is reported as found with a null value, instead of
                // letting the getter throw. SetPropertyValue treats null as unset, so the two
                // methods mirror each other.
                found = true;
                if (this.HasEditfit)
                {
                    return this.Editfit;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "Editscale")
            {
                found = true;
                return this.Editscale;
            }
            else if (propertyName == "Filename")
            {
                found = true;
                return this.Filename;
            }
            else if (propertyName == "Fit")
            {
                // Found but null when Fit is unset, so the getter's exception is avoided.
                found = true;
                if (this.HasFit)
                {
                    return this.Fit;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "Generator")
            {
                found = true;
                return this.Generator;
            }
            else if (propertyName == "Height")
            {
                found = true;
                return this.Height;
            }
            else if (propertyName == "HtmlFit")
            {
                // Found but null when HtmlFit is unset, so the getter's exception is avoided.
                found = true;
                if (this.HasHtmlFit)
                {
                    return this.HtmlFit;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "HtmlHeight")
            {
                found = true;
                return this.HtmlHeight;
            }
            else if (propertyName == "HtmlScale")
            {
                found = true;
                return this.HtmlScale;
            }
            else if (propertyName == "HtmlWidth")
            {
                found = true;
                return this.HtmlWidth;
            }
            else if (propertyName == "Notation")
            {
                // Found but null when Notation is unset, so the getter's exception is avoided.
                found = true;
                if (this.HasNotation)
                {
                    return this.Notation;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "Scale")
            {
                found = true;
                return this.Scale;
            }
            else if (propertyName == "Width")
            {
                found = true;
                return this.Width;
            }
            else if (propertyName == "ShortLabel")
            {
                found = true;
                return this.ShortLabel;
            }
            else if (propertyName == "Category")
            {
                found = true;
                return this.Category;
            }
            else if (propertyName == "RevisionLabels")
            {
                // This returns the live list, not a copy, so callers that change it change this
                // object. Reading it also creates the list if it did not exist.
                found = true;
                return this.RevisionLabels;
            }
            else if (propertyName == "Domain")
            {
                found = true;
                return this.Domain;
            }
            else
            {
                // For a name that is unknown here and also unknown to the base, found is set to
                // false and null is returned.
                found = false;
                return null;
            }
        }

        /// <summary>
        /// Assigns the specified value to the Autosar object's property.
        /// <para />
        /// Note that a verification of the property name is performed before any
        /// value is assigned to the property. That means to say that this method
        /// doesn't do anything if the propertyName is no property defined for this
        /// object or not given correctly.
        /// <para />
        /// myObject.SetPropertyValue("Name", "My name");
        /// </summary>
        /// <param name="propertyName">The property name which should be assigned with a new value.</param>
        /// <param name="value">The new value of the specified property.</param>
        /// <returns>True, if the property value was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties take precedence, so a name the base handles never reaches the
            // checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "EditHeight")
            {
                // The "as" cast turns a non-string value into null silently, which clears the
                // property instead of failing. The same holds for every string property below.
                this.EditHeight = value as string;
                return true;
            }
            else if (propertyName == "EditWidth")
            {
                this.EditWidth = value as string;
                return true;
            }
            else if (propertyName == "Editfit")
            {
                // Null clears the flag without touching the stored value, so the property reads as
                // not set and is not written to XML. A non-null value of another type throws
                // InvalidCastException from the unboxing cast.
                if (value == null)
                {
                    this.HasEditfit = false;
                    return true;
                }

                this.Editfit = (GraphicFitEnum)value;
                return true;
            }
            else if (propertyName == "Editscale")
            {
                this.Editscale = value as string;
                return true;
            }
            else if (propertyName == "Filename")
            {
                this.Filename = value as string;
                return true;
            }
            else if (propertyName == "Fit")
            {
                // Null unsets Fit; otherwise the value must be a boxed GraphicFitEnum or the cast
                // throws.
                if (value == null)
                {
                    this.HasFit = false;
                    return true;
                }

                this.Fit = (GraphicFitEnum)value;
                return true;
            }
            else if (propertyName == "Generator")
            {
                this.Generator = value as string;
                return true;
            }
            else if (propertyName == "Height")
            {
                this.Height = value as string;
                return true;
            }
            else if (propertyName == "HtmlFit")
            {
                // Null unsets HtmlFit; otherwise the value must be a boxed GraphicFitEnum or the
                // cast throws.
                if (value == null)
                {
                    this.HasHtmlFit = false;
                    return true;
                }

                this.HtmlFit = (GraphicFitEnum)value;
                return true;
            }
            else if (propertyName == "HtmlHeight")
            {
                this.HtmlHeight = value as string;
                return true;
            }
            else if (propertyName == "HtmlScale")
            {
                this.HtmlScale = value as string;
                return true;
            }
            else if (propertyName == "HtmlWidth")
            {
                this.HtmlWidth = value as string;
                return true;
            }
            else if (propertyName == "Notation")
            {
                // Null unsets Notation; otherwise the value must be a boxed GraphicNotationEnum or
                // the cast throws.
                if (value == null)
                {
                    this.HasNotation = false;
                    return true;
                }

                this.Notation = (GraphicNotationEnum)value;
                return true;
            }
            else if (propertyName == "Scale")
            {
                this.Scale = value as string;
                return true;
            }
            else if (propertyName == "Width")
            {
                this.Width = value as string;
                return true;
            }
            else if (propertyName == "ShortLabel")
            {
                this.ShortLabel = value as string;
                return true;
            }
            else if (propertyName == "Category")
            {
                this.Category = value as string;
                return true;
            }
            else if (propertyName == "RevisionLabels")
            {
                // This replaces the whole list rather than appending. The value must be an
                // IEnumerable<string>; any other type, or null, makes the "as" cast yield null,
                // and GetEnumerator then throws NullReferenceException after the list has already
                // been cleared.
                this.RevisionLabels.Clear();
                IEnumerator<string> revisionLabelsEnumerator =
                    (value as IEnumerable<string>).GetEnumerator();
                while (revisionLabelsEnumerator.MoveNext())
                {
                    string revisionLabel = revisionLabelsEnumerator.Current;
                    this.RevisionLabels.Add(revisionLabel);
                }

                return true;
            }
            else if (propertyName == "Domain")
            {
                this.Domain = value as string;
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion // IPropertyValueAccess interface

        #region IXmlFormat interface

        /// <summary>
        /// Writes all XML attributes of the object to the xmlWriter.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            //call base class for Attributes of base AUTOSAR class
            base.WriteAttributesAsXml(xmlWriter);

            // String attributes are written only when non-null. An empty string is still written
            // as an empty attribute, so null and empty stay distinct in the output.
            if (this.EditHeight != null)
            {
                xmlWriter.WriteStartAttribute("EDIT-HEIGHT");
                xmlWriter.WriteString(this.EditHeight);
                xmlWriter.WriteEndAttribute();
            }

            if (this.EditWidth != null)
            {
                xmlWriter.WriteStartAttribute("EDIT-WIDTH");
                xmlWriter.WriteString(this.EditWidth);
                xmlWriter.WriteEndAttribute();
            }

            // The enum-valued attributes are written only when their Has flag is set. Reading the
            // getter without the flag would throw AutosarPropertyValueNotSetException.
            if (this.HasEditfit)
            {
                xmlWriter.WriteStartAttribute("EDITFIT");
                // Enum member names use underscores while the XML form uses hyphens.
                // ReadAttributesFromXml reverses this swap, so the two methods must stay in step
                // for values to round-trip.
                xmlWriter.WriteString(this.Editfit.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.Editscale != null)
            {
                xmlWriter.WriteStartAttribute("EDITSCALE");
                xmlWriter.WriteString(this.Editscale);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Filename != null)
            {
                xmlWriter.WriteStartAttribute("FILENAME");
                xmlWriter.WriteString(this.Filename);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasFit)
            {
                xmlWriter.WriteStartAttribute("FIT");
                xmlWriter.WriteString(this.Fit.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.Generator != null)
            {
                xmlWriter.WriteStartAttribute("GENERATOR");
                xmlWriter.WriteString(this.Generator);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Height != null)
            {
                xmlWriter.WriteStartAttribute("HEIGHT");
                xmlWriter.WriteString(this.Height);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasHtmlFit)
            {
                xmlWriter.WriteStartAttribute("HTML-FIT");
                xmlWriter.WriteString(this.HtmlFit.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.HtmlHeight != null)
            {
                xmlWriter.WriteStartAttribute("HTML-HEIGHT");
                xmlWriter.WriteString(this.HtmlHeight);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HtmlScale != null)
            {
                xmlWriter.WriteStartAttribute("HTML-SCALE");
                xmlWriter.WriteString(this.HtmlScale);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HtmlWidth != null)
            {
                xmlWriter.WriteStartAttribute("HTML-WIDTH");
                xmlWriter.WriteString(this.HtmlWidth);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasNotation)
            {
                xmlWriter.WriteStartAttribute("NOTATION");
                // Unlike the fit attributes, no underscore-to-hyphen swap is applied here, because
                // the reader parses NOTATION text as is.
                xmlWriter.WriteString(this.Notation.ToString());
                xmlWriter.WriteEndAttribute();
            }

            if (this.Scale != null)
            {
                xmlWriter.WriteStartAttribute("SCALE");
                xmlWriter.WriteString(this.Scale);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Width != null)
            {
                xmlWriter.WriteStartAttribute("WIDTH");
                xmlWriter.WriteString(this.Width);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Writes all XML sub-nodes of the node to the xmlWriter.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The backing field is tested directly, giving the same result as the property since
            // the getter has no side effects. SHORT-LABEL, CATEGORY and DOMAIN are omitted when
            // null.
            if (this._shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement();
            }

            if (this._category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }

            // The getter creates the list on first use, so this never sees null. An empty list
            // writes no REVISION-LABELS wrapper at all, and reading then leaves the list empty.
            if (this.RevisionLabels.Count > 0)
            {
                xmlWriter.WriteStartElement("REVISION-LABELS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<string> tempEnumerator = this.RevisionLabels.GetEnumerator();
                while (tempEnumerator.MoveNext())
                {
                    string tempString = tempEnumerator.Current;
                    // Each label is written as its own REVISION-LABEL child in list order, and
                    // ReadElementsFromXml appends them back in the same order.
                    xmlWriter.WriteStartElement("REVISION-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(tempString);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this._domain != null)
            {
                xmlWriter.WriteStartElement("DOMAIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Domain);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all XML attributes of the object from the xmlReader.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Each call handles the single attribute the reader is positioned on, so every branch
            // returns once it has consumed its value. Unknown names fall through with no change.
            if (xmlReader.LocalName == "EDIT-HEIGHT")
            {
                this.EditHeight = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "EDIT-WIDTH")
            {
                this.EditWidth = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "EDITFIT")
            {
                GraphicFitEnum parsedEditfitAttribute;
                // The attribute text uses hyphens where enum member names use underscores, so
                // hyphens are swapped before parsing; WriteAttributesAsXml swaps them back. If
                // parsing fails, Editfit and HasEditfit keep their previous values and only
                // TryParseEnum's own handling applies.
                if (XmlFormatUtilities.TryParseEnum<GraphicFitEnum>(xmlReader.ReadContentAsString().
                    Replace("-", "_"), out parsedEditfitAttribute, this, "Editfit"))
                {
                    this.Editfit = parsedEditfitAttribute;
                }

                return;
            }

            if (xmlReader.LocalName == "EDITSCALE")
            {
                this.Editscale = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "FILENAME")
            {
                this.Filename = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "FIT")
            {
                GraphicFitEnum parsedFitAttribute;
                // Same hyphen-to-underscore mapping as EDITFIT. A value that does not parse leaves
                // Fit and HasFit unchanged.
                if (XmlFormatUtilities.TryParseEnum<GraphicFitEnum>(xmlReader.ReadContentAsString().
                    Replace("-", "_"), out parsedFitAttribute, this, "Fit"))
                {
                    this.Fit = parsedFitAttribute;
                }

                return;
            }

            if (xmlReader.LocalName == "GENERATOR")
            {
                this.Generator = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "HEIGHT")
            {
                this.Height = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "HTML-FIT")
            {
                GraphicFitEnum parsedHtmlFitAttribute;
                // Same hyphen-to-underscore mapping as EDITFIT. A value that does not parse leaves
                // HtmlFit and HasHtmlFit unchanged.
                if (XmlFormatUtilities.TryParseEnum<GraphicFitEnum>(xmlReader.ReadContentAsString().
                    Replace("-", "_"), out parsedHtmlFitAttribute, this, "HtmlFit"))
                {
                    this.HtmlFit = parsedHtmlFitAttribute;
                }

                return;
            }

            if (xmlReader.LocalName == "HTML-HEIGHT")
            {
                this.HtmlHeight = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "HTML-SCALE")
            {
                this.HtmlScale = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "HTML-WIDTH")
            {
                this.HtmlWidth = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "NOTATION")
            {
                GraphicNotationEnum parsedNotationAttribute;
                // Notation text goes to TryParseEnum unchanged, with no hyphen swap. This matches
                // WriteAttributesAsXml, which writes Notation.ToString() with no replacement.
                if (XmlFormatUtilities.TryParseEnum<GraphicNotationEnum>(xmlReader.ReadContentAsString(),
                    out parsedNotationAttribute, this, "Notation"))
                {
                    this.Notation = parsedNotationAttribute;
                }

                return;
            }

            if (xmlReader.LocalName == "SCALE")
            {
                this.Scale = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "WIDTH")
            {
                this.Width = xmlReader.ReadContentAsString();
                return;
            }
        }

        /// <summary>
        /// Reads all XML subnodes of the object from the xmlReader.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Child elements are matched in a fixed order: SHORT-LABEL, CATEGORY, REVISION-LABELS,
            // DOMAIN. Each block advances the reader past its element, so a later block can match
            // in the same call. An element that appears out of this order is not picked up by this
            // block.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                // An empty element such as <SHORT-LABEL/> has no text node, so the property is
                // left as it was. The single Read below then steps past the empty element.
                if (!xmlReader.IsEmptyElement)
                {
                    // This moves from the start tag onto the text node; CheckTextNode checks the
                    // position before the content is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-LABEL");
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }

                // After ReadContentAsString the reader sits on the end tag, or on the start tag
                // for an empty element. This Read moves past it to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    this.Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABELS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // This steps inside REVISION-LABELS. The loop ends only on its matching end
                    // tag, and any other node goes to HandleUnexpectedXmlNode, which must advance
                    // the reader or the loop never exits.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL")
                        {
                            // This Read moves onto the text, and the one after ReadContentAsString
                            // moves off the REVISION-LABEL end tag. An empty <REVISION-LABEL/> adds
                            // an empty label.
                            string revisionLabel = string.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                revisionLabel = xmlReader.ReadContentAsString();
                            }
                            // Labels are appended without clearing first, so any labels already in
                            // the list are kept, and duplicates from the file are kept in order.
                            this.RevisionLabels.Add(revisionLabel);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REVISION-LABELS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REVISION-LABELS");
                        }
                    }
                }

                // Past the REVISION-LABELS end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DOMAIN");
                    this.Domain = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }

        #endregion // IXmlFormat interface
    }
}
