/*
 * Holds the content of an ECUC-STRING-PARAM-DEF-CONDITIONAL XML element: an optional default
 * value, a minimum and maximum length, a regular expression and a variation point. Child objects
 * assigned through DefaultValue or VariationPoint get this object as ParentElement, which ties
 * them into the tree that visitors, name lookup and DeleteChild walk. GetPropertyValue and
 * SetPropertyValue give access by name, asking the base class first and then matching the five
 * local names. WriteElementsAsXml and ReadElementsFromXml handle the child elements in one fixed
 * order, DEFAULT-VALUE through VARIATION-POINT, and reading expects that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcucStringParamDefConditional : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IEcucAbstractStringParamDefContent, IEcucStringParamDefConditional, IHasVariationPoint, IEcucStringParamDefContent
    {
        private IVerbatimString _defaultValue;
        /// <summary>
        /// Length facets are kept as text, exactly as read from or written to XML, and are not
        /// converted to numbers here.
        /// </summary>
        private string _maxLength;
        private string _minLength;
        private string _regularExpression;
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and built by the TypeDescriptor property on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public EcucStringParamDefConditional()
        {
        }

        /// <summary>
        /// The parent is handed to the base class; the parameterless constructor leaves it unset.
        /// </summary>
        public EcucStringParamDefConditional(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IVerbatimString DefaultValue
        {
            get
            {
                return _defaultValue;
            }

            set
            {
                // Assigning null clears the field without changing the previous child's
                // ParentElement.
                _defaultValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string MaxLength
        {
            get
            {
                return _maxLength;
            }

            set
            {
                // A failed check only submits a validator message; the value is stored anyway, so
                // invalid text is kept and later written back out.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxLength", value));
                }

                _maxLength = value;
            }
        }

        public string MinLength
        {
            get
            {
                return _minLength;
            }

            set
            {
                // Same rule as MaxLength: validation reports a message but never rejects the
                // value.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MinLength", value));
                }

                _minLength = value;
            }
        }

        public string RegularExpression
        {
            get
            {
                return _regularExpression;
            }

            set
            {
                // Unlike the length facets, any string, null included, is stored without a check.
                _regularExpression = value;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Name lookup is delegated entirely to the variation point; with no variation point every
        /// name yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (VariationPoint != null)
                {
                    return VariationPoint[shortName];
                }

                return null;
            }
        }

        public IVerbatimString CreateDefaultValue()
        {
            // Replaces any existing default value with a fresh factory object; the setter links it
            // to this parent, and the returned object is the one now stored.
            DefaultValue = V4xxMain.Factory.CreateVerbatimString();
            return DefaultValue;
        }

        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Deleted objects are skipped along with their whole subtree. With CurrentLevel 0 and
        /// MaxLevel 0 on entry, only this object is visited, because the level becomes 1 before
        /// either child check.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (DefaultValue != null)
                {
                    DefaultValue.AcceptVisitor(visitor, "DefaultValue");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the caller's depth so that siblings visited afterwards are compared against
            // the same level.
            visitor.CurrentLevel--;
        }

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is cached in the static field; the five property descriptors are
                // reused from the interface helpers' descriptors rather than created here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(EcucStringParamDefConditional));

                    _typeDescriptor.XsdName = "ECUC-STRING-PARAM-DEF-CONDITIONAL";
                    _typeDescriptor.QualifiedName = "EcucStringParamDefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucStringParamDefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MaxLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["MinLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor.PropertyDescriptors["RegularExpression"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Base properties take precedence: if the base class knows the name, its value is returned
        /// and the local names are never consulted. An unknown name returns null with found false,
        /// which tells it apart from a known property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }

            if (propertyName == "DefaultValue")
            {
                found = true;
                return DefaultValue;
            }

            if (propertyName == "MaxLength")
            {
                found = true;
                return MaxLength;
            }

            if (propertyName == "MinLength")
            {
                found = true;
                return MinLength;
            }

            if (propertyName == "RegularExpression")
            {
                found = true;
                return RegularExpression;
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
        /// Returns false only for names that neither the base class nor this class knows. A value
        /// of the wrong type becomes null through the as cast, still counts as set, and goes
        /// through the setter; for example SetPropertyValue("MaxLength", 5) stores null after
        /// running the MaxLength validation.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "DefaultValue")
            {
                DefaultValue = value as IVerbatimString;
                return true;
            }

            if (propertyName == "MaxLength")
            {
                MaxLength = value as string;
                return true;
            }

            if (propertyName == "MinLength")
            {
                MinLength = value as string;
                return true;
            }

            if (propertyName == "RegularExpression")
            {
                RegularExpression = value as string;
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first clears its own children, through the null argument, and is
                // flagged deleted before it is detached below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ReferenceEquals(DefaultValue, objectToBeDeleted))
            {
                DefaultValue = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }

            // Reached only when a non-null argument matches neither DefaultValue nor
            // VariationPoint.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Base elements are written first, then the children in a fixed order. Null members are
        /// omitted entirely, while an empty string still produces an empty element such as
        /// MAX-LENGTH with no text.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (DefaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                DefaultValue.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested and the property is written; both hold the same value here.
            if (_maxLength != null)
            {
                xmlWriter.WriteStartElement("MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxLength);
                xmlWriter.WriteEndElement();
            }

            if (_minLength != null)
            {
                xmlWriter.WriteStartElement("MIN-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinLength);
                xmlWriter.WriteEndElement();
            }

            if (_regularExpression != null)
            {
                xmlWriter.WriteStartElement("REGULAR-EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RegularExpression);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each branch reads its element only if the reader is positioned on it, so absent elements
        /// are skipped, but an element that appears out of this order is not read by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
            {
                // CreateDefaultValue already stores the new object, so this assignment repeats it;
                // the nested object reads its own content, and one Read then advances the reader.
                DefaultValue = CreateDefaultValue();
                DefaultValue.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-LENGTH")
            {
                // An empty element leaves MaxLength unchanged. For a non-empty one,
                // ReadContentAsString stops on the end tag, which the Read below steps over.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-LENGTH");
                    // Values read from a file pass through the setter's validation, so a bad value
                    // produces a validator message but is still loaded.
                    MaxLength = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-LENGTH");
                    MinLength = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REGULAR-EXPRESSION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REGULAR-EXPRESSION");
                    // No text check beyond the text-node test; the expression is stored as read.
                    RegularExpression = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Same pattern as DEFAULT-VALUE: any existing variation point is replaced by the
                // newly read one.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
