/*
 * Models a diagnostic transport element that adds a logical address string and a collection of
 * connection references to its inherited identifiable content. Both members are wired into each
 * generic path: visitor traversal, property get and set by name, child deletion, and XML writing
 * and reading. Base-class elements are written and read first, then LOGICAL-ADDRESS, then
 * TP-CONNECTION-REFS. The reader only recognizes the two elements in that order. Type metadata is
 * built once into a shared static descriptor.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class GenericDiagnosticTransportInstantiation:AutosarIdentifiableObject, IGenericDiagnosticTransportInstantiation
    {
        #region ctors

        public GenericDiagnosticTransportInstantiation()
            : base()
        {
        }
        public GenericDiagnosticTransportInstantiation(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        public GenericDiagnosticTransportInstantiation(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Attributes
        #region LogicalAddress
        private string _logicalAddress;
        public string LogicalAddress 
        { 
            get { return _logicalAddress; }
            // A value that fails the positive-integer facet check is reported to the validator as
            // a pattern constraint failure but is still stored; this setter never rejects a value.
            set
            {
                if (!value.CheckPositiveIntegerFacets())
                {
                    DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "LogicalAddress", value, null));
                }
                _logicalAddress = value;
            }
        }
        #endregion
        #endregion

        #region Reference properties
        private IGenericTpConnectionObjectRefCollection _tpConnectionRefs;
        /// <summary>
        /// Gets a collection of required <c>GenericTpConnectionObjectRef</c> instances.
        /// </summary>
        public IGenericTpConnectionObjectRefCollection TpConnectionRefs 
        {
            // Created on first read with this element as its parent, so the getter never returns
            // null. Count, Contains and Clear below need no null check for it.
            get
            {
                if (_tpConnectionRefs == null)
                    _tpConnectionRefs = new GenericTpConnectionObjectRefCollection(this);
                return _tpConnectionRefs;
            }
        }

        #endregion

        #region Nested children properties

        #endregion

        #region AutosarObject Members

        /// <summary>
        /// Retrieve a direct or aggregated child instance of <c>AutosarReferrableObject</c> with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Only description, admin data, introduction and annotations are searched, in that
            // order; connection references are not found by short name here.
            get
            {
                IAutosarReferrableObject child;

                if (this.Desc != null)
                {
                    child = this.Desc[shortName];
                    if (child != null)
                        return child;
                }

                if (this.AdminData != null)
                {
                    child = this.AdminData[shortName];
                    if (child != null)
                        return child;
                }

                if (this.Introduction != null)
                {
                    child = this.Introduction[shortName];
                    if (child != null)
                        return child;
                }

                child = this.Annotations[shortName];
                if (child != null)
                    return child;

                return null;
            }
        }



        #endregion

        #region VisitableObject Memebers
        /// <summary>
        /// Visits this element, then its inherited children, then the connection references last
        /// under the role TpConnectionRefs. Depth handling matches the other element types: one
        /// increment for all children, a MaxLevel check before each, and one decrement at the end.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
                return;

            visitor.Visit<GenericDiagnosticTransportInstantiation>(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                    this.LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                    this.Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading TpConnectionRefs here creates the empty collection if it did not exist
                // yet.
                if (this.TpConnectionRefs.Count > 0)
                    this.TpConnectionRefs.AcceptVisitor(visitor, "TpConnectionRefs");
            }

            visitor.CurrentLevel--;
        }


        #endregion

        #region TypeDescriptors
        private static ITypeDescriptor  _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor { 
            get{
                // Besides the realized interfaces, this reuses the LogicalAddress and
                // TpConnectionRefs entries from the interface helper's descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(GenericDiagnosticTransportInstantiation));

                    _typeDescriptor.XsdName = "GENERIC-DIAGNOSTIC-TRANSPORT-INSTANTIATION";
                    _typeDescriptor.QualifiedName = "GenericDiagnosticTransportInstantiation";
                    _typeDescriptor.Description = "This meta-class defines a generic transport protocol (other than DoIP) for communication of diagnostic testers with a vehicle. Please note that the necessary configuration attributes can be defined via Special Data Groups.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericDiagnosticTransportInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IGenericDiagnosticTransportInstantiationHelper.TypeDescriptor.PropertyDescriptors["LogicalAddress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IGenericDiagnosticTransportInstantiationHelper.TypeDescriptor.PropertyDescriptors["TpConnectionRefs"]);
                }

                return  _typeDescriptor;
            }
        }

        public override ITypeDescriptor  GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyObject Memebers

        /// <summary>
        /// The two own names are checked only when the base class does not know the name.
        /// TpConnectionRefs returns the live collection held by this element.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retval = base.GetPropertyValue( propertyName, ref found );
            if (found)
                return retval;

            if (propertyName == "LogicalAddress")
            {
                found = true;
                return this.LogicalAddress;
            }
            if (propertyName == "TpConnectionRefs")
            {
                found = true;
                return this.TpConnectionRefs;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue( propertyName, value ))
                return true;

            if (propertyName == "LogicalAddress")
            {
                // A non-string value becomes null through the as cast before the setter runs.
                this.LogicalAddress = value as string;
                return true;
            }
            if (propertyName == "TpConnectionRefs")
            {
                // Replaces the whole content: existing references are removed first, then each
                // element of the given sequence is added in order. A collection holding A and B
                // set to the sequence [C] ends up holding only C.
                this.TpConnectionRefs.Clear();
                foreach (var v in value as IEnumerable<IGenericTpConnectionObjectRef>)
                    this.TpConnectionRefs.Add(v);
                return true;
            }

            return false;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Same slot order as the other element types, with connection references checked just
        /// before annotations. Annotations stay last because that branch is the one that returns
        /// when the argument is null.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (IAdminData) this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.TpConnectionRefs.Contains(objectToBeDeleted as IGenericTpConnectionObjectRef))
            {
                this.TpConnectionRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Memebers
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements go first so the output order matches what ReadElementsFromXml expects.
            base.WriteElementsAsXml( xmlWriter);

            #region LOGICAL-ADDRESS
            // The address element is left out entirely when no address was set.
            if (this._logicalAddress != null)
            {
                xmlWriter.WriteStartElement("LOGICAL-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.LogicalAddress);
                xmlWriter.WriteEndElement();
            }
            #endregion

            #region TP-CONNECTION-REFS
            // An empty collection writes no wrapper. Otherwise each reference gets its own
            // TP-CONNECTION-REF element whose content WriteAsXml fills, so two references yield
            // one wrapper with two such children.
            if (TpConnectionRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-CONNECTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var v in TpConnectionRefs)
                {
                    xmlWriter.WriteStartElement("TP-CONNECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
                    v.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            #endregion

        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reader leaves the reader on the next unread node. Each block below checks
            // that node and is skipped when its element is absent, so an element out of this order
            // is not consumed here.
            base.ReadElementsFromXml( xmlReader);
            #region LOGICAL-ADDRESS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOGICAL-ADDRESS")
            {
                // For a non-empty element, Read steps onto the text node, which CheckTextNode
                // inspects before ReadContentAsString reads it and stops at the closing tag. The
                // Read after this block then moves past that tag, or past the self-closing
                // element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    {
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOGICAL-ADDRESS");
                        LogicalAddress = xmlReader.ReadContentAsString();
                    } 
                } 
                xmlReader.Read();
            }

            #endregion

            #region TP-CONNECTION-REFS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTION-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {

                    // Steps into the wrapper's content; the loop runs until the wrapper's own
                    // closing tag.
                    xmlReader.Read();
                    while (true)
                    {
                        // Each TP-CONNECTION-REF becomes a new reference created by AddNew and
                        // filled by its own ReadFromXml, and the following Read moves on to the
                        // next node.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTION-REF")
                        {
                            ((IXmlFormat)TpConnectionRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-CONNECTION-REFS")
                                break;

                            // Any other node inside the wrapper goes to HandleUnexpectedXmlNode
                            // rather than ending the loop; only the wrapper's closing tag breaks
                            // it.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-CONNECTION-REFS");
                        }
                    }
                }
                // Moves past the closing TP-CONNECTION-REFS tag, or past the element itself when
                // it was self-closing, leaving the reader on whatever follows.
                xmlReader.Read();
            }
            #endregion

        }
        #endregion
    }
}
