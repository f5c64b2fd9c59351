/*
 * Models a constant specification in an AUTOSAR object tree. It has an optional variation point
 * and one value-specification slot that can hold any of twelve value kinds, each with its own
 * typed view property and factory method. Each assignment to either slot goes through a setter
 * that points the new child back at this object as its parent. The indexer, the visitor walk,
 * deletion and XML writing and reading each handle the inherited children first, then the
 * variation point, then the value specification. The reader accepts elements in the same order the
 * writer emits them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Adds the VariationPoint and ValueSpec children to the inherited identifiable-object members.
    /// It overrides the lookup, visiting, deletion, reflection and XML members so they also cover
    /// these two children.
    /// </summary>
    public class ConstantSpecification : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IConstantSpecification, GalroDorElement, GalroDorPackage_Element
    {
        #region Constructors

        public ConstantSpecification()
        {
        }

        /// <summary>
        /// Passes the parent on to the base constructor. The child slots start empty until a
        /// setter, a factory method or the XML reader fills them.
        /// </summary>
        public ConstantSpecification(IAutosarObjectBase parent)
             : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name on to the base constructor. VariationPoint and ValueSpec stay
        /// null.
        /// </summary>
        public ConstantSpecification(string shortName)
            : base(shortName)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Backing store for the variation-point child. The setter is the only place that links a
        /// new value to this object.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return variationPoint;
            }
            set
            {
                variationPoint = value;
                // A null assignment only clears the field. The previous child keeps whatever
                // ParentElement it had, because nothing here resets it.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Read and written only through the VariationPoint property, so every non-null value has
        /// passed through the parent-linking setter.
        /// </summary>
        private IVariationPoint variationPoint;
        /// <summary>
        /// The single polymorphic slot behind all twelve typed value properties below. Any kind
        /// that implements IConstantSpecification_ValueSpec can be stored here, and storing one
        /// replaces whatever kind was there before.
        /// </summary>
        public IConstantSpecification_ValueSpec ValueSpec
        {
            get
            {
                return valueSpec;
            }
            set
            {
                valueSpec = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Shared storage for all typed views. Only one value kind can be held at a time.
        /// </summary>
        private IConstantSpecification_ValueSpec valueSpec;
        /// <summary>
        /// A typed view of ValueSpec. The getter returns null when the slot holds a different kind,
        /// and the setter replaces the slot outright. For example, after
        /// CreateValueSpecAsTextValueSpecification, TextValueSpecification returns the new object
        /// while this property returns null.
        /// </summary>
        public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            get
            {
                return ValueSpec as IApplicationAssocMapValueSpecification;
            }
            set
            {
                // Goes through the ValueSpec setter so the parent link is set. Assigning null here
                // clears ValueSpec even when it currently holds some other kind.
                ValueSpec = value;
            }
        }
        public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get
            {
                return ValueSpec as IApplicationRuleBasedValueSpecification;
            }
            set
            {
                ValueSpec = value;
            }
        }
        public IApplicationValueSpecification ApplicationValueSpecification
        {
            get
            {
                return ValueSpec as IApplicationValueSpecification;
            }
            set
            {
                ValueSpec = value;
            } 
        }
        public IArrayValueSpecification ArrayValueSpecification
        {
            get
            {
                return ValueSpec as IArrayValueSpecification;
            }
            set
            {
                ValueSpec = value;
            }
        }
        public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get
            {
                return ValueSpec as ICompositeRuleBasedValueSpecification;
            }
            set
            {
                ValueSpec = value;
            }
        }
        /// <summary>
        /// Same view pattern as above: an `as` cast on read and a full replacement of ValueSpec on
        /// write.
        /// </summary>
        public IConstantReference ConstantReference
        {
            get
            {
                return ValueSpec as IConstantReference;
            }
            set
            {
                ValueSpec = value;
            }
        }
        public INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get
            {
                return ValueSpec as INotAvailableValueSpecification;
            }
            set
            {
                ValueSpec = value;
            }
        }
        public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get
            {
                return ValueSpec as INumericalRuleBasedValueSpecification;
            }
            set
            {
                ValueSpec = value;
            } 
        }
        public INumericalValueSpecification NumericalValueSpecification
        {
            get
            {
                return ValueSpec as INumericalValueSpecification;
            }
            set
            {
                ValueSpec = value;
            }
        }
        public IRecordValueSpecification RecordValueSpecification
        {
            get
            {
                return ValueSpec as IRecordValueSpecification;
            }
            set
            {
                ValueSpec = value;
            } 
        }
        public IReferenceValueSpecification ReferenceValueSpecification
        {
            get
            {
                return ValueSpec as IReferenceValueSpecification;
            }
            set
            {
                ValueSpec = value;
            }
        }
        /// <summary>
        /// The last typed view. Setting any of these twelve properties to null empties the single
        /// shared slot.
        /// </summary>
        public ITextValueSpecification TextValueSpecification
        {
            get
            {
                return ValueSpec as ITextValueSpecification;
            }
            set
            {
                ValueSpec = value;
            }
        }
        #endregion

        /// <summary>
        /// Looks up a referrable descendant by short name. It asks the child objects in a fixed
        /// order and returns the first non-null answer, or null when none of them knows the name.
        /// ShortNameFragments and LongName are not asked.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;

                // Each optional child is checked for null before being cast and queried, so an
                // unset child is simply skipped.
                if ((Desc != null))
                {
                    referrableObject = ((IAutosarObject)(Desc))[shortName];

                    if ((referrableObject != null))
                    {
                        return referrableObject;
                    }
                }

                if ((AdminData != null))
                {
                    referrableObject = ((IAutosarObject)(AdminData))[shortName];

                    if ((referrableObject != null))
                    {
                        return referrableObject;
                    }
                }

                if ((Introduction != null))
                {
                    referrableObject = ((IAutosarObject)(Introduction))[shortName];

                    if ((referrableObject != null))
                    {
                        return referrableObject;
                    }
                }

                // Annotations has no null check, here or in AcceptVisitor, so this code expects
                // the collection to exist on every instance.
                referrableObject = Annotations[shortName];

                if ((referrableObject != null))
                {
                    return referrableObject;
                }

                // VariationPoint is searched before ValueSpec. If both contain the same short
                // name, the variation point's match wins.
                if ((VariationPoint != null))
                {
                    referrableObject = ((IAutosarObject)(VariationPoint))[shortName];

                    if ((referrableObject != null))
                    {
                        return referrableObject;
                    }
                }

                if ((ValueSpec != null))
                {
                    referrableObject = ((IAutosarObject)(ValueSpec))[shortName];

                    if ((referrableObject != null))
                    {
                        return referrableObject;
                    }
                }

                // Reached only when no child returned a match. Callers must handle the null
                // result.
                return null;
            }
        }

        #region Factory methods for aggregated elements.

        /// <summary>
        /// Creates a new instance of VariationPoint and assigns it to VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory result is stored through the property setter, so it is parented before
            // being returned. Any previous variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Creates a new instance of ApplicationAssocMapValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public IApplicationAssocMapValueSpecification CreateValueSpecAsApplicationAssocMapValueSpecification()
        {
            // Each CreateValueSpecAs method follows this pattern: create the object through the
            // V4xx factory, store it through the ValueSpec setter so it gets its parent link, and
            // return the same instance. The previous value spec of any kind is dropped.
            IApplicationAssocMapValueSpecification result = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of ApplicationRuleBasedValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public IApplicationRuleBasedValueSpecification CreateValueSpecAsApplicationRuleBasedValueSpecification()
        {
            IApplicationRuleBasedValueSpecification result = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of ApplicationValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public IApplicationValueSpecification CreateValueSpecAsApplicationValueSpecification()
        {
            IApplicationValueSpecification result = V4xxMain.Factory.CreateApplicationValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of ArrayValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public IArrayValueSpecification CreateValueSpecAsArrayValueSpecification()
        {
            IArrayValueSpecification result = V4xxMain.Factory.CreateArrayValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of CompositeRuleBasedValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public ICompositeRuleBasedValueSpecification CreateValueSpecAsCompositeRuleBasedValueSpecification()
        {
            ICompositeRuleBasedValueSpecification result = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of ConstantReference and assigns it to ValueSpec.
        /// </summary>
        public IConstantReference CreateValueSpecAsConstantReference()
        {
            IConstantReference result = V4xxMain.Factory.CreateConstantReference();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of NotAvailableValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public INotAvailableValueSpecification CreateValueSpecAsNotAvailableValueSpecification()
        {
            INotAvailableValueSpecification result = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of NumericalRuleBasedValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public INumericalRuleBasedValueSpecification CreateValueSpecAsNumericalRuleBasedValueSpecification()
        {
            INumericalRuleBasedValueSpecification result = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of NumericalValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public INumericalValueSpecification CreateValueSpecAsNumericalValueSpecification()
        {
            INumericalValueSpecification result = V4xxMain.Factory.CreateNumericalValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of RecordValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public IRecordValueSpecification CreateValueSpecAsRecordValueSpecification()
        {
            IRecordValueSpecification result = V4xxMain.Factory.CreateRecordValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of ReferenceValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public IReferenceValueSpecification CreateValueSpecAsReferenceValueSpecification()
        {
            IReferenceValueSpecification result = V4xxMain.Factory.CreateReferenceValueSpecification();
            ValueSpec = result;
            return result;
        }
        /// <summary>
        /// Creates a new instance of TextValueSpecification and assigns it to ValueSpec.
        /// </summary>
        public ITextValueSpecification CreateValueSpecAsTextValueSpecification()
        {
            ITextValueSpecification result = V4xxMain.Factory.CreateTextValueSpecification();
            ValueSpec = result;
            return result;
        }
        #endregion

        /// <summary>
        /// Depth-limited visit. This object is reported first, then the visitor's level is raised
        /// by one while the children are visited in the same order the XML writer uses, and then it
        /// is lowered again.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, and the visitor is never called
            // for them.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Children are visited one level deeper. If CurrentLevel equals MaxLevel on entry, say
            // both are 2, it becomes 3 and every guard below fails, so only this object is
            // reported.
            visitor.CurrentLevel++;
            {
                // The level test is repeated per child because a child's visit may change
                // CurrentLevel or MaxLevel before returning. Collections are visited only when
                // they hold at least one item, and single children only when set.
                if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                // The value spec is passed with the role "ValueSpec" whatever its concrete kind,
                // so the visitor sees the kind only from the object itself.
                if (visitor.CurrentLevel <= visitor.MaxLevel && ValueSpec != null) ((IAutosarObjectBase)ValueSpec).AcceptVisitor(visitor, "ValueSpec");
            }
            // Restores the level raised above, so sibling visits made by the caller continue at
            // the caller's depth.
            visitor.CurrentLevel--;
        }

        #region Type Descriptor
        /// <summary>
        /// Shared by all instances and built on first access of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor typeDescriptor;

        /// <summary>
        /// The descriptor of the type Constant-Specification (ConstantSpecification).
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Builds the descriptor on the first call and returns that same cached instance on
            // every later call.
            get
            {
                if (typeDescriptor == null)
                {
                    typeDescriptor = new TypeDescriptor(typeof(ConstantSpecification));
                    typeDescriptor.XsdName = "CONSTANT-SPECIFICATION";
                    typeDescriptor.QualifiedName = "ConstantSpecification";
                    // Fixed metadata for this type: its XML element name, qualified name,
                    // description, recommended package and life-cycle status.
                    typeDescriptor.Description = @"Specification of a constant that can be part of a package, i.e. it can be defined stand-alone.";
                    typeDescriptor.RecommendedPackage = "ConstantSpecifications";
                    // Links to the base type's descriptor, so inherited properties are described
                    // there rather than repeated here.
                    typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor this type realizes, so interface-based
                    // lookups through the descriptor can find this type.
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IConstantSpecificationHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Reuses the property descriptors defined on the interface helpers instead of
                    // creating new ones, so both share one description of VariationPoint and
                    // ValueSpec.
                    typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    typeDescriptor.PropertyDescriptors.Add(IConstantSpecificationHelper.TypeDescriptor.PropertyDescriptors["ValueSpec"]);
                }
                return typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the shared static descriptor, so every instance reports the same metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Reflection-style read by property name. The base class is asked first, so inherited
        /// names resolve there. Only "VariationPoint" and "ValueSpec" are added here, and `found`
        /// tells a real null value apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base result is returned as soon as `found` is true, so a name the base already
            // handles can never reach the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ValueSpec")
            {
                found = true;
                return ValueSpec;
            }
            // An unknown name sets `found` to false even if the caller passed true.
            found = false;
            return null;
        }

        /// <summary>
        /// Reflection-style write by property name. It returns true once some level has handled the
        /// name and false for an unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, mirroring GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // The value is converted with `as`. A value of another type is therefore stored as
                // null and the call still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ValueSpec")
            {
                // Assigns through the ValueSpec setter, so a matching value gets its parent link
                // just as a direct assignment would.
                ValueSpec = value as IConstantSpecification_ValueSpec;
                return true;
            }
            return false;
        }
        #endregion

        #region IAutosarObjectBase methods

        /// <summary>
        /// Removes one child, or every child when the argument is null. A non-null target is
        /// cleared recursively and flagged as deleted first, and then the slot that holds it is
        /// emptied.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null to the child's own DeleteChild clears its whole subtree before the
                // child itself is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null; 
                if (objectToBeDeleted != null) return;
            }
            // ValueSpec is the last slot checked, so on a null argument this branch ends the
            // all-children pass without throwing.
            if (objectToBeDeleted == null || ValueSpec == objectToBeDeleted)
            {
                ValueSpec = null; 
            }
            else
            {
                // Reached only for a non-null object that matched none of the slots above, that
                // is, an object that is not a child of this specification.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region IXmlFormat Members

        /// <summary>
        /// Writes the child elements after those of the base class. VARIATION-POINT comes first,
        /// then a VALUE-SPEC wrapper that holds one inner element named after the value's concrete
        /// kind. ReadElementsFromXml expects this order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements must come first, because the reader calls its base before looking for
            // VARIATION-POINT.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                // Opens the wrapper and lets the variation point write its own content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // The value spec needs two levels: the VALUE-SPEC role element and an inner element
            // that records which of the twelve kinds is stored.
            if (ValueSpec != null)
            {
                xmlWriter.WriteStartElement("VALUE-SPEC", XmlFormatHelpers.ArNamespaceUrl);
            
                // These checks test concrete classes rather than interfaces, so the inner element
                // name depends on the stored object's runtime class.
                if (ValueSpec is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ValueSpec is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ValueSpec.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes the VALUE-SPEC wrapper opened above, after whichever inner element was
                // written.
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the child elements after the base class has consumed its own. Each optional
        /// element is recognised only when the reader is positioned on it, and in the order the
        /// writer emits.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base read must leave the reader on the next unread child node, since the checks
            // below look at the current node only.
            base.ReadElementsFromXml(xmlReader);


            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores and parents the new object. It is then
                // filled from the XML.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves past the variation point's end so the VALUE-SPEC check sees the next node.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-SPEC"))
            {
                // An empty <VALUE-SPEC/> has no children and no separate end tag, so the inner
                // reading is skipped and ValueSpec keeps its current value.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child, which should name
                    // the value kind.
                    xmlReader.Read();
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"))
                    {
                        // Each kind branch creates a parented instance of that kind, lets it read
                        // its own content, and then advances. The branches are separate if
                        // statements, so after one matches the later checks see the following
                        // node.
                        ValueSpec = CreateValueSpecAsApplicationAssocMapValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsApplicationRuleBasedValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsApplicationValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsArrayValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsCompositeRuleBasedValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE"))
                    {
                        ValueSpec = CreateValueSpecAsConstantReference();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsNotAvailableValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsNumericalRuleBasedValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsNumericalValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsRecordValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsReferenceValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                    {
                        ValueSpec = CreateValueSpecAsTextValueSpecification();
                        ValueSpec.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After at most the kind elements above, the reader should be at the wrapper's
                    // end tag. Anything else, such as an unknown kind name, is handed to the
                    // shared unexpected-node handler with this object and the element name.
                    if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "VALUE-SPEC"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE-SPEC");
                    }
                }
                // Moves past the VALUE-SPEC end tag, or past the empty element itself, so the
                // caller continues with the next sibling.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
