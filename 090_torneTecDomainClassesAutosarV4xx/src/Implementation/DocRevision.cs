/*
 * Holds one revision entry (six optional text values and a lazily created list of modifications)
 * and moves it between memory, a visitor walk, name-based property access and XML. The setters for
 * the three revision labels and the date run a facet check and report a pattern-constraint message
 * when it fails, but they still store the value. Reflection uses a cached static type descriptor,
 * plus GetPropertyValue and SetPropertyValue, which try the base class first and then match
 * property names as strings. WriteElementsAsXml and ReadElementsFromXml use the same fixed element
 * order, so a change to one must be mirrored in the other.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to maintain information which relates 
    /// to revision management of documents or objects.
    /// </summary>
    public class DocRevision : AutosarObject, IDocRevision 
    {
        #region private fields

        /// <summary>
        /// Each text field stays null until it is set, and a null field means its XML element is
        /// left out on write.
        /// </summary>
        private string _revisionLabel;

        private string _revisionLabelP1;

        private string _revisionLabelP2;

        private string _state;

        private string _issuedBy;

        private string _date;

        /// <summary>
        /// Stays null until Modifications is first read, which creates the collection.
        /// </summary>
        private IModificationCollection _modifications;
        #endregion

        #region constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DocRevision() 
        {
        }
        /// <summary>
        /// Constructor that takes parentElement.
        /// </summary>
        public DocRevision(IAutosarObjectBase parent) : base(parent) 
        {
        }
        #endregion

        #region Properties

        public string RevisionLabel
        {
            get
            {

                return _revisionLabel;
            }
            set
            {
                // The check only reports. A failing value is still stored below, so XML with a bad
                // label loads the text and leaves a validator message behind.
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    // Builds the report path from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RevisionLabel", value, null));
                }
                _revisionLabel = value;
            }
        }

        public string RevisionLabelP1
        {
            get
            {

                return _revisionLabelP1;
            }
            set
            {
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    // Same report-then-store pattern as RevisionLabel; only the property name
                    // passed to the message differs.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RevisionLabelP1", value, null));
                }
                _revisionLabelP1 = value;
            }
        }

        public string RevisionLabelP2
        {
            get
            {

                return _revisionLabelP2;
            }
            set
            {
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RevisionLabelP2", value, null));
                }
                _revisionLabelP2 = value;
            }
        }

        /// <summary>
        /// No facet check here, so any string, including null or empty, is stored as given.
        /// </summary>
        public string State
        {
            get
            {

                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public string IssuedBy
        {
            get
            {

                return _issuedBy;
            }
            set
            {
                _issuedBy = value;
            }
        }
        public string Date
        {
            get
            {

                return _date;
            }
            set
            {
                // Date uses its own facet check but the same report-then-store behaviour: an
                // invalid date is kept and reported, not rejected.
                if (!DomainClassHelpers.CheckDateFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Date", value, null));
                }
                _date = value;
            }
        }

        public IModificationCollection Modifications
        {
            get
            {
                // Created on demand with this object as parent. Count checks in AcceptVisitor,
                // DeleteChild and WriteElementsAsXml therefore also create an empty collection.
                if (_modifications == null)
                {
                    _modifications = new ModificationCollection(this);
                }
                return _modifications;
            }
        }
        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Short-name lookup goes only through the modifications, and the result is whatever that
        /// collection's indexer returns for the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return Modifications[shortName];
            }
        }

        #endregion

        #region IAutosarObjectBase Member

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted revision is skipped entirely, and its modifications are never visited.
            if (this.IsDeleted) return;

            visitor.Visit(this, role);
            // Depth limit example: entered at CurrentLevel 0 with MaxLevel 0, the level becomes 1,
            // 1 <= 0 fails, and only this object is visited. The decrement below restores the
            // level for the caller's next sibling.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Modifications are visited only when non-empty, under the role name
                // "Modifications".
                if (this.Modifications.Count > 0) Modifications.AcceptVisitor(visitor, "Modifications");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region ITypeReflectionDescriptor Realization

        private static ITypeDescriptor _typeDescriptor = null;


        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in a static field shared by every instance, so
                // later calls return the same descriptor object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DocRevision));
                    _typeDescriptor.XsdName = "DOC-REVISION";
                    _typeDescriptor.QualifiedName = "DocRevision";
                    _typeDescriptor.Description = "This meta-class represents the ability to maintain information which relates to revision management of documents or objects.";
                    _typeDescriptor.BaseTypeDescriptor =  AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocRevisionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor is taken by name from the interface helper's
                    // descriptor, so these names must match the ones registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IDocRevisionHelper.TypeDescriptor.PropertyDescriptors["RevisionLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocRevisionHelper.TypeDescriptor.PropertyDescriptors["RevisionLabelP1"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocRevisionHelper.TypeDescriptor.PropertyDescriptors["RevisionLabelP2"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocRevisionHelper.TypeDescriptor.PropertyDescriptors["State"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocRevisionHelper.TypeDescriptor.PropertyDescriptors["IssuedBy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocRevisionHelper.TypeDescriptor.PropertyDescriptors["Date"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocRevisionHelper.TypeDescriptor.PropertyDescriptors["Modifications"]);

                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and signals a hit through found, so a base property with
        /// the same name would shadow one here. Names are compared with ordinal, case-sensitive
        /// string equality.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            else if (propertyName == "RevisionLabel")
            {
                found = true;
                return this.RevisionLabel;
            }
            else if (propertyName == "RevisionLabelP1")
            {
                found = true;
                return this.RevisionLabelP1;
            }
            else if (propertyName == "RevisionLabelP2")
            {
                found = true;
                return this.RevisionLabelP2;
            }
            else if (propertyName == "State")
            {
                found = true;
                return this.State;
            }
            else if (propertyName == "IssuedBy")
            {
                found = true;
                return this.IssuedBy;
            }
            else if (propertyName == "Date")
            {
                found = true;
                return this.Date;
            }
            else if (propertyName == "Modifications")
            {
                found = true;
                // Returns the live collection, not a copy, and reading it creates the collection
                // if it does not exist yet.
                return this.Modifications;
            }
            else
            {
                // Unknown name: found is reset to false and null is returned, so callers must
                // check found to tell it apart from a property that is null.
                found = false;
                return null;
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // A true result from the base class means the name was handled there, and none of the
            // branches below run.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "RevisionLabel")
            {
                // A non-string value becomes null through as. The setter still runs, including the
                // facet check on null, and the method reports success.
                this.RevisionLabel = value as string;
                return true;
            }
            else if (propertyName == "RevisionLabelP1")
            {
                this.RevisionLabelP1 = value as string;
                return true;
            }
            else if (propertyName == "RevisionLabelP2")
            {
                this.RevisionLabelP2 = value as string;
                return true;
            }
            else if (propertyName == "State")
            {
                this.State = value as string;
                return true;
            }
            else if (propertyName == "IssuedBy")
            {
                this.IssuedBy = value as string;
                return true;
            }
            else if (propertyName == "Date")
            {
                this.Date = value as string;
                return true;
            }
            else if (propertyName == "Modifications")
            {
                // Replaces the whole list: it is cleared first, then every element of value is
                // added. value must be an IEnumerable<IModification>; otherwise as yields null and
                // the foreach throws after the list has already been cleared.
                this.Modifications.Clear();
                foreach (IModification modifications in value as IEnumerable<IModification>)
                {
                    this.Modifications.Add(modifications);
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {

            // The child's own children are deleted first by passing null to its DeleteChild, and
            // then it is flagged. Both happen before the membership check, so an object that is
            // not a child is already flagged when the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument is passed straight to the modifications collection. A non-null
            // object is forwarded only if the collection contains it.
            if (objectToBeDeleted == null || Modifications.Contains(objectToBeDeleted as IModification)) { this.Modifications.DeleteChild(objectToBeDeleted); return; }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");

        }
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The backing fields are tested instead of the properties, and only null suppresses an
            // element: an empty string is written as an empty element.
            if (this._revisionLabel != null)
            {
                xmlWriter.WriteStartElement("REVISION-LABEL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RevisionLabel);
                xmlWriter.WriteEndElement();
            }
            if (this._revisionLabelP1 != null)
            {
                xmlWriter.WriteStartElement("REVISION-LABEL-P-1", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RevisionLabelP1);
                xmlWriter.WriteEndElement();
            }
            if (this._revisionLabelP2 != null)
            {
                xmlWriter.WriteStartElement("REVISION-LABEL-P-2", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.RevisionLabelP2);
                xmlWriter.WriteEndElement();
            }
            if (this._state != null)
            {
                xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.State);
                xmlWriter.WriteEndElement();
            }
            if (this._issuedBy != null)
            {
                xmlWriter.WriteStartElement("ISSUED-BY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IssuedBy);
                xmlWriter.WriteEndElement();
            }
            if (this._date != null)
            {
                xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Date);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element is written only when there is at least one modification.
            if (Modifications.Count > 0)
            {
                xmlWriter.WriteStartElement("MODIFICATIONS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete Modification class, so every entry
                // must be of that type. Each item writes its content inside the MODIFICATION
                // element opened here.
                foreach (Modification item in this.Modifications)
                {
                    xmlWriter.WriteStartElement("MODIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is read only if it is the current node, in this fixed order.
            // An element that appears out of order is not consumed here and is left to the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL")
            {
                // For an empty element such as <STATE/>, the property is not assigned and stays
                // null; only the Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REVISION-LABEL");
                    // ReadContentAsString consumes the text and stops on the end element, and the
                    // Read below then steps past it. Assigning through the property runs the facet
                    // check.
                    this.RevisionLabel = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL-P-1")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REVISION-LABEL-P-1");
                    this.RevisionLabelP1 = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL-P-2")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REVISION-LABEL-P-2");
                    this.RevisionLabelP2 = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATE");
                    this.State = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ISSUED-BY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ISSUED-BY");
                    this.IssuedBy = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATE");
                    this.Date = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODIFICATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew creates and attaches an item, and ReadFromXml is called with the
                        // reader on its MODIFICATION start element. The Read that follows moves on
                        // for the next check.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODIFICATION")
                        {
                            ((IXmlFormat)this.Modifications.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "MODIFICATIONS")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node, such as whitespace or an unknown element, is handed
                            // to the shared handler with this object and the wrapper name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODIFICATIONS");
                        }
                    }
                }

                xmlReader.Read();
            }
        }
    }
}
