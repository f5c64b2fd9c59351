namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Xml;

    /// <summary>
    /// Decomposition node under a feature: a category, references to child features, and Min/Max
    /// bounds kept as strings so the text read from the XML round-trips unchanged.
    /// </summary>
    public class FmFeatureDecomposition : AutosarObject, IFmFeatureDecomposition
    {
        #region Fields

        private string _category;

        private IFmFeatureObjectRefCollection _featureRefs;

        private string _max;

        private string _min;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        /// <summary>
        /// Initializes a new instance of the FmFeatureDecomposition class.
        /// </summary>
        public FmFeatureDecomposition()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FmFeatureDecomposition class with a parent.
        /// </summary>
        /// <param name="parent">The parent IAutosarObjectBase for this instance of the FmFeatureDecomposition class.</param>
        public FmFeatureDecomposition(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Auto generated properties using code template - 1

        /// <summary>
        /// Gets or sets the Category property. 
        /// </summary>
        public string Category
        {
            get
            {
                return _category;
            }

            set
            {
                // A value failing the category facets is reported to the validator but still
                // stored, so invalid input read from a file is kept and shows up in validation
                // rather than being dropped.
                if (!DomainClassHelpers.CheckCategoryStringFacets(value))
                {
                    // The message path is built from the nearest referrable ancestor. Without
                    // a referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "Category", value));
                }

                _category = value;
            }
        }

        #endregion


        #region Auto generated properties using code template - 3

        /// <summary>
        /// Gets the FeatureRefs property. 
        /// </summary>
        public IFmFeatureObjectRefCollection FeatureRefs
        {
            get
            {
                // The collection is created on first access with this object as parent, so
                // FeatureRefs never returns null and callers can add to it directly.
                if (_featureRefs == null)
                {
                    _featureRefs = new FmFeatureObjectRefCollection(this);
                }

                return _featureRefs;
            }
        }
        #endregion

        #region Auto generated properties using code template - 1

        /// <summary>
        /// Gets or sets the Max property. 
        /// </summary>
        public string Max
        {
            get
            {
                return _max;
            }

            set
            {
                // Max and Min share the positive-integer facet check; a failure is only reported,
                // and the string is assigned either way.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "Max", value));
                }

                // No check relates Max to Min here, so a Min larger than Max is stored as given.
                _max = value;
            }
        }

        #endregion


        #region Auto generated properties using code template - 1

        /// <summary>
        /// Gets or sets the Min property. 
        /// </summary>
        public string Min
        {
            get
            {
                return _min;
            }

            set
            {
                // As with Max, a value failing the facet check is reported and then still kept.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{this.GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "Min", value));
                }

                _min = value;
            }
        }

        #endregion

        #region Auto generated methods using code template - 1

        /// <summary>
        /// Accepts the specified visitor instance depending on the level.  
        /// </summary> 
        /// <param name="visitor">The concrete visitor instance of IVisitor interface.</param>
        /// <param name="role">Role of child in parent. This is based on the XSD name of the parent classes property that is loaded in the child object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything beneath it is skipped, including the Visit call for
            // the object itself.
            if (this.IsDeleted)
            {
                return;
            }

            // root can be visited always
            visitor.Visit(this, role);
            // The level is raised before the child check and lowered at the end, so children sit
            // one level deeper; with MaxLevel 0 only this object is visited.
            visitor.CurrentLevel++;
            // check if visitor CurrentLevel <= MaxLevel to visit sub nodes
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.FeatureRefs.Count > 0))
            {
                this.FeatureRefs.AcceptVisitor(visitor, "FeatureRefs");
            }

            // This decrement must pair with the increment above, or sibling objects visited
            // afterwards would see a wrong depth.
            visitor.CurrentLevel--;
        }

        #endregion
        #region Auto generated methods using code template - 2

        /// <summary>
        /// Gets the type registration information for the FmFeatureDecomposition type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first use and not locked, so two threads arriving together may
                // each build a descriptor, and one of them is the one kept.
                if (_typeDescriptor == null)
                {
                    // Initialize type registration information
                    _typeDescriptor = new TypeDescriptor(typeof(FmFeatureDecomposition));
                    _typeDescriptor.XsdName = "FM-FEATURE-DECOMPOSITION";
                    _typeDescriptor.QualifiedName = "FMFeatureDecomposition";
                    _typeDescriptor.Description = @"A FMFeatureDecomposition describes dependencies between a list of features and their parent feature (i.e., the FMFeature that aggregates the FMFeatureDecomposition). The kind of dependency is defined by the attribute category.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureDecompositionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper by name; a name
                    // that helper lacks fails here, on the first access.
                    _typeDescriptor.PropertyDescriptors.Add(IFmFeatureDecompositionHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFmFeatureDecompositionHelper.TypeDescriptor.PropertyDescriptors["FeatureRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFmFeatureDecompositionHelper.TypeDescriptor.PropertyDescriptors["Max"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFmFeatureDecompositionHelper.TypeDescriptor.PropertyDescriptors["Min"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the TypeDescriptor for the type of this instance.
        /// </summary>
        /// <returns>The TypeDescriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return FmFeatureDecomposition.TypeDescriptor;
        }

        #endregion

        #region Auto generated methods using code template - 4

        /// <summary>
        /// The base class is asked first, so its properties win over one with the same name here;
        /// found is false and null is returned for unknown names.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "Category")
            {
                found = true;
                return this.Category;
            }

            if (propertyName == "FeatureRefs")
            {
                found = true;
                return this.FeatureRefs;
            }

            if (propertyName == "Max")
            {
                found = true;
                return this.Max;
            }

            if (propertyName == "Min")
            {
                found = true;
                return this.Min;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value with the specified propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property to be set.</param>
        /// <param name="value">The value representing the new property value.</param>
        /// <returns>true if property (with the given value) found and set, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are handled first, so a name the base accepts never reaches the
            // branches below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Category")
            {
                // Using "as" means a value of the wrong type sets the property to null without an
                // exception.
                this.Category = value as string;
                return true;
            }

            if (propertyName == "FeatureRefs")
            {
                // The old references are cleared before the new ones are added, so the set
                // replaces the contents; a null or wrongly typed value fails in the foreach after
                // the clear, leaving the collection empty.
                this.FeatureRefs.Clear();
                foreach (IFmFeatureObjectRef item in value as IEnumerable<IFmFeatureObjectRef>)
                {
                    this.FeatureRefs.Add(item);
                }

                return true;
            }

            if (propertyName == "Max")
            {
                this.Max = value as string;
                return true;
            }

            if (propertyName == "Min")
            {
                this.Min = value as string;
                return true;
            }

            return false;
        }

        #endregion
        #region Auto generated methods using code template - 5 for class

        /// <summary>
        /// Writes xml elements of the AUTOSAR object depending on the type using the specified <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="XmlWriter"/> used to write the AUTOSAR object to the xml file.
        /// </param>
        /// <exception cref="NotSupportedConstructException">
        /// When decomposition contains a construct for which a serializer has not been implemented.
        /// </exception>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first; the order CATEGORY, FEATURE-REFS, MAX, MIN must
            // match the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // Null fields are left out, so an unset value and one never read are indistinguishable
            // in the output.
            if (_category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no FEATURE-REFS wrapper at all, rather than an empty
            // element.
            if (this.FeatureRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FEATURE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IFmFeatureObjectRef item in this.FeatureRefs)
                {
                    xmlWriter.WriteStartElement("FEATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (_max != null)
            {
                xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Max);
                xmlWriter.WriteEndElement();
            }

            if (_min != null)
            {
                xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Min);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region Auto generated methods using code template - 5 for class

        /// <summary>
        /// Reads the elements (child elements) from the specified <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XmlReader (positioned on the opening tag of the AUTOSAR object).</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are read in a fixed order, each one optional; an element that arrives out
            // of that order is not picked up by this method.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                // An empty element such as <CATEGORY/> leaves Category unchanged, and the Read
                // below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    this.Category = xmlReader.ReadContentAsString();
                }

                // Advances past the end tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FEATURE-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the matching FEATURE-REFS end tag; every other node is passed to
                    // HandleUnexpectedXmlNode, which has to move the reader on or the loop would
                    // never end.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FEATURE-REF"))
                        {
                            // AddNew creates the item and sets its parent before it is read, so
                            // reading can already resolve ancestors.
                            IFmFeatureObjectRef item = this.FeatureRefs.AddNew();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FEATURE-REFS"))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FEATURE-REFS");
                        }
                    }
                }

                // Moves past the closing FEATURE-REFS tag, or past an empty <FEATURE-REFS/>.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAX"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX");
                    this.Max = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MIN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN");
                    this.Min = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
        #endregion
    }
}
