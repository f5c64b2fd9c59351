/*
 * Holds one certificate-evaluation element with two optional string values, EvaluationId and
 * Function, on top of the identifiable-object base, and connects them to the shared framework
 * hooks: lookup by short name, visitor traversal, reflective get/set by property name, child
 * deletion, and XML element read/write. Each override calls the base implementation first and only
 * then handles this class's own properties or children, so the base always wins when a name is
 * known to both. XML writing emits EVALUATION-ID before FUNCTION, and reading expects that same
 * order. The type descriptor is built on first access and then cached in a static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The domain class definition for DiagnosticAuthTransmitCertificateEvaluation.
    /// </summary>
    public class DiagnosticAuthTransmitCertificateEvaluation : AutosarIdentifiableObject, IDiagnosticAuthTransmitCertificateEvaluation
    {
        /// <summary>
        /// A null value means the element is absent, and WriteElementsAsXml then omits it; the
        /// value is kept as text even though the setter checks it against positive-integer facets.
        /// </summary>
        private string _evaluationId;
        private string _function;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticAuthTransmitCertificateEvaluation"/> class.
        /// </summary>
        public DiagnosticAuthTransmitCertificateEvaluation()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticAuthTransmitCertificateEvaluation" /> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public DiagnosticAuthTransmitCertificateEvaluation(IAutosarObjectBase parent)
            : base(parent)
        {
        }              
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticAuthTransmitCertificateEvaluation" /> class.
        /// </summary>
        /// <param name="shortName">The ShortName.</param>
        public DiagnosticAuthTransmitCertificateEvaluation(string shortName)
            : base(shortName)
        {
        }
        
        /// <inheritdoc/>
        public string EvaluationId
        {
            get
            {
                return _evaluationId;
            }

            set
            {
                // A failed facet check only submits a pattern-constraint message to the validator;
                // the value is still stored below, so text such as "abc" is kept and later written
                // out.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "EvaluationId", value, null));
                }

                _evaluationId = value;
            }
        }

        /// <inheritdoc/>
        public string Function
        {
            get
            {
                return _function;
            }

            set
            {
                // Function is stored without any validation.
                _function = value;
            }
        }
        
        /// <inheritdoc/>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, AdminData and Introduction, then Annotations, in that order, and
                // returns the first non-null hit; ShortNameFragments and LongName are not
                // searched, and null means no child matched.
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = ((IAutosarObject)this.Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.Introduction != null)
                {
                    result = ((IAutosarObject)this.Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is read without a null check, so this line relies on the collection
                // existing.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                return null;
            }
        }

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor never
            // sees it.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before any children are visited so that MaxLevel bounds the
            // depth; for example, with CurrentLevel 0 and MaxLevel 0 this object is visited but,
            // once the level is 1, none of its children are.
            visitor.CurrentLevel++;
            // The depth check is repeated for each child because a child's own traversal could
            // leave CurrentLevel changed; children are visited in a fixed order, each under its
            // role name.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // Restores the level for this object's siblings; this line must stay paired with the
            // increment above.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Shared by all instances; it stays null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <inheritdoc/>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and reused on every later call.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthTransmitCertificateEvaluation));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-AUTH-TRANSMIT-CERTIFICATE-EVALUATION";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthTransmitCertificateEvaluation";
                    _typeDescriptor.Description = "This meta-class represents the ability to configure a certificate evaluation in the context of a diagnostic authentication.";
                    // Links to the base type's descriptor so the inherited properties can be
                    // reached through the chain.
                    _typeDescriptor.BaseTypeDescriptor = Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper's
                    // descriptor, so these strings must match the names registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationHelper.TypeDescriptor.PropertyDescriptors["EvaluationId"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationHelper.TypeDescriptor.PropertyDescriptors["Function"]);
                }

                return _typeDescriptor;
            }
        }
        
        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticAuthTransmitCertificateEvaluation.TypeDescriptor;
        }

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base gets first chance at the name and sets found itself; a hit there returns at
            // once.
            object obj = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return obj;
            }

            if (propertyName == "EvaluationId")
            {
                found = true;
                return this.EvaluationId;
            }

            if (propertyName == "Function")
            {
                found = true;
                return this.Function;
            }

            // found is reset so that a caller can tell an unknown name apart from a known property
            // whose value is null.
            found = false;
            return null;
        }
        
        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles its own properties first; true from it means the name was consumed.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "EvaluationId")
            {
                // A value that is not a string becomes null through the as cast instead of
                // throwing, and the method still reports success.
                this.EvaluationId = value as string;
                return true;
            }

            if (propertyName == "Function")
            {
                this.Function = value as string;
                return true;
            }

            return false;
        }

        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is first told to delete all of its own children (null argument) and is
            // marked deleted, and only then is it detached from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null            || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a specific target, the method stops after the first slot that holds it, so
                // only one slot is cleared.
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference identity, not by value equality.
            if (objectToBeDeleted == null            || object.ReferenceEquals(this.LongName, objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null            || object.ReferenceEquals(this.Desc, objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null            || object.ReferenceEquals(this.AdminData, objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null            || object.ReferenceEquals(this.Introduction, objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null            || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only by a non-null object that no slot above held; a null argument
                // always enters the Annotations branch and never throws.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, and this class's elements follow in the order
            // that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // The backing fields are tested, so a null value is left out, while an empty string
            // still produces an empty element.
            if (this._evaluationId != null)
            {
                xmlWriter.WriteStartElement("EVALUATION-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.EvaluationId);
                xmlWriter.WriteEndElement();
            }

            if (this._function != null)
            {
                xmlWriter.WriteStartElement("FUNCTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Function);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its own elements and leaves the reader on the next one; each
            // optional element is then tested by local name in sequence, so a FUNCTION placed
            // before EVALUATION-ID would leave EVALUATION-ID unread here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVALUATION-ID")
            {
                // An empty element such as <EVALUATION-ID/> leaves the property unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text node, which CheckTextNode then checks;
                    // ReadContentAsString reads the text and stops at the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVALUATION-ID");
                    // Going through the property setter means that loaded values get the same
                    // facet validation as values set in code.
                    this.EvaluationId = xmlReader.ReadContentAsString();
                }

                // Steps past the end tag, or past the empty element itself, so that the next check
                // sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FUNCTION");
                    this.Function = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
    }
}
