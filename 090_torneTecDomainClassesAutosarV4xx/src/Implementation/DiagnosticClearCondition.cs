/*
 * Models one diagnostic clear condition. On top of the inherited name, description, admin data,
 * introduction and annotation slots, it adds an optional variation point and an optional init
 * value string. The name indexer, the visitor, deletion and the XML methods walk these child slots
 * in fixed orders. GetPropertyValue and SetPropertyValue always ask the base class first and
 * handle only the two local names themselves. Writing emits VARIATION-POINT and then INIT-VALUE
 * after the base elements, and reading expects that same order on a forward-only reader.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Diagnostics;
    using System.Xml;

    /// <summary>
    /// In the debugger, an instance whose ShortName is "C1" shows as "DiagnosticClearCondition/C1".
    /// </summary>
    [DebuggerDisplay("DiagnosticClearCondition/{ShortName}")]
    public class DiagnosticClearCondition : AutosarIdentifiableObject, IDiagnosticClearCondition
    {
        /// <summary>
        /// Child object; the setter below makes this object its parent element.
        /// </summary>
        private IVariationPoint _variationPoint;
        private string _initValue;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticClearCondition()
        {
        }

        public DiagnosticClearCondition(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticClearCondition(string shortName) : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is reparented; assigning null just drops the reference and
                // does not touch the previous child.
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        public string InitValue
        {
            get
            {
                return this._initValue;
            }
            set
            {
                // A value failing the boolean facet check is reported to the validator, with this
                // element's path and the property name, but it is not rejected: the assignment
                // below runs in both cases.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InitValue", value));
                }
                this._initValue = value;
            }
        }

        /// <summary>
        /// Looks up a referrable object by short name, asking Desc, AdminData, Introduction,
        /// Annotations and VariationPoint in that order and returning the first non-null hit.
        /// LongName and ShortNameFragments are not searched, and null comes back when no slot
        /// answers, including when every optional slot is empty.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject data;
                if (Desc != null)
                {
                    data = ((IAutosarObject)Desc)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                if (AdminData != null)
                {
                    data = ((IAutosarObject)AdminData)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                if (Introduction != null)
                {
                    data = ((IAutosarObject)Introduction)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                data = Annotations[shortName];
                if (data != null)
                {
                    return data;
                }
                if (VariationPoint != null)
                {
                    data = ((IAutosarObject)VariationPoint)[shortName];
                    if (data != null)
                    {
                        return data;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory; going through
        /// the setter makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// A deleted object is skipped together with its subtree. Otherwise this object is visited,
        /// the level is raised for its children, and each child is visited only while CurrentLevel
        /// stays within MaxLevel. The level is lowered again at the end so that siblings see the
        /// original depth. Example: with CurrentLevel 0 and MaxLevel 0, the increment makes it 1,
        /// so only this object itself is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Built on first access and then cached. It chains to the base type's descriptor and adds
        /// just the two properties declared here, taken from the interface helpers that define
        /// them.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticClearCondition))
                    {
                        XsdName = "DIAGNOSTIC-CLEAR-CONDITION",
                        QualifiedName = "DiagnosticClearCondition",
                        Description = "This meta-class describes a clear condition for diagnostic purposes.",
                        RecommendedPackage = "DiagnosticConditions",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and wins on a match, so only unknown names reach the two
        /// local checks. Names are compared exactly, so "initValue" is not found and found ends
        /// false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "InitValue")
            {
                found = true;
                return InitValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// As with reading, the base gets the first chance. A value of the wrong type becomes null
        /// through the as cast, is still assigned, and true is returned because the name matched.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = (value as IVariationPoint);
                return true;
            }
            if (propertyName == "InitValue")
            {
                InitValue = (value as string);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null child is first cleared of its own children and marked deleted, then unlinked
        /// here. A null argument runs every branch, so every child is cleared.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Clearing the child's own children first releases its whole subtree before it is
                // marked deleted and unlinked below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Slots are tried in a fixed order. A non-null match returns once its slot is cleared,
            // while null falls through every block. The as cast yields null for an object of
            // another type, so Contains is then asked about null.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            {
                // Reached for null, or for an object no other slot held. Anything non-null that
                // is not the variation point throws, but by then it has already been marked
                // deleted.
                if (objectToBeDeleted != null && VariationPoint != objectToBeDeleted)
                {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                }
                VariationPoint = null;
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements go first, then VARIATION-POINT and INIT-VALUE; ReadElementsFromXml
            // expects exactly this order, so the two methods must change together.
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A null value writes no element at all, whereas an empty string writes an empty
            // INIT-VALUE.
            if (_initValue != null)
            {
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InitValue);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has read its elements, the reader sits on the next node. Each
            // optional element below is read only if it is the current node, so a missing element
            // is skipped and one out of order is not read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object, so this assignment sets the
                // same instance again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
            {
                // An empty INIT-VALUE element has no text node, so InitValue keeps its previous
                // value, which is null on a new object.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INIT-VALUE");
                    // ReadContentAsString reads the text and stops on the closing tag. The Read
                    // below then steps past that tag, or past the empty element itself in the
                    // other case.
                    InitValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }
    }
}
