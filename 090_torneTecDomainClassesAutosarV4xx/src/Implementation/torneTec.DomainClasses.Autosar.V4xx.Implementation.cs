/*
 * Models a dependency formula over software clusters as a tree of objects: a compare condition
 * holds a compare operator, a build-number flag string, a version string and a reference to a
 * cluster, and a formula combines an ordered list of conditions and nested formulas under a
 * logical operator and category. Each class exposes typed properties, name-keyed get and set for
 * generic tools, a visitor walk limited by the visitor's maximum depth, and XML writing and
 * reading of its child elements. Optional enum values are paired with a Has flag, and their
 * getters throw until a value is assigned. Reading expects child elements in the same fixed order
 * the writer emits them, because each check looks only at the reader's current node and moves on.
 * The parts collection makes itself the ParentElement of every item it adds or inserts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Leaf of the formula tree: one comparison against a referenced software cluster, usable
    /// wherever a formula part is expected.
    /// </summary>
    public class SoftwareClusterDependencyCompareCondition : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ISoftwareClusterDependencyCompareCondition, ISoftwareClusterDependencyFormulaPart, ISoftwareClusterDependencyFormula_Part
    {

        /// <summary>
        /// Meaningful only while _hasCompareType is true; a default enum value here does not count
        /// as set.
        /// </summary>
        private SoftwareClusterDependencyOperatorEnum _compareType;

        /// <summary>
        /// Tracks whether CompareType holds an assigned value, since a non-nullable enum field
        /// cannot express "unset".
        /// </summary>
        private bool _hasCompareType;

        /// <summary>
        /// Kept as text rather than bool, so a value that fails the boolean facet check can still
        /// be stored and written back unchanged.
        /// </summary>
        private string _considerBuildNumber;

        /// <summary>
        /// Created on first read of SoftwareClusterRef and kept from then on; it is never replaced,
        /// because the property has no setter.
        /// </summary>
        private ISoftwareClusterObjectRef _softwareClusterRef;

        private string _version;

        /// <summary>
        /// Shared by all instances and filled once, on the first read of TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public SoftwareClusterDependencyCompareCondition()
        {
        }

        public SoftwareClusterDependencyCompareCondition(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException, so generic
        /// callers check HasCompareType first, as GetPropertyValue and WriteElementsAsXml do.
        /// </summary>
        public SoftwareClusterDependencyOperatorEnum CompareType
        {
            get
            {
                if ((this.HasCompareType == false))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'SoftwareClusterDependencyCompareCondition.CompareType\' fai" +
                            "led. A value must be assigned first.");
                }

                return this._compareType;
            }
            set
            {
                this._compareType = value;
                // Setting the flag together with the value is what lets the getter return instead
                // of throwing.
                this.HasCompareType = true;
            }
        }

        /// <summary>
        /// Assigning false here clears the property without touching _compareType; the old value
        /// stays stored but can no longer be read through CompareType.
        /// </summary>
        public bool HasCompareType
        {
            get
            {
                return this._hasCompareType;
            }
            set
            {
                this._hasCompareType = value;
            }
        }

        /// <summary>
        /// Checked against the boolean facets on every assignment, including values read from XML.
        /// </summary>
        public string ConsiderBuildNumber
        {
            get
            {
                return this._considerBuildNumber;
            }
            set
            {
                // A failing value is reported to the validator but still stored. The message path
                // is the nearest referrable ancestor's ElementPath plus "/.../"; with no such
                // ancestor the null-conditional yields null, and concatenation gives just "/.../".
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "ConsiderBuildNumber", value));
                }

                this._considerBuildNumber = value;
            }
        }

        /// <summary>
        /// Never returns null: the first read creates a SoftwareClusterObjectRef whose parent is
        /// this condition. Callers change the reference by editing this object, because
        /// SetPropertyValue rejects replacing it.
        /// </summary>
        public ISoftwareClusterObjectRef SoftwareClusterRef
        {
            get
            {
                if ((this._softwareClusterRef == null))
                {
                    this._softwareClusterRef = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SoftwareClusterObjectRef(this);
                }

                return this._softwareClusterRef;
            }
        }

        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                // Validation follows the same report-then-store rule as ConsiderBuildNumber, here
                // against the strong revision label facets.
                if ((DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "Version", value));
                }

                this._version = value;
            }
        }

        /// <summary>
        /// Deleted conditions are skipped along with their reference. Otherwise the visitor sees
        /// this object, then the reference one level deeper, as long as that deeper level does not
        /// exceed MaxLevel.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if ((this.IsDeleted == true))
            {
                return;
            }

            visitor.Visit(this, role);
            // Example: entered at CurrentLevel 0 with MaxLevel 0, the level becomes 1, which is
            // greater than 0, so the reference is not visited; with MaxLevel 1 it is.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Reading SoftwareClusterRef here creates the reference if absent, so whether it is
            // visited depends only on the level limit.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.SoftwareClusterRef != null)))
            {
                this.SoftwareClusterRef.AcceptVisitor(visitor, "SoftwareClusterRef");
            }

            // Restores the level on every path, so siblings visited after this object start at the
            // same depth.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
        /// Built lazily and cached. The static field is assigned before being filled, so any access
        /// that re-enters this getter during population gets the same object instead of building a
        /// second one.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typed_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SoftwareClusterDependencyCompareCondition));
                    _typeDescriptor = typed_typeDescriptor;
                    typed_typeDescriptor.XsdName = "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION";
                    typed_typeDescriptor.QualifiedName = "SoftwareClusterDependencyCompareCondition";
                    typed_typeDescriptor.Description = "This meta-class represents the ability to specify a concrete dependency condition i" +
                        "n the context of a SoftwareClusterDependencyFormula.";
                    // Links to the base object's descriptor, so inherited properties are described
                    // there rather than repeated here.
                    typed_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    typed_typeDescriptor.LifeCycleStatus = "valid";

                    typed_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyCompareConditionHelper.TypeDescriptor);
                    typed_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyFormulaPartHelper.TypeDescriptor);
                    typed_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The four property descriptors are taken by name from the interface helper's
                    // descriptor, so this class and its interface share the same descriptor
                    // objects.
                    typed_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyCompareConditionHelper.TypeDescriptor.PropertyDescriptors["CompareType"]);
                    typed_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyCompareConditionHelper.TypeDescriptor.PropertyDescriptors["ConsiderBuildNumber"]);
                    typed_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyCompareConditionHelper.TypeDescriptor.PropertyDescriptors["SoftwareClusterRef"]);
                    typed_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyCompareConditionHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same object.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return SoftwareClusterDependencyCompareCondition.TypeDescriptor;
        }

        /// <summary>
        /// Base-class properties are resolved first; found stays false and null is returned only
        /// for names neither level knows. Example: "CompareType" while unset gives found true and
        /// null, while an unknown name gives found false and null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if ((propertyName == "CompareType"))
            {
                found = true;
                // Guarding with HasCompareType keeps generic access from hitting the throwing
                // getter.
                if ((this.HasCompareType == true))
                {
                    return this.CompareType;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if ((propertyName == "ConsiderBuildNumber"))
                {
                    found = true;
                    return this.ConsiderBuildNumber;
                }
                else
                {
                    if ((propertyName == "SoftwareClusterRef"))
                    {
                        found = true;
                        return this.SoftwareClusterRef;
                    }
                    else
                    {
                        if ((propertyName == "Version"))
                        {
                            found = true;
                            return this.Version;
                        }
                    }
                }
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once the base or this class has taken the name, false for unknown names.
        /// String properties use "as string", so a value of any other type stores null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ((propertyName == "CompareType"))
            {
                // Null is how generic callers clear the optional enum: it only resets the flag.
                if ((value == null))
                {
                    this.HasCompareType = false;
                    return true;
                }

                this.CompareType = ((SoftwareClusterDependencyOperatorEnum)(value));
                return true;
            }
            else
            {
                if ((propertyName == "ConsiderBuildNumber"))
                {
                    this.ConsiderBuildNumber = (value as string);
                    return true;
                }
                else
                {
                    // The reference object is fixed for the lifetime of the condition, so
                    // replacing it by name throws; its target is changed on the object itself.
                    if ((propertyName == "SoftwareClusterRef"))
                    {
                        throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property \'SoftwareClusterDependencyCompareCondition.SoftwareCluste" +
                                "rRef\' is readonly.");
                    }
                    else
                    {
                        if ((propertyName == "Version"))
                        {
                            this.Version = (value as string);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Child elements are written after the base class's, in the order COMPARE-TYPE,
        /// CONSIDER-BUILD-NUMBER, SOFTWARE-CLUSTER-REF, VERSION, which ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.HasCompareType == true))
            {
                xmlWriter.WriteStartElement("COMPARE-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML; reading reverses
                // this before parsing, so a member named A_B round-trips as "A-B".
                xmlWriter.WriteString(this.CompareType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Uses the field, so only null omits the element; an empty string still writes an
            // empty CONSIDER-BUILD-NUMBER element.
            if ((this._considerBuildNumber != null))
            {
                xmlWriter.WriteStartElement("CONSIDER-BUILD-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ConsiderBuildNumber);
                xmlWriter.WriteEndElement();
            }

            // A reference with no target path is left out entirely rather than written as an empty
            // element.
            if (((this.SoftwareClusterRef != null) 
                        && (string.IsNullOrEmpty(this.SoftwareClusterRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.SoftwareClusterRef)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((this._version != null))
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each block looks only at the current node and, on a match, consumes the whole element,
        /// leaving the reader on the next node for the following check. A missing element is simply
        /// skipped; one out of order is not consumed here.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMPARE-TYPE")))
            {
                // An empty element such as <COMPARE-TYPE/> carries no text, so the property stays
                // unset.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Moves from the start tag onto its text content, which CheckTextNode then
                    // inspects before anything is read.
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPARE-TYPE");
                    torneTec.DomainClasses.Autosar.V4xx.SoftwareClusterDependencyOperatorEnum enumValueOfCompareType;
                    // If TryParseEnum fails, CompareType keeps its previous state instead of
                    // receiving a default value.
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueOfCompareType, this, "CompareType"))
                    {
                        this.CompareType = enumValueOfCompareType;
                    }
                }

                // Moves past the end tag where ReadContentAsString stops, or past the empty
                // element itself, so the next check starts on the following node.
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONSIDER-BUILD-NUMBER")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONSIDER-BUILD-NUMBER");
                    // Assigned through the property, so read values get the same facet check and
                    // validator report as programmatic ones.
                    this.ConsiderBuildNumber = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SOFTWARE-CLUSTER-REF")))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.SoftwareClusterRef)).ReadFromXml(xmlReader);
                // Advances one node after the reference's own reading, so the VERSION check sees
                // the node that follows.
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VERSION")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                    this.Version = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Inner node of the formula tree: combines its parts under a logical operator and can itself
    /// be a part of another formula.
    /// </summary>
    public class SoftwareClusterDependencyFormula : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ISoftwareClusterDependencyFormula, ISoftwareClusterDependencyFormulaPart, ISoftwareClusterDependencyFormula_Part
    {

        private string _category;

        /// <summary>
        /// Meaningful only while _hasOperator is true, following the same flag pattern as
        /// CompareType.
        /// </summary>
        private SoftwareClusterDependencyLogicalOperatorEnum _operator;

        private bool _hasOperator;

        /// <summary>
        /// Created on first read of Parts, with this formula as the collection's parent.
        /// </summary>
        private ISoftwareClusterDependencyFormula_PartsCollection _parts;

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public SoftwareClusterDependencyFormula()
        {
        }

        public SoftwareClusterDependencyFormula(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public string Category
        {
            get
            {
                return this._category;
            }
            set
            {
                // Invalid categories are reported with the ancestor-path message but stored
                // anyway.
                if ((DomainClassHelpers.CheckCategoryStringFacets(value) == false))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((this.GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../"), "Category", value));
                }

                this._category = value;
            }
        }

        /// <summary>
        /// Throws AutosarPropertyValueNotSetException until a value is assigned; assigning also
        /// sets HasOperator.
        /// </summary>
        public SoftwareClusterDependencyLogicalOperatorEnum Operator
        {
            get
            {
                if ((this.HasOperator == false))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'SoftwareClusterDependencyFormula.Operator\' failed. A " +
                            "value must be assigned first.");
                }

                return this._operator;
            }
            set
            {
                this._operator = value;
                this.HasOperator = true;
            }
        }

        /// <summary>
        /// Setting false clears the operator; _operator keeps its old value but is hidden behind
        /// the throwing getter.
        /// </summary>
        public bool HasOperator
        {
            get
            {
                return this._hasOperator;
            }
            set
            {
                this._hasOperator = value;
            }
        }

        /// <summary>
        /// Never returns null, so callers can add to or enumerate it directly.
        /// </summary>
        public ISoftwareClusterDependencyFormula_PartsCollection Parts
        {
            get
            {
                if ((this._parts == null))
                {
                    this._parts = new torneTec.DomainClasses.Autosar.V4xx.Implementation.SoftwareClusterDependencyFormula_PartsCollection(this);
                }

                return this._parts;
            }
        }

        /// <summary>
        /// Deleted formulas and all their parts are skipped. Parts are handed to the collection's
        /// own AcceptVisitor only when it is non-empty and the next level is within MaxLevel.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if ((this.IsDeleted == true))
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Parts.Count > 0)))
            {
                this.Parts.AcceptVisitor(visitor, "Parts");
            }

            // Undoes the increment on every path, keeping depth consistent for the caller's
            // remaining siblings.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
        /// Lazy, cached and assigned before being populated, in the same way as the condition's
        /// descriptor.
        /// </summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor typed_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SoftwareClusterDependencyFormula));
                    _typeDescriptor = typed_typeDescriptor;
                    typed_typeDescriptor.XsdName = "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA";
                    typed_typeDescriptor.QualifiedName = "SoftwareClusterDependencyFormula";
                    typed_typeDescriptor.Description = "This meta-class represents the ability to define a dependency among SoftwareCluste" +
                        "rs.";
                    typed_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    typed_typeDescriptor.LifeCycleStatus = "valid";

                    typed_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyFormulaHelper.TypeDescriptor);
                    typed_typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyFormulaPartHelper.TypeDescriptor);
                    typed_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    typed_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyFormulaHelper.TypeDescriptor.PropertyDescriptors["Category"]);
                    typed_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyFormulaHelper.TypeDescriptor.PropertyDescriptors["Operator"]);
                    typed_typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.ISoftwareClusterDependencyFormulaHelper.TypeDescriptor.PropertyDescriptors["Parts"]);
                }

                return _typeDescriptor;
            }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return SoftwareClusterDependencyFormula.TypeDescriptor;
        }

        /// <summary>
        /// Base properties first, then the three names held here. "Parts" returns the live
        /// collection, so changes made to the returned object change this formula.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if ((propertyName == "Category"))
            {
                found = true;
                return this.Category;
            }
            else
            {
                if ((propertyName == "Operator"))
                {
                    found = true;
                    // Reports an unset operator as null with found true, keeping the throwing
                    // getter out of generic access.
                    if ((this.HasOperator == true))
                    {
                        return this.Operator;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    if ((propertyName == "Parts"))
                    {
                        found = true;
                        return this.Parts;
                    }
                }
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Mirrors GetPropertyValue: null clears Operator, Category is taken "as string", and
        /// unknown names return false.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ((propertyName == "Category"))
            {
                this.Category = (value as string);
                return true;
            }
            else
            {
                if ((propertyName == "Operator"))
                {
                    if ((value == null))
                    {
                        this.HasOperator = false;
                        return true;
                    }

                    this.Operator = ((SoftwareClusterDependencyLogicalOperatorEnum)(value));
                    return true;
                }
                else
                {
                    if ((propertyName == "Parts"))
                    {
                        // Replaces the whole list: it is cleared first, then each element is added
                        // through Parts.Add, which sets the element's ParentElement to the
                        // collection.
                        this.Parts.Clear();
                        System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula_Part> enumerator = (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula_Part>).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula_Part element = enumerator.Current;
                            this.Parts.Add(element);
                        }
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A null argument passes null on to Parts.DeleteChild. A non-null object first gets
        /// DeleteChild(null) on itself, which for a nested formula reaches its own parts, and is
        /// then flagged IsDeleted so visitor walks skip it.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Only a null argument or an object contained in Parts is removed; anything else leads
            // to ArgumentOutOfRangeException.
            if (((objectToBeDeleted == null) 
                        || this.Parts.Contains((objectToBeDeleted as ISoftwareClusterDependencyFormula_Part))))
            {
                this.Parts.DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes CATEGORY, OPERATOR and then PARTS after the base elements, the order
        /// ReadElementsFromXml checks for. PARTS is omitted when the collection is empty.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this._category != null))
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }

            if ((this.HasOperator == true))
            {
                xmlWriter.WriteStartElement("OPERATOR", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Operator.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if ((this.Parts.Count > 0))
            {
                xmlWriter.WriteStartElement("PARTS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula_Part> enumerator = this.Parts.GetEnumerator();
                // Each pass of the outer loop writes a run of compare conditions and then a run of
                // nested formulas, keeping list order. Example: parts [C, F, C] write C, then F in
                // the first pass, then the final C in a second pass.
                bool isMoveNext = enumerator.MoveNext();
                while (isMoveNext)
                {
                    // Reset on each pass, so the outer loop continues only when one of the inner
                    // loops has advanced the enumerator.
                    isMoveNext = false;
                    while ((enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyCompareCondition))
                    {
                        torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyCompareCondition typedElement = ((torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyCompareCondition)(enumerator.Current));
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(typedElement)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula))
                    {
                        torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula typedElement = ((torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula)(enumerator.Current));
                        xmlWriter.WriteStartElement("SOFTWARE-CLUSTER-DEPENDENCY-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(typedElement)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isMoveNext = enumerator.MoveNext();
                    }
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads after the base elements. Parts read from XML are appended to whatever the
        /// collection already holds; the collection is not cleared first.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
                    this.Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OPERATOR")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPERATOR");
                    torneTec.DomainClasses.Autosar.V4xx.SoftwareClusterDependencyLogicalOperatorEnum enumValueOfOperator;
                    // Hyphens go back to underscores before parsing, matching how the writer
                    // encodes enum names; a failed parse leaves Operator as it was.
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValueOfOperator, this, "Operator"))
                    {
                        this.Operator = enumValueOfOperator;
                    }
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PARTS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Repeats until the matching </PARTS> end tag. Recognized children become new
                    // parts, and any other node is passed to HandleUnexpectedXmlNode.
                    for (; true;)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.Parts.AddNewSoftwareClusterDependencyCompareCondition())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "SOFTWARE-CLUSTER-DEPENDENCY-FORMULA")))
                            {
                                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.Parts.AddNewSoftwareClusterDependencyFormula())).ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                            && (xmlReader.LocalName == "PARTS")))
                                {
                                    // Leaves the reader on </PARTS>; the Read below then moves
                                    // past it.
                                    break;
                                }

                                torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARTS");
                            }
                        }
                    }
                }

                // Moves past </PARTS>, or past an empty <PARTS/> element, which adds no parts.
                xmlReader.Read();
            }
        }
    }
}

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Ordered list of a formula's parts, each either a compare condition or a nested formula.
    /// Adding and inserting through these members makes the collection, not the owning formula, the
    /// item's ParentElement.
    /// </summary>
    public class SoftwareClusterDependencyFormula_PartsCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISoftwareClusterDependencyFormula_Part>, ISoftwareClusterDependencyFormula_PartsCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISoftwareClusterDependencyFormula_Part>, System.Collections.Generic.IList<ISoftwareClusterDependencyFormula_Part>, System.Collections.Generic.ICollection<ISoftwareClusterDependencyFormula_Part>, System.Collections.Generic.IEnumerable<ISoftwareClusterDependencyFormula_Part>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.V4xx.IOrderedCollection
    {

        public SoftwareClusterDependencyFormula_PartsCollection()
        {
        }

        public SoftwareClusterDependencyFormula_PartsCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Wraps this collection in a choice subcollection typed to TSub, with this collection
        /// passed as its source.
        /// </summary>
        public new torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISoftwareClusterDependencyFormula_Part
        {
            return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, ISoftwareClusterDependencyFormula_Part>(this);
        }

        /// <summary>
        /// The base Add runs first and the parent is assigned after. Because this method hides the
        /// base one rather than overriding it, a call through a reference typed as the base
        /// collection class runs only the base Add.
        /// </summary>
        public new void Add(ISoftwareClusterDependencyFormula_Part item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Created by the V4xx factory and added through this.Add, so the new element is already
        /// parented when returned.
        /// </summary>
        public new TT AddNew<TT>() where TT : class, ISoftwareClusterDependencyFormula_Part
        {
            TT newElement = V4xx.V4xxMain.Factory.CreateInstanceOf<TT>();
            this.Add(newElement);
            return newElement;
        }

        /// <summary>
        /// Used by the formula's XML reader for each SOFTWARE-CLUSTER-DEPENDENCY-COMPARE-CONDITION
        /// child.
        /// </summary>
        public new torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyCompareCondition AddNewSoftwareClusterDependencyCompareCondition()
        {
            torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyCompareCondition newElement = V4xx.V4xxMain.Factory.CreateSoftwareClusterDependencyCompareCondition();
            this.Add(newElement);
            return newElement;
        }

        /// <summary>
        /// Used by the formula's XML reader for each nested SOFTWARE-CLUSTER-DEPENDENCY-FORMULA
        /// child.
        /// </summary>
        public new torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula AddNewSoftwareClusterDependencyFormula()
        {
            torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterDependencyFormula newElement = V4xx.V4xxMain.Factory.CreateSoftwareClusterDependencyFormula();
            this.Add(newElement);
            return newElement;
        }

        /// <summary>
        /// Places the item at the index through the base Insert, then sets its parent, just as Add
        /// does.
        /// </summary>
        public new void Insert(int index, ISoftwareClusterDependencyFormula_Part item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
