using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

using GuidAttribute = System.Runtime.InteropServices.GuidAttribute;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Class DiagnosticInfoType

    /// <summary>
    /// Implementation of the AUTOSAR meta-class DiagnosticInfoType.
    /// </summary>
    
    [Serializable]
    [GuidAttribute("ef24d35f-b8c5-4de5-8a02-4cdfd5eae28a"), CLSCompliant(false)]
    public class DiagnosticInfoType : AutosarIdentifiableObject, 
        IDiagnosticInfoType

    {

        #region Reference management

        #region Container reference management
        // The following section shows all the reference properties implemented for
        // Xml containers, i.e. which were defined as <yyy...Ref>.
        // Source type 'AutosarIdentifiableObject' plays the role 'DiagnosticInfoType'.

        #region 1 to 1
        private IVariationPoint _variationPoint;
        #endregion
        #region 1 to many
        private IDiagnosticParameterCollection _dataElements;
        #endregion
        #endregion
        #endregion


		#region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticInfoType"/> class.
        /// </summary>
        public DiagnosticInfoType()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticInfoType"/> class using the given parent object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticInfoType(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticInfoType"/> class using the given name.
        /// </summary>
        /// <param name="shortName">ShortName of the object to create.</param>
        public DiagnosticInfoType(string shortName)
            : base(shortName)
        {
        }
	    #endregion


        #region DiagnosticInfoType specific members to implement IDiagnosticInfoType

        /// <summary>
        /// Gets or sets the _variationPoint property (1).
        /// Local VariationPoint. Implements the container role of the association 'AutosarIdentifiableObject.variationPoint'
        /// <remarks>Based on IXxxx list in the interface.</remarks>
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Automatically set the aggregation.
                if (value != null)
                {
                
                    // Assigning null does not clear ParentElement on the variation point that was
                    // there before.
                    value.ParentElement = this;
                }
                
            }
        }
        /// <summary>
        /// Gets the DataElements list.
        /// In this list contains the diagnostic parameters of this parameter type.
        /// Implements the role 'dataElements' of an '*'-aggregation.
        /// <remarks>Based on IXxxx list in the interface.</remarks>
        /// </summary>
        public IDiagnosticParameterCollection DataElements
        {
            get
            {
                if (_dataElements == null)
                {
                    // Created on first access, so reading DataElements on a fresh object never
                    // returns null; this is why the indexer and DeleteChild use it without a null
                    // check.
                    _dataElements = new DiagnosticParameterCollection(this);
                }
                return _dataElements;
            }
        }

        #region Specific DataProperty Id
        private string _id;

        /// <summary>
        /// See IDiagnosticInfoType
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                // The value is stored even when the check fails, because the validator message is
                // only a report, so a model that is out of range can still be loaded and edited.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                   FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Id", value, null));
                _id = value;
            }
        }
        #endregion
        #endregion



        #region Generic interface members
        /// <summary>
        /// This indexer implements this equal named navigation role:
        /// 'DataElements', 'Aggregated', 'DiagnosticInfoType', '1', '*', 'dataElements'
        /// It returns only the first element with the given shortname.
        /// (if the 'accessor type' for is set to 'Indexer', 'Both' or 'Automatic')
        /// If the given shortname is null then the first unnamed, else null is returned.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {

                IAutosarReferrableObject element = null;

                // Children are searched in the same order as the visitor and XML writer, and the
                // first match wins, so a name used in Desc hides one with the same name in
                // DataElements.
                if (Desc != null)
                    {
                        element = Desc[shortName];
                        if (element != null)
                            return element;
                    }
                if (this.AdminData != null)
                    {
                        element = this.AdminData[shortName];
                        if (element != null)
                            return element;
                    }
                if (Introduction != null)
                    {
                        element = Introduction[shortName];
                        if (element != null)
                            return element;
                    }
                element = base.Annotations[shortName];
                if (element != null)
                    return element;
                if (this.VariationPoint != null)
                    {
                        element = this.VariationPoint[shortName];
                        if (element != null)
                            return element;
                    }
                element = this.DataElements[shortName];
                if (element != null)
                    return element;
                return null;
            }
        }


        #endregion
        #region IHasVariationPoint Helpers
        /// <summary>
        /// Creates and returns a new <see cref="IVariationPoint"/>
        /// and appends it to the container property
        /// <see cref="IHasVariationPoint.VariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Each call replaces an existing variation point instead of adding another one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region IXmlFormat Member

        /// <summary>
        /// This static method visits this element and only children using instructions
        /// given in the visitor object and the given role.
        /// </summary>
        /// <param name="visitor">A visitor object.</param>
        /// <param name="role">Its 'inverse' role in the parent-child relationship (optional).</param>
        /// <seealso cref="IVisitor"/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped.
            if (IsDeleted) return;

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // CurrentLevel is raised before the children and tested against MaxLevel, so MaxLevel
            // 0 visits only this element.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && DataElements.Count > 0) DataElements.AcceptVisitor(visitor, "DataElements");
            // Restores the depth so the sibling the parent visits next starts at the same level as
            // this one.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily without locking, so two threads can each build
                // one on first access; only the last assignment is kept.
                if (_typeDescriptor == null)
                {
                    #region Construct type description

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticInfoType));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-INFO-TYPE";
                    _typeDescriptor.QualifiedName = "DiagnosticInfoType";
                    _typeDescriptor.Description = @"This meta-class represents the ability to model an OBD info type.";
                    
                    _typeDescriptor.RecommendedPackage = @"DiagnosticInfoTypes";
                    // The base descriptor supplies the inherited properties; this list only adds
                    // the properties this class introduces.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Register implemented interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticInfoTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticInfoTypeHelper.TypeDescriptor.PropertyDescriptors["DataElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticInfoTypeHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    #endregion
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the instance as an
        /// <see cref="ITypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        #endregion

        #region IPropertyAccess Member

        /// <summary>
        /// Gets the value of the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property to get.</param>
        /// <param name="found">Output argument indicating wether a property with the given
        /// name was found, or not.</param>
        /// <returns>The property value.</returns>
        /// <seealso cref="SetPropertyValue"/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name would hide
            // these.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;

            if (propertyName == "VariationPoint") { found = true; return this.VariationPoint; }
            if (propertyName == "DataElements") { found = true; return this.DataElements; }
            if (propertyName == "Id") { found = true; return this.Id; }
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the given value to the property with the given name.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The property value to set.</param>
        /// <returns>True of the property was set, false otherwise (e.g. due to invalid
        /// type or value).</returns>
        /// <seealso cref="GetPropertyValue"/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            // A value of the wrong type becomes null through the as-cast, and the method still
            // returns true.
            if (propertyName == "VariationPoint") { this.VariationPoint = value as IVariationPoint; return true; }
            if (propertyName == "DataElements")
            {
                // A null or non-matching value makes the as-cast yield null, and foreach then
                // throws NullReferenceException after the list has already been cleared.
                this.DataElements.Clear();
                foreach (IDiagnosticParameter ielement in (value as System.Collections.Generic.IEnumerable<IDiagnosticParameter>))
                    this.DataElements.Add(ielement);
                return true;
            }
            if (propertyName == "Id") { this.Id = value as string; return true; }
            return false;
        }

        /// <summary>
        /// Deletes the given child object.
        /// If the given object is null then call with default parameter.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children (null means all), then is flagged deleted
            // before it is detached.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted) { this.AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation)) { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted) { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.DataElements.Contains(objectToBeDeleted as IDiagnosticParameter)) { this.DataElements.DeleteChild(objectToBeDeleted); return; }
            
            // This is reached only for a non-null object that is in none of the roles.
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Member

        /// <summary>
        /// Writes the contained elements of this element
        /// in XML format (using the given XML writer).
        /// </summary>
        /// <param name="xmlWriter">An XML writer object (not null).</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // write parent's elements first
            base.WriteElementsAsXml(xmlWriter);

            // Write sub elements.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no DATA-ELEMENTS wrapper at all, and the reader handles the
            // missing element.
            if (this.DataElements.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);

                // The loop casts each entry to the concrete DiagnosticParameter, so an entry of
                // any other IDiagnosticParameter type throws InvalidCastException.
                foreach (DiagnosticParameter ielement in this.DataElements)
                {
                    xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
                    ielement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // Writing is tested on the field, so an empty string is still written as <ID></ID>
            // while null is skipped.
            if (_id != null)
            {
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Id);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the contained elements of this element
        /// from XML format (using the given XML reader).
        /// </summary>
        /// <param name="xmlReader">An XML reader object.</param>
        /// <seealso cref="XmlFormatUtilities.VerifyArObject"/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // read paren't elements first
            base.ReadElementsFromXml(xmlReader);

            // VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to VariationPoint, so this
                // assignment sets the same instance a second time; the setter also makes this
                // element its parent.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the VARIATION-POINT end tag, and this Read
                // moves past it so the DATA-ELEMENTS check below sees the next sibling.
                xmlReader.Read(); // no nested element expected
            }
            // DataElements
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENTS")
            {
                // An empty <DATA-ELEMENTS/> has no end tag, so the loop is skipped; otherwise it
                // would wait for an EndElement that never comes.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop only ends on the DATA-ELEMENTS end tag; every other node has to be
                    // consumed by one branch or the loop will not advance.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PARAMETER")
                        {
                            ((IXmlFormat)this.DataElements.AddNew()).ReadFromXml(xmlReader);
                            // Steps past the DIAGNOSTIC-PARAMETER end tag so that the next sibling
                            // or the closing DATA-ELEMENTS is examined.
                            xmlReader.Read(); // no nested element expected
                        }

                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-ELEMENTS")
                        {
                            break;
                        }
                        else
                        {
                            // unexpected content found
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENTS");
                        }
                    }
                }

                // For the empty form this moves past the self-closing tag; otherwise it moves past
                // the DATA-ELEMENTS end tag.
                xmlReader.Read(); // progress reader  
            }

            // Id
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID")
            {
                // An empty <ID/> leaves Id unchanged (null on a new object), so it is not written
                // back on save.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // progress reader and get '#text' node
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
                    // The assignment goes through the setter, so an ID that fails the
                    // positive-integer check is reported to the validator but still stored.
                    Id = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // progress reader
            }
            
        }

        #endregion
    }
    #endregion

}
