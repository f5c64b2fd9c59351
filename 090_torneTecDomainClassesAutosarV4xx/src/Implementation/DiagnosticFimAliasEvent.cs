/*
 * Models a diagnostic alias event as an identifiable AUTOSAR element whose only own child is an
 * optional variation point; the short name fragments, long name, description, admin data,
 * introduction and annotations come from AutosarIdentifiableObject. Each generic member handles
 * these children in a fixed order: the short-name indexer searches them, AcceptVisitor visits them
 * under a depth limit, GetPropertyValue and SetPropertyValue map names to them after asking the
 * base class, and DeleteChild unlinks them. XML writing and reading let the base class handle its
 * elements first and then the VARIATION-POINT element, so both sides depend on that order. Type
 * metadata lives in one static descriptor that is built lazily and shared by all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <exclude/>
    public class DiagnosticFimAliasEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IDiagnosticCommonElement, IDiagnosticAbstractAliasEvent, IDiagnosticFimAliasEvent, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional variation point child; null means the element has none, and every member below
        /// checks for null before using it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor; it stays null
        /// until then.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Construction

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiagnosticFimAliasEvent()
        {
        }

        /// <summary>
        /// Constructor taking a required parent object.
        /// </summary>
        /// <param name="parent">Required parent object.</param>
        public DiagnosticFimAliasEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor taking a required name (short name).
        /// </summary>
        /// <param name="shortName">Required name (short name).</param>
        public DiagnosticFimAliasEvent(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties and related methods

        /// <summary>
        /// This aggregation has the VariationPoint element as an input parameter.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            {
                return this._variationPoint;
            }

            // Assigning a non-null value also makes this object its ParentElement, so a variation
            // point created elsewhere becomes attached here; assigning null only clears the field
            // and leaves the old child's ParentElement unchanged.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region ShortName property

        /// <summary>
        /// Returns object with respect to it's short name.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches Desc, AdminData, Introduction, Annotations and then VariationPoint,
                // returning the first non-null hit, so a name found in Desc hides the same name
                // under VariationPoint; ShortNameFragments and LongName are not searched.
                IAutosarReferrableObject obj;

                if (this.Desc != null)
                {
                    obj = this.Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.AdminData != null)
                {
                    obj = this.AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (this.Introduction != null)
                {
                    obj = this.Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // Annotations is indexed without the null check the optional children above get,
                // so it must be non-null here.
                obj = this.Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (this.VariationPoint != null)
                {
                    obj = this.VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                // No searched child knows the name, which includes the case where every optional
                // child is null.
                return null;
            }
        }
        #endregion

        #region Composite operations


        /// <summary>
        /// Creates a child object of type IVariationPoint, which will be automatically
        /// added to DiagnosticFimAliasEvent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The factory builds the object and the property setter links its parent, so the
            // returned instance is already attached; any earlier variation point is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region IAutosarObjectBase members

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        /// <param name="role">Optional role for this object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped; DeleteChild sets IsDeleted, so
            // removed children drop out of later traversals.
            if (IsDeleted)
            {
                return;
            }

            // The visitor sees this object before its children and regardless of MaxLevel; only
            // the descent into children is limited.
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered at the end. Example: entering
            // at CurrentLevel 0 with MaxLevel 0 visits this object and raises the level to 1;
            // since 1 > 0, every child is skipped.
            ++visitor.CurrentLevel;

            // The depth test is repeated before each child, and each child receives its property
            // name as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the level raised above so the caller continues with its own siblings at the
            // same depth; a return between the two steps would leave the visitor one level too
            // deep.
            --visitor.CurrentLevel;
        }
        #endregion

        #region ITypeDescriptorOwner members

        /// <summary>
        /// Returns the type descriptor for this type.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access; all later reads, including those through
                // GetTypeDescriptor on any instance, get this same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFimAliasEvent));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-FIM-ALIAS-EVENT";
                    _typeDescriptor.QualifiedName = "DiagnosticFimAliasEvent";
                    _typeDescriptor.Description = @"This meta-class is used to represent a given event semantics. However, the name of the actual events used in a specific project is sometimes not defined yet, not known or not in the responsibility of the author. Therefore, the DiagnosticFimAliasEvent has a reference to the actual DiagnosticEvent and by this the final connection is created.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticFimAliasEvents";
                    // Chains to the base class descriptor; only the variation point property is
                    // added to this type's own PropertyDescriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Registers descriptors of the realized AUTOSAR interfaces; interfaces from
                    // the class declaration such as IComparable and IXmlFormat get no entry here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFimAliasEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractAliasEventHelper.TypeDescriptor);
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
                    // Reuses the VariationPoint property descriptor defined by
                    // IHasVariationPointHelper, so this type and that interface share one
                    // definition of the property.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor for this object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Gives instance access to the static descriptor, so generic code can reach the
            // metadata of whatever concrete type it holds.
            return TypeDescriptor;
        }

        #endregion

        #region IAutosarObject members

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="found">True if property was found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows always wins, and only names it
            // does not know reach the VariationPoint check.
            object val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }

            if ("VariationPoint" == propertyName)
            {
                found = true;
                return this.VariationPoint;
            }


            // For an unknown name, found is false and null is returned, which separates it from a
            // known VariationPoint that happens to be null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Property name.</param>
        /// <param name="value">The property value as object. For arrays use collection type.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; true means some handler accepted the name, and
            // false tells the caller nothing was set.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if ("VariationPoint" == propertyName)
            {
                // A value that is not an IVariationPoint becomes null through the as cast, which
                // clears the child while still reporting success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }


            return false;
        }

        /// <summary>
        /// Deletes an object which is a child of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before it is unlinked, the target is emptied recursively by calling its own
            // DeleteChild with null, which removes its children, and is then flagged deleted so
            // visitors skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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

            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }


            // Reached only for a non-null argument that is none of the children; by this point it
            // has already been emptied and marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat members
        /// <summary>
        /// Writes an XML element for all properties of the object derived from this class.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first and VARIATION-POINT last; ReadElementsFromXml
            // expects this same order.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                // The wrapper element is written only when a variation point exists, and the child
                // writes its own content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read object properties from XML file.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // After the base class has consumed its elements, the reader must be on
            // VARIATION-POINT for it to be read; if the element is absent or sits elsewhere, the
            // check fails and the property keeps its value.
            if ((XmlNodeType.Element == xmlReader.NodeType)
                && ("VARIATION-POINT" == xmlReader.LocalName))
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the node the child left it on, so the caller sees the next
                // sibling.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
