/*
 * Models a diagnostic element whose only child of its own is an optional variation point; the
 * name, description, admin data, introduction and annotation children are kept by the identifiable
 * base. Name lookup, visitor traversal, get and set by property name, child deletion and XML
 * reading and writing handle those base children first or leave them to the base, and handle the
 * variation point last. Assigning the variation point makes this object its parent. A static type
 * descriptor is built on first access and cached for all instances; it registers the XML element
 * name, the base type, the realized interfaces and the VariationPoint property descriptor.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticSovdLock : AutosarIdentifiableObject, IDiagnosticSovdLock
    {
        /// <summary>
        /// Null means absent. Assign it through the VariationPoint property so the parent link is
        /// set.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// One descriptor for the whole class, created lazily by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors
        /// <summary>
        /// The constructors add nothing to the base: none, parent or short name.
        /// </summary>
        public DiagnosticSovdLock() { }
        public DiagnosticSovdLock(IAutosarObjectBase parent) : base(parent) { }
        public DiagnosticSovdLock(string shortName) : base(shortName) { }
        #endregion

        #region Properties
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Only a non-null value is re-parented; clearing leaves the previous object's
                // ParentElement as it was.
                _variationPoint = value;
                if (value != null)
                    ((IAutosarObjectBase)value).ParentElement = this;
            }
        }
        #endregion

        #region Methods

        /* IAutosarObject implementation */
        public override IAutosarReferrableObject this[string shortName]
        {
            // Looks through description, admin data, introduction, annotations and variation point
            // in that order and returns the first hit. Short name fragments and long name are not
            // searched; null means no match.
            get
            {
                IAutosarReferrableObject foundObject;

                if (Desc != null)
                {
                    foundObject = ((IAutosarObject)Desc)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }
                
                if (AdminData != null)
                {
                    foundObject = ((IAutosarObject)AdminData)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                if (Introduction != null)
                {
                    foundObject = ((IAutosarObject)Introduction)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                // No null check here: Annotations is used directly, while the single-valued
                // children above are checked first.
                foundObject = Annotations[shortName];
                if (foundObject != null)
                    return foundObject;

                if (VariationPoint != null)
                {
                    foundObject = ((IAutosarObject)VariationPoint)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }

                return null;
            }
        }

        /* Instance factories */
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the setter parents the new object to this one; an existing
            // variation point is replaced, not merged.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // The visitor is neither called nor moved a level for a deleted object.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Raised before the children and lowered at the end, so each child test compares one
            // level deeper against MaxLevel. Example: CurrentLevel 1, MaxLevel 1: this object is
            // visited, the level becomes 2, every test fails, and the level goes back to 1.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");

            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first call builds the descriptor; the result is reused afterwards.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdLock));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-LOCK";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdLock";
                    _typeDescriptor.Description = "This meta-class represents the ability to define an SOVD lock to be considered for the computation of a diagnostic access permission. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticSovdLocks";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Lists the interfaces this class realizes, its own interface first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdLockHelper.TypeDescriptor);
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

                    // The VariationPoint descriptor comes from the interface helper rather than
                    // being made here.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /* ITypedObject implementation */
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /* IAutosarObjectBase implementation */
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first and win over a same-named property in this class.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // Any name other than the base's and VariationPoint reports not found.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the as cast, which
                // clears the child and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // Returning false tells the caller the name was not recognised.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Clears the child's own subtree by calling it with null, then flags it, before
                // ownership is checked below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument goes through every branch, so every child is cleared. An
            // object that is not a child throws after it has already been flagged as deleted.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
                { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
                { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // A non-null argument gets here only if no earlier child matched.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes its elements before VARIATION-POINT, matching the order
            // ReadElementsFromXml reads them in.
            base.WriteElementsAsXml(xmlWriter);

            // Nothing is written when there is no variation point.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The variation point is read only if it comes right after the base's elements;
            // otherwise the reader is left where it is.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already assigned the property, so this stores the same
                // object a second time.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader one node after the variation point has read its content.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
