/*
 * Models a diagnostic SOVD bulk-data service instance in an AUTOSAR object tree. On top of the
 * identifiable-object members it inherits, it holds an optional variation point, an owned method
 * reference and a bulk-data category string. Generic tooling reaches these members by name through
 * GetPropertyValue and SetPropertyValue, walks them with AcceptVisitor, and looks up referrable
 * children by short name through the indexer. WriteElementsAsXml and ReadElementsFromXml handle
 * the three own members after the base members, in the fixed order VARIATION-POINT, METHOD-REF,
 * BULK-DATA-CATEGORY, and the reader only picks them up in that order. A lazily built static type
 * descriptor describes the class, its realized interfaces and its three property descriptors for
 * every instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a "Bulk Data" SOVD service instance. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public class DiagnosticSovdBulkData : AutosarIdentifiableObject, IDiagnosticSovdBulkData, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional. When assigned through the property, the variation point is made a child of
        /// this object.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until MethodRef is first read, and this class never resets it afterwards.
        /// </summary>
        private IDiagnosticSovdMethodObjectRef _methodRef;
        /// <summary>
        /// Null means the category is absent, so no BULK-DATA-CATEGORY element is written; an empty
        /// string is still written as an empty element.
        /// </summary>
        private string _bulkDataCategory;

        /// <summary>
        /// Shared by all instances and built once, on the first access to TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Creates an instance of the class <see cref="DiagnosticSovdBulkData"/>.
        /// </summary>
        public DiagnosticSovdBulkData() : base()
        {
        }

        /// <summary>
        /// Creates an instance of the class <see cref="DiagnosticSovdBulkData"/>.
        /// </summary>
        public DiagnosticSovdBulkData(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates an instance of the class <see cref="DiagnosticSovdBulkData"/>.
        /// </summary>
        public DiagnosticSovdBulkData(string shortName) : base(shortName)
        {
        }

        #region public

        #region properties

        /// <summary>
        /// Represents the "VARIATION-POINT" property.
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
                // Re-parents the new value so it belongs to this object; assigning null only drops
                // the field and leaves the previous value's ParentElement untouched.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Represents the "METHOD-REF" object reference.
        /// </summary>
        public IDiagnosticSovdMethodObjectRef MethodRef
        {
            get
            {
                // Created on demand with this object as parent, so callers always get an object
                // and set its target rather than replacing the reference; this is also why
                // SetPropertyValue rejects MethodRef.
                if (_methodRef == null)
                {
                    _methodRef = new DiagnosticSovdMethodObjectRef(this);
                }
                return _methodRef;
            }
        }

        /// <summary>
        /// Represents the "BULK-DATA-CATEGORY" property.
        /// </summary>
        public string BulkDataCategory
        {
            get 
            {
                return _bulkDataCategory; 
            }
            set 
            {
                _bulkDataCategory = value;
            }
        }

        #endregion

        #region overload

        /// <summary>
        /// Gets the object for the specified short name that is referrable and can appear in more than one
        /// context. If the object is not found, the indexer returns <see langword="null"/>.
        /// </summary>
        /// <param name="shortName">The short name of the object to get.</param>
        /// <returns>The object for a specified short name, or <see langword="null"/>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // short name fragments are not supported here

                if (this.Desc != null)
                {
                    // Search order is Desc, AdminData, Introduction, Annotations, VariationPoint,
                    // and the first non-null hit wins. LongName, the short name fragments and
                    // MethodRef are not searched, and a name present in two places resolves to the
                    // earlier one.
                    result = this.Desc[shortName];
                    if (result != null) return result;
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null) return result;
                }

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null) return result;
                }

                // Annotations is read without a null check, unlike the optional members above, so
                // it is expected to always be an existing collection.
                result = this.Annotations[shortName];
                if (result != null) return result;

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null) return result;
                }
                return null;
            }
        }

        #endregion

        #region own

        /// <summary>
        /// Creates an instance of the type <see cref="IVariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so any existing variation point is replaced and the new one
            // gets this object as parent before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #endregion

        #region internal

        /// <summary>
        /// See <see cref="IAutosarObject.AcceptVisitor(IVisitor, string)"/>.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are left out of the walk.
            if (this.IsDeleted) return;

            visitor.Visit(this, role);
            // Children sit one level below this object, and each is visited only while
            // CurrentLevel stays within MaxLevel. For example, entering at level 2 with MaxLevel 2
            // visits this object, raises the level to 3 and skips every child.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The MethodRef getter creates the reference, so this check always passes and the
            // reference is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MethodRef != null)
            {
                this.MethodRef.AcceptVisitor(visitor, "MethodRef");
            }
            // Restores the level so that sibling visits that follow see the same depth as this
            // one.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.TypeDescriptor"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The first call fills the descriptor and later calls return the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdBulkData));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-BULK-DATA";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdBulkData";
                    _typeDescriptor.Description = "This meta-class represents a \"Bulk Data\" SOVD service instance. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdBulkDataHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // These property descriptors are taken by name from the interface helpers'
                    // descriptors rather than built here, so they are the same descriptor objects
                    // the interfaces expose.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdBulkDataHelper.TypeDescriptor.PropertyDescriptors["BulkDataCategory"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="IAutosarObject.GetTypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticSovdBulkData.TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.GetPropertyValue"/>.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only names the base does not know reach the
            // checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "MethodRef")
            {
                found = true;
                // Reading MethodRef this way creates the reference object if it did not exist yet.
                return this.MethodRef;
            }
            if (propertyName == "BulkDataCategory")
            {
                found = true;
                return this.BulkDataCategory;
            }
            // Unknown names report not found with a null value; callers tell this apart from a
            // known property whose value is null through found.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.SetPropertyValue"/>.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, and a true result means the base handled the name.
            if (base.SetPropertyValue (propertyName, value)) return true;
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "MethodRef")
            {
                // The reference object is owned by this element, so its target is changed on the
                // existing object rather than the object being replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdBulkData.MethodRef' is readonly.");
            }

            if (propertyName == "BulkDataCategory")
            {
                // Same cast rule as above: a non-string value stores null.
                this.BulkDataCategory = value as string;
                return true;
            }
            return false;
        }

        /// <summary>
        /// See <see cref="IAutosarObject.DeleteChild"/>.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted != null)
			{
         // Before the child is detached, its own subtree is deleted and it is flagged as deleted,
         // so later visits skip it.
         objectToBeDeleted.DeleteChild(null);
         objectToBeDeleted.IsDeleted = true;
			}

			// The as casts give null for objects of another type, so only members of the matching
			// collection are detected here.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
      	this.ShortNameFragments.DeleteChild(objectToBeDeleted);
      	if (objectToBeDeleted != null) return;
      }
			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
      	this.LongName = null;
      	if (objectToBeDeleted != null) return;
      }
			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
      	this.Desc = null;
      	if (objectToBeDeleted != null) return;
      }
			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
      	this.AdminData = null;
      	if (objectToBeDeleted != null) return;
      }
			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
      	this.Introduction = null;
      	if (objectToBeDeleted != null) return;
      }
			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
      	this.Annotations.DeleteChild(objectToBeDeleted);
      	if (objectToBeDeleted != null) return;
      }
			// A null argument ends in this branch after all members are cleared. MethodRef and
			// BulkDataCategory are never cleared by this method.
			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
      	this.VariationPoint = null;
      	return;
      }
			// Reached only for a non-null object that matched none of the members above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the sub elements of the element directly to the supplied <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The given <see cref="XmlWriter"/>.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements go first, and the order written here must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out of the output, even though MethodRef
            // itself is never null.
            if (this.MethodRef != null && !string.IsNullOrEmpty(this.MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.MethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than the property; both hold the same value here.
            if (this._bulkDataCategory != null)
            {
                xmlWriter.WriteStartElement("BULK-DATA-CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.BulkDataCategory);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all the child elements of the specified XML reader, without the enclosing elements.
        /// </summary>
        /// <param name="xmlReader">The specified <see cref="XmlReader"/>.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each check looks only at the current node, so the three elements are read only in
            // this order; one that appears out of order is not picked up by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Steps past the element so the next check sees the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                // Reads into the existing reference object instead of creating a new one.
                this.MethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BULK-DATA-CATEGORY")
            {
                // An empty element leaves BulkDataCategory at its previous value rather than
                // setting an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "BULK-DATA-CATEGORY");
                    // Reads the text and stops at the end element, which the Read below then steps
                    // over.
                    this.BulkDataCategory = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
        #endregion
    }
}
