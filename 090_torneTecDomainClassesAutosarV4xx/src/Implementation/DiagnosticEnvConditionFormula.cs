/*
 * Holds one node of an environmental-condition formula tree: an optional NRC value string, an
 * optional logical operator, and an ordered list of parts that can be nested formulas or data,
 * data-element or mode conditions. Parts is created on first use with this object as its parent.
 * The visitor walk, short-name lookup, generic property access, child deletion and XML writing and
 * reading all go through it. XML elements are written after the base elements in the order
 * NRC-VALUE, OP, PARTS, and the reader expects that same order. Type metadata is built once on
 * first access and kept in a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>A DiagnosticEnvConditionFormula embodies the computation instruction 
    /// that is to be evaluated at runtime to determine if the DiagnosticEnvironmentalCondition is currently present (i.e. the formula is evaluated to true) or not (otherwise). 
    /// The formula itself consists of parts which are combined by the logical operations specified by DiagnosticEnvConditionFormula.op.
    /// 
    /// If a diagnostic functionality cannot be executed because an environmental condition fails then the diagnostic stack shall 
    /// send a negative response code (NRC) back to the client. The value of the NRC is directly related to the specific formula 
    /// and is therefore formalized in the attribute DiagnosticEnvConditionFormula.nrcValue. 
    /// </para>
    /// </summary>
    public class DiagnosticEnvConditionFormula : AutosarObject, IDiagnosticEnvConditionFormula, IDiagnosticEnvConditionFormulaPart, IDiagnosticEnvConditionFormula_Part
    {

        public DiagnosticEnvConditionFormula() : 
                base()
        {
        }

        public DiagnosticEnvConditionFormula(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Null means the NRC value is unset, and WriteElementsAsXml then leaves out NRC-VALUE.
        /// </summary>
        private string _nrcValue;
        public string NrcValue
        {
            get
            {
                return _nrcValue;
            }
            set
            {
                // When the helper check fails, a pattern-constraint message goes to the validator,
                // but the value is still stored below, so the string is kept and later written out
                // as given.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    // With no referrable ancestor the ?. yields null, and the concatenation gives
                    // just "/.../" as the path.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NrcValue", value, null));
                }
                _nrcValue = value;
            }
        }

        /// <summary>
        /// Only meaningful while HasOp is true; clearing HasOp leaves the old value here untouched.
        /// </summary>
        private DiagnosticLogicalOperatorEnum _op;

        public DiagnosticLogicalOperatorEnum Op
        {
            get
            {
                // Reading an unset operator throws, so callers test HasOp first, as
                // GetPropertyValue and WriteElementsAsXml do.
                if (!HasOp)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticEnvConditionFormula.Op' failed. A value must be assigned first.");
                }
                return _op;
            }
            set
            {
                _op = value;
                // Assigning an operator is the only way HasOp becomes true through this property;
                // setting HasOp to false is how the operator is cleared.
                HasOp = true;
            }
        }

        private bool _hasOp;
        /// <summary>
        /// <para>Specifies whether this element has a value or not. Returns true if it has a value.</para>
        /// </summary>
        public bool HasOp
        {
            get
            {
                return _hasOp;
            }
            set
            {
                _hasOp = value;
            }
        }

        /// <summary>
        /// Stays null until Parts is first read; every reader of Parts, including Count checks in
        /// AcceptVisitor and WriteElementsAsXml, creates the collection.
        /// </summary>
        private IDiagnosticEnvConditionFormula_PartsCollection _parts;
        public IDiagnosticEnvConditionFormula_PartsCollection Parts
        {
            get
            {
                if (_parts == null)
                {
                    // The collection receives this formula as its parent, while Add and Insert in
                    // the collection set each item's ParentElement to the collection itself.
                    _parts = new DiagnosticEnvConditionFormula_PartsCollection(this);
                }
                return _parts;
            }
        }

        /// <summary>
        /// <para>Returns a child referrable object with a given ShortName.</para>
        /// </summary>
        /// <value>
        /// A referrable object contained in the current collection.
        ///</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The collection indexer asks each part in order for the name and returns the
                // first non-null match, or null when no part has it.
                return (Parts)[shortName];
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted formula contributes nothing to the walk, and neither do its parts.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Depth is raised before the MaxLevel test, so parts are visited only if the raised
            // depth is within the limit. For example, with CurrentLevel 0 on entry and MaxLevel 0
            // the level becomes 1 and parts are skipped.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if ((Parts).Count > 0)
                {
                    (Parts).AcceptVisitor(visitor, "Parts");
                }
            }
            // Restores the depth so that siblings visited after this node see the same level this
            // node had.
            visitor.CurrentLevel -= 1;
        }

        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once and then reused by every later call, including GetTypeDescriptor.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEnvConditionFormula));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-ENV-CONDITION-FORMULA";
                    _typeDescriptor.QualifiedName = "DiagnosticEnvConditionFormula";
                    _typeDescriptor.Description = "A DiagnosticEnvConditionFormula embodies the computation instruction that is to be evaluated at runtime to determine if the DiagnosticEnvironmentalCondition is currently present (i.e. the formula is evaluated to true) or not (otherwise). The formula itself consists of parts which are combined by the logical operations specified by DiagnosticEnvConditionFormula.op. If a diagnostic functionality cannot be executed because an environmental condition fails then the diagnostic stack shall send a negative response code (NRC) back to the client. The value of the NRC is directly related to the specific formula and is therefore formalized in the attribute DiagnosticEnvConditionFormula.nrcValue.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper's
                    // descriptor, so these keys must match the names used there.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvConditionFormulaHelper.TypeDescriptor.PropertyDescriptors["NrcValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvConditionFormulaHelper.TypeDescriptor.PropertyDescriptors["Op"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvConditionFormulaHelper.TypeDescriptor.PropertyDescriptors["Parts"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Properties known to the base class take precedence, so a name matched there never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "NrcValue")
            {
                found = true;
                return NrcValue;
            }
            if (propertyName == "Op")
            {
                found = true;
                // An unset operator comes back as null instead of triggering the throwing getter.
                if (HasOp)
                {
                    return Op;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "Parts")
            {
                found = true;
                return Parts;
            }
            // Any other name reports not found and returns null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "NrcValue")
            {
                // A non-string value becomes null through the as cast, which unsets the NRC value
                // and removes NRC-VALUE from XML output.
                this.NrcValue = value as string;
                return true;
            }
            if (propertyName == "Op")
            {
                // Null clears only the HasOp flag, and the stored operator keeps its old value.
                if ((value) == null)
                {
                    this.HasOp = false;
                    return true;
                }
                // Any other non-null value must unbox to the enum type; otherwise the cast throws.
                this.Op = ((DiagnosticLogicalOperatorEnum)(value));
                return true;
            }
            if (propertyName == "Parts")
            {
                (Parts).Clear();
                // Existing parts are cleared first, so after a normal run the collection holds
                // exactly the given items in their given order. Each Add sets the item's parent.
                foreach (IDiagnosticEnvConditionFormula_Part item in (value as System.Collections.Generic.IEnumerable<IDiagnosticEnvConditionFormula_Part>))
                {
                    (Parts).Add(item);
                }
                return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is first asked to delete its own children by passing null, and is then
                // flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null is passed through to the collection. A non-null object is accepted only if the
            // collection contains it. Otherwise the exception is thrown, although the object has
            // already been flagged as deleted above.
            if (objectToBeDeleted == null || (Parts).Contains((objectToBeDeleted as IDiagnosticEnvConditionFormula_Part)))
            {
                (Parts).DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Tests the field, so only an unset (null) value is left out, while an empty string
            // still writes an empty element.
            if ((this._nrcValue) != null)
            {
                xmlWriter.WriteStartElement("NRC-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.NrcValue);
                xmlWriter.WriteEndElement();
            }
            if (this.HasOp)
            {
                xmlWriter.WriteStartElement("OP", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML form uses hyphens, and the
                // reader reverses this. A member named A_B is written as "A-B".
                xmlWriter.WriteString(this.Op.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this.Parts).Count > 0)
            {
                // Ensure the order of elements with mixed tag names.
                xmlWriter.WriteStartElement("PARTS", XmlFormatHelpers.ArNamespaceUrl);
                // Each inner loop writes a run of consecutive parts of one kind, and the outer
                // loop repeats until MoveNext returns false, so mixed kinds keep their order. For
                // parts [formula, data condition, formula], the first pass writes the formula and
                // then the data condition, and the second pass writes the last formula.
                System.Collections.Generic.IEnumerator<IDiagnosticEnvConditionFormula_Part> enumerator = (this.Parts).GetEnumerator();
                bool more = enumerator.MoveNext();
                while (more)
                {
                    // Reset on every pass, so a pass in which no inner loop advances the
                    // enumerator ends the outer loop.
                    more = false;
                    // This relies on Current matching none of the four types once MoveNext has
                    // returned false.
                    while (enumerator.Current is IDiagnosticEnvConditionFormula)
                    {
                        IDiagnosticEnvConditionFormula item = (IDiagnosticEnvConditionFormula)(enumerator.Current);
                        xmlWriter.WriteStartElement("DIAGNOSTIC-ENV-CONDITION-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IDiagnosticEnvDataCondition)
                    {
                        IDiagnosticEnvDataCondition item = (IDiagnosticEnvDataCondition)(enumerator.Current);
                        xmlWriter.WriteStartElement("DIAGNOSTIC-ENV-DATA-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IDiagnosticEnvDataElementCondition)
                    {
                        IDiagnosticEnvDataElementCondition item = (IDiagnosticEnvDataElementCondition)(enumerator.Current);
                        xmlWriter.WriteStartElement("DIAGNOSTIC-ENV-DATA-ELEMENT-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IDiagnosticEnvModeCondition)
                    {
                        IDiagnosticEnvModeCondition item = (IDiagnosticEnvModeCondition)(enumerator.Current);
                        xmlWriter.WriteStartElement("DIAGNOSTIC-ENV-MODE-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        more = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement(); // PARTS.
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is consumed only when the reader currently sits on it, so the
            // elements must arrive in the order NRC-VALUE, OP, PARTS. An element out of order is
            // left for the caller.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NRC-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the start tag onto the text node. ReadContentAsString then
                    // consumes the text, and the Read below steps past the end tag, or past the
                    // whole element when it is empty.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NRC-VALUE");
                    this.NrcValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OP"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OP");
                    DiagnosticLogicalOperatorEnum newOp;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // Op and HasOp keep their previous state.
                    if (XmlFormatUtilities.TryParseEnum((xmlReader.ReadContentAsString().Replace("-", "_")), out newOp, this, "Op"))
                    {
                        this.Op = newOp;
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each recognised child element is read into a newly added part of the
                    // matching kind, in document order. The loop ends only at the PARTS end tag.
                    while (true)
                    {
                        // Read an element with mixed tag names.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENV-CONDITION-FORMULA")
                        {
                            (this.Parts.AddNewDiagnosticEnvConditionFormula()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENV-DATA-CONDITION")
                        {
                            (this.Parts.AddNewDiagnosticEnvDataCondition()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENV-DATA-ELEMENT-CONDITION")
                        {
                            (this.Parts.AddNewDiagnosticEnvDataElementCondition()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ENV-MODE-CONDITION")
                        {
                            (this.Parts.AddNewDiagnosticEnvModeCondition()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }

                        else if ((xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.LocalName == "PARTS")))
                        {
                            // Leaves the reader on the PARTS end tag, and the Read below moves
                            // past it.
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARTS");
                        }
                    }
                }
                // Steps past the PARTS end tag, or past an empty PARTS element.
                xmlReader.Read();
            }
        }
    }
}
