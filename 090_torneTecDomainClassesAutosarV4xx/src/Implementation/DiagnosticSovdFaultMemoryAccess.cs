/*
 * Models a diagnostic element with two children of its own, an optional variation point and a
 * method reference, on top of the name, description, admin data, introduction and annotation
 * children kept by the identifiable base. Name lookup, visitor traversal, get and set by property
 * name, child deletion and XML reading and writing each deal with the base's children first and
 * then with these two, the variation point before the method reference. Assigning the variation
 * point makes this object its parent. The method reference is created with this object as parent
 * the first time it is read, and cannot be replaced by name. A static type descriptor, built on
 * first access, records the XML element name, base type, realized interfaces and the two property
 * descriptors.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticSovdFaultMemoryAccess : AutosarIdentifiableObject, IDiagnosticSovdFaultMemoryAccess
    {
        /// <summary>
        /// Optional child. Null means no variation point; set it through the property so the parent
        /// link is kept.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the MethodRef getter first runs. Nothing in this class sets it back to
        /// null afterwards.
        /// </summary>
        private IDiagnosticSovdMethodObjectRef _methodRef;
        /// <summary>
        /// Shared by every instance; filled in by the TypeDescriptor getter on its first call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors
        /// <summary>
        /// Each constructor only forwards to the base: with no argument, with a parent object, or
        /// with a short name.
        /// </summary>
        public DiagnosticSovdFaultMemoryAccess() { }
        public DiagnosticSovdFaultMemoryAccess(IAutosarObjectBase parent) : base(parent) { }
        public DiagnosticSovdFaultMemoryAccess(string shortName) : base(shortName) { }
        #endregion

        #region Properties
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Assigning null only clears the field; the old value's ParentElement is not
                // changed here.
                _variationPoint = value;
                if (value != null)
                    ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        public IDiagnosticSovdMethodObjectRef MethodRef
        {
            // Creates the reference on demand, so this getter never returns null. Reading it from
            // AcceptVisitor, GetPropertyValue or WriteElementsAsXml also creates it.
            get
            {
                if (_methodRef == null)
                    _methodRef = new DiagnosticSovdMethodObjectRef(this);
                return _methodRef;
            }
        }
        #endregion

        #region Methods

        /* IAutosarObject implementation */
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches children in a fixed order: description, admin data, introduction,
            // annotations, then variation point. The first non-null match wins, so a name found in
            // the description hides the same name further down. Short name fragments, long name
            // and the method reference are not searched, and null is returned when nothing
            // matches.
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

                // Annotations is read without a null check, unlike the single-valued children
                // above.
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
            // Goes through the property setter, so the new variation point gets this object as
            // parent and replaces any earlier one.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree, and the visitor's level
            // is left unchanged.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Children are checked against MaxLevel one level deeper than this object. Example:
            // with CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1, 1
            // <= 0 fails so no child is visited, and the level returns to 0.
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

            // The getter creates the reference if needed, so this branch runs whenever the depth
            // limit allows it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && MethodRef != null)
                ((IAutosarObjectBase)MethodRef).AcceptVisitor(visitor, "MethodRef");

            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once; every later call returns the same cached descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdFaultMemoryAccess));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-FAULT-MEMORY-ACCESS";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdFaultMemoryAccess";
                    _typeDescriptor.Description = "This meta-class represents the ability to access (read/get and delete) the fault memory. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdFaultMemoryAccessHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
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

                    // Property descriptors are taken by name from the interface helper descriptors
                    // rather than created here.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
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
            // The base is asked first, so a base property with the same name takes precedence over
            // the two below.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return baseValue;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "MethodRef")
            {
                found = true;
                return MethodRef;
            }

            // Unknown names report not found and return null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of another type into null, which clears the variation
                // point and still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // Throws instead of returning false, so a caller can tell a read-only property from an
            // unknown name.
            if (propertyName == "MethodRef")
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdFaultMemoryAccess.MethodRef' is readonly.");

            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child's own children are deleted first, by calling it with null, and the
                // child is flagged before this object checks that it owns it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument runs every branch in turn, so every child is cleared. MethodRef is
            // not a deletable child, so passing it throws.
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
            // Last branch. It is reached with a non-null argument only after every other child has
            // failed to match.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                VariationPoint = null;
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat Members
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base's elements come first, then VARIATION-POINT, then METHOD-REF: the same
            // order ReadElementsFromXml expects them in.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Since reading MethodRef creates it, the null check alone never skips; an empty or
            // null TargetPath is what leaves METHOD-REF out.
            if (MethodRef != null && !System.String.IsNullOrEmpty(MethodRef.TargetPath))
            {
                xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MethodRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is taken only when the reader stands on it after the preceding
            // part, so an element out of this order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns VariationPoint; this assignment stores the
                // same object again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves the reader one node on after the child has read its content, so the next
                // check looks at the following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "METHOD-REF")
            {
                ((IXmlFormat)MethodRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
