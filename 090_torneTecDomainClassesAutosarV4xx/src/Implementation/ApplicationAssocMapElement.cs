/*
 * Models one element of an application map data type, which holds optional software data
 * definition properties and a reference to an application data type. The element plugs into a
 * shared object framework for name lookup, visitor traversal, reflective property access, deletion
 * and XML persistence. The SwDataDefProps child is parented to this element whenever it is
 * assigned, while the type reference is created lazily on first read and is never replaced. XML is
 * written and read in the same order: the base elements first, then SW-DATA-DEF-PROPS, then
 * TYPE-TREF. One static type descriptor, built on first use, is shared by all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region Public Class(es)

    /// <summary>
    /// Describes the properties of the elements of an application map data type.
    /// </summary>
    /// <remarks>
    /// The following V3.2.0 roles exist for the class ApplicationAssocMapElement:
    /// - SW-DATA-DEF-PROPS
    ///
    /// </remarks>
    public class ApplicationAssocMapElement : AutosarIdentifiableObject, IApplicationAssocMapElement
    {
        #region Member Variables

        /// <summary>
        /// Optional child, assigned through the SwDataDefProps setter so that its ParentElement
        /// points back here.
        /// </summary>
        private ISwDataDefProps _swDataDefProps;

        /// <summary>
        /// Filled on demand by the TypeTref getter and never reassigned, because the property has
        /// no setter.
        /// </summary>
        private IApplicationDataTypeObjectRef _typeTref;

        // Backing field for the type descriptor property of the instances of this class.
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationAssocMapElement"/> class.
        /// </summary>
        public ApplicationAssocMapElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationAssocMapElement"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public ApplicationAssocMapElement(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationAssocMapElement"/> class.
        /// </summary>
        /// <param name="shortName">Short name of the object.</param>
        public ApplicationAssocMapElement(string shortName) : base(shortName)
        {
        }

        #endregion

        #region IApplicationAssocMapElement Members

        /// <inheritdoc/>
        public ISwDataDefProps SwDataDefProps
        {
            get
            {
                return _swDataDefProps;
            }
            set
            {
                // A null value only clears the field, and the previously held child keeps whatever
                // ParentElement it had.
                _swDataDefProps = value;
                if (value != null)
                {
                    _swDataDefProps.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public IApplicationDataTypeObjectRef TypeTref
        {
            get
            {
                // Because the getter creates the reference on first read, callers never receive
                // null, so the null checks on TypeTref further down always pass.
                if (_typeTref == null)
                {
                    _typeTref = new ApplicationDataTypeObjectRef(this);
                }
                return _typeTref;
            }
        }

        #endregion

        #region IDataPrototype Members

        /// <inheritdoc/>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then SwDataDefProps. The first match wins, so a name found in Desc
                // hides the same name deeper down, and TypeTref is never searched.
                IAutosarReferrableObject child;
                if (this.Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (this.AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                if (this.Introduction != null)
                {
                    child = this.Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                // Unlike the other parts, Annotations is used without a null check, so this code
                // relies on the collection always existing.
                child = this.Annotations[shortName];
                if (child != null)
                {
                    return child;
                }
                if (this.SwDataDefProps != null)
                {
                    child = SwDataDefProps[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }
                return null;
            }
        }

        /// <inheritdoc/>
        public ISwDataDefProps CreateSwDataDefProps()
        {
            // Going through the setter parents the new instance to this element and replaces any
            // existing SwDataDefProps, which is dropped without being marked deleted.
            this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
            return this.SwDataDefProps;
        }

        #endregion

        #region IAutosarObject Members

        /// <inheritdoc/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The depth goes up before the children, and each child is visited only while
            // CurrentLevel <= MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 this
            // element is visited, the level becomes 1 and every child is skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null)
            {
                this.SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
            }
            // Reading TypeTref creates the reference if it is missing, so the reference is always
            // visited and may be created as a side effect of visiting.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.TypeTref != null)
            {
                this.TypeTref.AcceptVisitor(visitor, "TypeTref");
            }
            // Restores the depth so that the parent's next sibling is compared against the right
            // level.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IPersistableElement Members

        /// <summary>
        /// Returns the type descriptor for instances of this class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationAssocMapElement));
                    _typeDescriptor.XsdName = "APPLICATION-ASSOC-MAP-ELEMENT";
                    _typeDescriptor.QualifiedName = "ApplicationAssocMapElement";
                    _typeDescriptor.Description = "Describes the properties of the elements of an application map data type.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    #region Initialize realized interface descriptors

                    // Add the realized interfaces descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationAssocMapElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #endregion

                    #region Initialize property descriptors

                    // Add the property descriptors to the type descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
                    // Only the two properties introduced at this level are added, reusing the
                    // descriptors already defined by the interface helpers and found by name; the
                    // inherited ones are reached through BaseTypeDescriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]);

                    #endregion
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same static descriptor.
            return TypeDescriptor;
        }

        /// <inheritdoc/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own property names first, and only names it does not
            // know reach the switch below.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "SwDataDefProps":
                    found = true;
                    return this.SwDataDefProps;

                case "TypeTref":
                    found = true;
                    // Returns the lazily created reference, never null.
                    return TypeTref;
            }

            // An unknown name reports found = false and returns null.
            found = false;
            return null;
        }

        /// <inheritdoc/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, and true from it ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "SwDataDefProps":
                    // Because of the as cast, a value of the wrong type becomes null: it clears
                    // the property and still returns true.
                    this.SwDataDefProps = value as ISwDataDefProps;
                    return true;

                case "TypeTref":
                    // Throwing instead of returning false lets a caller tell a read-only property
                    // apart from an unknown one.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationAssocMapElement.TypeTref' is readonly.");
            }

            // False tells the caller that no class in the chain knows this property name.
            return false;
        }

        /// <inheritdoc/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child delete all of its own children before it is flagged
                // as deleted and detached below.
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
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The null case ends here after SwDataDefProps is cleared; TypeTref has no branch, so
            // it is kept.
            if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
            {
                this.SwDataDefProps = null;
                return;
            }
            // Reached only for a non-null object that matched none of the slots above; by this
            // point it has already been emptied and flagged as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, which is the order ReadElementsFromXml
            // expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                this.SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // TypeTref is never null here, so what decides the output is the target path. A fresh
            // element whose reference has no path writes no TYPE-TREF at all.
            if (TypeTref != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TypeTref).TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                TypeTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class reads its elements, the reader stands on the next unread node.
            // The two checks below run once each and in sequence, so each optional element is
            // accepted at most once and only in this order. If TYPE-TREF came before
            // SW-DATA-DEF-PROPS, the latter would not be read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // CreateSwDataDefProps already assigns the new instance, so this assignment stores
                // the same object again.
                this.SwDataDefProps = CreateSwDataDefProps();
                this.SwDataDefProps.ReadFromXml(xmlReader);
                // Moves on from where the child's reading stopped, so that the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                // Reads into the existing, lazily created reference instead of replacing it,
                // because TypeTref cannot be assigned.
                TypeTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }

    #endregion
}
