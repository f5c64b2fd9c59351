/*
 * Holds one rule-based initialization value: an optional rule identifier, a lazily created ordered
 * collection of rule arguments, and a max-size-to-fill number kept as text and checked against
 * integer facets on assignment. Assigning a child through a property also sets that child's
 * ParentElement, which is how the visitor, deletion and short-name lookup reach the object tree.
 * AcceptVisitor walks Rule and then the arguments under the visitor's depth limit.
 * GetPropertyValue and SetPropertyValue expose the same three properties by name after the base
 * class has had its turn. The XML writer and reader both handle RULE, ARGUMENTSS and
 * MAX-SIZE-TO-FILL in that fixed order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Represents the implementation of the interface 'RuleBasedValueSpecification'.
    /// </summary>
    public class RuleBasedValueSpecification
             : AutosarObject, // Base class
               IRuleBasedValueSpecification // from RuleBasedValueSpecification
    {
         #region Fields

         /// <summary>
         /// Backing field for property Rule.
         /// </summary>
         private IIdentifier _rule;

         /// <summary>
         /// Backing field for property Argumentss.
         /// </summary>
         private IRuleArgumentsCollection _argumentss;

         /// <summary>
         /// Backing field for property MaxSizeToFill.
         /// </summary>
         private string _maxSizeToFill;
 
         #endregion // Fields

         #region Constructors

         /// <summary>
         /// Initializes a new instance of the <see cref="RuleBasedValueSpecification"/> class.
         /// </summary>
         public RuleBasedValueSpecification()
         {
         }
 
         /// <summary>
         /// Initializes a new instance of the <see cref="RuleBasedValueSpecification"/> class.
         /// </summary>
         /// <param name="parent">The parent object.</param>
         public RuleBasedValueSpecification(IAutosarObjectBase parent)
             : base(parent)
         {
         }
         #endregion

        #region Properties

        /// <summary>
        /// Gets/sets the single instance of Rule associated with this instance.
        /// </summary>
        public IIdentifier Rule
        {
            get
            {
                return _rule;
            }

            set
            {
                _rule = value;

                // A null value only clears the field; the child that was held before keeps
                // whatever ParentElement it already had.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the collection of Argumentss, creating it on first access.
        /// </summary>
        public IRuleArgumentsCollection Argumentss
        {
            get
            {
                // Because of this lazy creation Argumentss is never null, so the visitor, writer,
                // indexer and deletion use Count or Contains on it without a null check.
                if (_argumentss == null)
                {
                    _argumentss = new RuleArgumentsCollection(this);
                }

                return _argumentss;
            }
        }

        /// <summary>
        /// Gets/sets the single instance of MaxSizeToFill associated with this instance.
        /// </summary>
        public string MaxSizeToFill
        {
            get
            {
                return this._maxSizeToFill;
            }

            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                        // The message path is built from the nearest referrable ancestor.
                        // Without a referrable ancestor the path is just "/.../".
                        FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath+ "/.../", "MaxSizeToFill", value, null));
                }
                // The value is stored even when the facet check fails, so invalid text stays in
                // the model and is reported only through the validator message.
                this._maxSizeToFill = value;
            }
        }
        #endregion Properties

        /// <summary>
        /// Gets the AUTOSAR object with the given short name defined in the scope of this collection.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookup only searches the arguments collection, and reading Argumentss
                // here creates an empty collection if none exists yet.
                return Argumentss[shortName];
            }
        }

        #region Methods

        /// <summary>
        /// Creates a new value of type 'Identifier' that can be set into property
        /// 'Rule' of this instance.
        /// </summary>
        public IIdentifier CreateRule()
        {
            // Any existing Rule is replaced by the fresh identifier, which the setter makes a
            // child of this object.
            this.Rule = V4xxMain.Factory.CreateIdentifier();
            return this.Rule;
        }
        #endregion

        #region IAutosarObject Members
        /// <summary>
        /// Implementation of IAutosarObject.AcceptVisitor().
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before children are checked, so with CurrentLevel 0 on entry and
            // MaxLevel 1 the children are visited at level 1, and they skip their own children
            // once they raise it to 2.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Rule != null)
            {
                this.Rule.AcceptVisitor(visitor, "Rule");
            }

            // An empty arguments collection is not visited at all.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Argumentss.Count != 0)
            {
                this.Argumentss.AcceptVisitor(visitor, "Argumentss");
            }

            // Restoring the level lets the parent continue with its next child at the same depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarObject Reflection
        /// <summary>
        /// Backing field for the type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Implementation of IAutosarObject.TypeDescriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(RuleBasedValueSpecification));
                    _typeDescriptor.XsdName = @"RULE-BASED-VALUE-SPECIFICATION";
                    _typeDescriptor.QualifiedName = @"RuleBasedValueSpecification";
                    _typeDescriptor.Description = @"This meta-class is used to support a rule-based initialization approach for data types with an array-nature (ApplicationArrayDataType and ImplementationDataType of category ARRAY) or a compound ApplicationPrimitiveDataType (which also boils down to an array-nature).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRuleBasedValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper's descriptor by
                    // name, so those three names must match the entries defined there.
                    _typeDescriptor.PropertyDescriptors.Add(IRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Rule"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Argumentss"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["MaxSizeToFill"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Implementation of IAutosarObject.GetTypeDescriptor().
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property by reflection.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Test base classes including considering other propertynames case-insensitive.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // These comparisons are exact and case-sensitive; only the base call can match other
            // spellings.
            if (propertyName == @"Rule")
            {
                found = true;
                return this.Rule;
            }

            if (propertyName == @"Argumentss")
            {
                found = true;
                // The live collection is returned, so changes made through the returned object
                // affect this instance.
                return this.Argumentss;
            }

            if (propertyName == @"MaxSizeToFill")
            {
                found = true;
                return this.MaxSizeToFill;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by reflection.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == @"Rule")
            {
                this.Rule = value as IIdentifier;
                return true;
            }

            if (propertyName == @"Argumentss")
            {
                // The current arguments are cleared first, so the given sequence replaces the
                // contents rather than extending them, and items are added in the order they are
                // enumerated.
                this.Argumentss.Clear();
                foreach (IRuleArguments reference in value as System.Collections.Generic.IEnumerable<IRuleArguments>)
                {
                    this.Argumentss.Add(reference);
                }
                return true;
            }

            if (propertyName == @"MaxSizeToFill")
            {
                // Assignment goes through the property setter, so the integer facet check and
                // validator message apply here too.
                this.MaxSizeToFill = value as string;
                return true;
            }
            return false;
        }
        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Implementation of IAutosarObjectBase.DeleteChild().
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild(null) on the child first clears that child's own children,
                // and only then is the child marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument means clear everything: Rule is dropped, and control falls through
            // so that the arguments are cleared as well.
            if (objectToBeDeleted == null || this.Rule == objectToBeDeleted)
            {
                this.Rule = null;
                if (objectToBeDeleted != null) return;
            }

            // A non-null object that is not an IRuleArguments becomes null in the cast, so
            // Contains only matches real argument items.
            if (objectToBeDeleted == null || this.Argumentss.Contains(objectToBeDeleted as IRuleArguments))
            {
                this.Argumentss.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that is neither the Rule nor one of the
            // arguments.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Implementation of the IXmlFormat.WriteElementsAsXml method.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.Rule != null)
            {
                xmlWriter.WriteStartElement(@"RULE", XmlFormatHelpers.ArNamespaceUrl);
                this.Rule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no ARGUMENTSS element, and reading such XML back also
            // leaves the collection empty.
            if (this.Argumentss.Count != 0)
            {
                xmlWriter.WriteStartElement(@"ARGUMENTSS", XmlFormatHelpers.ArNamespaceUrl);
                // Each item must be a concrete RuleArguments instance, because foreach casts to
                // that class.
                foreach (RuleArguments item in this.Argumentss)
                {
                    xmlWriter.WriteStartElement(@"RULE-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Only null is skipped here; an empty string is written as an empty MAX-SIZE-TO-FILL
            // element.
            if (_maxSizeToFill != null)
            {
                xmlWriter.WriteStartElement(@"MAX-SIZE-TO-FILL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxSizeToFill);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Implementation of the IXmlFormat.ReadFromXml method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base elements are consumed first. Each block below only acts if the reader is
            // currently on its element, so elements that appear out of the fixed order are not
            // read here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RULE")
            {
                // CreateRule already stores the new identifier in Rule, so this assignment sets
                // the same object a second time.
                this.Rule = CreateRule();
                this.Rule.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ARGUMENTSS")
            {
                // A self-closing ARGUMENTSS has no separate end tag, so the loop is skipped and
                // the Read call after it moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RULE-ARGUMENTS")
                        {
                            // AddNew appends an empty argument to the collection, and that
                            // argument then fills itself from the current RULE-ARGUMENTS element.
                            this.Argumentss.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"ARGUMENTSS")
                        {
                            break;
                        }

                        // Any node that is neither a RULE-ARGUMENTS element nor the closing
                        // ARGUMENTSS tag, such as a comment or stray element, is passed to
                        // HandleUnexpectedXmlNode.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"ARGUMENTSS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAX-SIZE-TO-FILL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAX-SIZE-TO-FILL");
                    // ReadContentAsString reads the text and stops on the closing tag, and the
                    // following Read moves past it. The value goes through the setter, so the
                    // facet check runs on the text that was read.
                    this.MaxSizeToFill = xmlReader.ReadContentAsString();
                }
                // For an empty MAX-SIZE-TO-FILL element this only skips the element, leaving
                // MaxSizeToFill unchanged.
                xmlReader.Read();
            }
        }
        #endregion
    }

}
