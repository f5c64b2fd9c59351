using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A reference to a diagnostic method, with its destination subtype written to XML as the DEST
    /// attribute.
    /// </summary>
    public class DiagnosticSovdMethodObjectRef : AutosarObjectRef, IDiagnosticSovdMethodObjectRef
    {
        #region Variables

        private DiagnosticSovdMethodSubtypesEnum _dest;
        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        #endregion


        #region Constructors

        public DiagnosticSovdMethodObjectRef()
            : base()
        {
        }
        
        public DiagnosticSovdMethodObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Public properties


        public DiagnosticSovdMethodSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set
            {
                _blueprintValue = value;
            }
        }

        public IDiagnosticSovdMethod Target
        {
            get
            {
                // Target is only exposed while Dest names the method subtype; for any other Dest
                // value the getter returns null even if a referrable target is set.
                return Dest == DiagnosticSovdMethodSubtypesEnum.DIAGNOSTIC_SOVD_METHOD ? TargetAsReferrable as IDiagnosticSovdMethod : null;
            }
            set
            {
                // The setter stores the target first and then forces Dest to the method subtype,
                // so a reference assigned through Target always reads back through the getter.
                TargetAsReferrable = value;
                Dest = DiagnosticSovdMethodSubtypesEnum.DIAGNOSTIC_SOVD_METHOD;
            }
        }

        #endregion

        #region Overrridden methods


        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
        }


        #endregion

        /// <summary>
        /// Gets a type descriptor for this autosar object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily on first access and cached in a static field
                // shared by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdMethodObjectRef));
                    _typeDescriptor.XsdName = "DiagnosticSovdMethodObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdMethodObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdMethodObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdMethodObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// The type descriptor of the current object instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Get the property value.
        /// </summary>
        /// <param name="propertyName">The name of the required property.</param>
        /// <param name="found">Indicates whether the specified property has been found and whether its value has been returned. If set to false the property with the specified name couldn't be found.</param>
        /// <returns> The required property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is never looked up here; found is
            // reset to false when neither level knows the name.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "Dest":
                    found = true;
                    return Dest;
                case "BlueprintValue":
                    found = true;
                    return BlueprintValue;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Set the property value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value which should be set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence; this method returns false only when neither the
            // base class nor this class knows the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "Dest":
                    // The cast throws when value is null or not of the enum type; there is no
                    // silent conversion.
                    Dest = (DiagnosticSovdMethodSubtypesEnum)value;
                    return true;
                case "BlueprintValue":
                    BlueprintValue = value as string;
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Write attributes present in this object as XML.
        /// </summary>
        /// <param name="xmlWriter">Represents a writer that provides fast, non-cached, forward-only way of generating XML documents based on the World Wide Web Consortium (W3C) Extensible Markup Language (XML) 1.0 specification.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            xmlWriter.WriteStartAttribute("DEST");
            // The enum name is written with underscores turned into hyphens, so
            // DIAGNOSTIC_SOVD_METHOD becomes "DIAGNOSTIC-SOVD-METHOD"; ReadAttributesFromXml
            // reverses this before parsing.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            // A null BlueprintValue writes no attribute at all, while Dest is always written
            // because an enum always has a value.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read attributes from XML, present in this object.
        /// </summary>
        /// <param name="xmlReader">Represents a reader that provides fast, non-cached, forward-only access to XML data.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            switch (xmlReader.LocalName)
            {
                case "DEST":
                    DiagnosticSovdMethodSubtypesEnum enumValue0;
                    // Hyphens are turned back into underscores so the XML token matches the enum
                    // member name; when TryParseEnum fails, Dest keeps its previous value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue0, this, "Dest"))
                    {
                        Dest = enumValue0;
                    }
                    break;
                case "BLUEPRINT-VALUE":
                    BlueprintValue = xmlReader.ReadContentAsString();
                    break;
            }
        }

    }




    /// <summary>
    /// A primitive operation inside a method; besides the identifiable base members, it owns
    /// exactly one access-permission reference.
    /// </summary>
    public class DiagnosticSovdMethodPrimitive : AutosarIdentifiableObject, IDiagnosticSovdMethodPrimitive
    {
        #region Variables

        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        
        private static ITypeDescriptor _typeDescriptor;

        #endregion


        #region Constructors

        public DiagnosticSovdMethodPrimitive()
            : base()
        {
        }
        
        public DiagnosticSovdMethodPrimitive(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticSovdMethodPrimitive(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Public properties


        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // The reference is created on first read with this object as its parent, so the
                // getter never returns null and callers need no null check.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                    return _accessPermissionRef;
            }
        }

        #endregion

        /// <summary>
        /// Indexer provides easy access to a autosar referrable object identified by its name, which is directly contained by this object.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Children are searched in a fixed order, Desc, AdminData, Introduction and then
                // Annotations, and the first match wins when names repeat.
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before children are visited and lowered afterwards, so each
            // child is only entered while CurrentLevel is within MaxLevel; the decrement must stay
            // balanced with this increment.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // This check is always true because the getter creates the reference on demand, so the
            // reference is visited on every traversal deeper than the level limit allows.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessPermissionRef != null))
            {
                AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets a type descriptor for this autosar object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdMethodPrimitive));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-METHOD-PRIMITIVE";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdMethodPrimitive";
                    _typeDescriptor.Description = "This meta-class represents a primitive operation inside a DiagnosticSovdMethod. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdMethodPrimitiveHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdMethodPrimitiveHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// The type descriptor of the current object instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Get the property value.
        /// </summary>
        /// <param name="propertyName">The name of the required property.</param>
        /// <param name="found">Indicates whether the specified property has been found and whether its value has been returned. If set to false the property with the specified name couldn't be found.</param>
        /// <returns> The required property value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "AccessPermissionRef":
                    found = true;
                    return AccessPermissionRef;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Set the property value.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value which should be set.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "AccessPermissionRef":
                    // The reference object itself is owned by this primitive and cannot be
                    // replaced; callers must change its target instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdMethodPrimitive.AccessPermissionRef' is readonly.");
            }
            return false;
        }

        /// <summary>
        /// Delete a child of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The instance which will be deleted, if it is a child of this object. If set to null, all children are deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The deleted child first deletes its own children and is then marked as deleted,
            // which also makes AcceptVisitor skip it.
            if(objectToBeDeleted!=null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);                 
                if(objectToBeDeleted!=null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;                 
                if(objectToBeDeleted!=null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;                 
                if(objectToBeDeleted!=null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;                 
                if(objectToBeDeleted!=null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;                 
                if(objectToBeDeleted!=null) return;
            }
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);                 
            }
            else
            {
                // Reached when the object is not a direct child; by then it has already been
                // marked deleted above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Write elements present in this object as XML.
        /// </summary>
        /// <param name="xmlWriter">Represents a writer that provides fast, non-cached, forward-only way of generating XML documents based on the World Wide Web Consortium (W3C) Extensible Markup Language (XML) 1.0 specification.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The element is written only when a target path is set, so an empty lazily created
            // reference does not produce an empty ACCESS-PERMISSION-REF element.
            if(AccessPermissionRef!=null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                (AccessPermissionRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Read elements from XML, present in this object.
        /// </summary>
        /// <param name="xmlReader">Represents a reader that provides fast, non-cached, forward-only access to XML data.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Only element nodes are inspected; text, whitespace and end tags are left to the base
            // reader.
            if(xmlReader.NodeType== XmlNodeType.Element)
            {
                switch (xmlReader.LocalName)
                {
                    case "ACCESS-PERMISSION-REF":
                        (AccessPermissionRef as IXmlFormat).ReadFromXml(xmlReader);
                        // After the reference has read its content, this moves the reader past the
                        // current node so the caller continues with the next sibling.
                        xmlReader.Read();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// A list of primitives whose add, insert and indexer setter keep each element's parent
    /// pointing at this list.
    /// </summary>
    public class DiagnosticSovdMethodPrimitiveCollection : AutosarObjectCollection<IDiagnosticSovdMethodPrimitive>, IDiagnosticSovdMethodPrimitiveCollection
    {
        #region Constructors

        public DiagnosticSovdMethodPrimitiveCollection()
            : base()
        {
        }

        public DiagnosticSovdMethodPrimitiveCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Provides easy access to an autosar object identified by its name, which is contained in this list.
        /// </summary>
        public IDiagnosticSovdMethodPrimitive this[string shortName]
        {
            get
            {
                // A linear search that returns the first element with a matching short name, or
                // null when none matches.
                foreach (IDiagnosticSovdMethodPrimitive autosarReferrableObject in this)
                {
                    if (autosarReferrableObject.ShortName == shortName)
                    {
                        return autosarReferrableObject;
                    }
                }
                return null;
            }
            set
            {
                // Setting replaces the first element with that short name, or removes it when
                // value is null; if no element matches and value is not null, value is appended at
                // the end.
                for (int i = 0; i < Count; i++)
                         if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The parent is reassigned so the replaced element belongs to this
                            // list.
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(i);
                        return;
                    }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new element at the end of this list.
        /// </summary>
        /// <param name="item">The element which will be added to this list.</param>
        public void Add(IDiagnosticSovdMethodPrimitive item)
        {
            base.Add(item);
            // Every element added through this list gets the list as its parent; a null item
            // throws here after it has already been added by the base class.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new data element and adds it to this list.
        /// </summary>
        /// <param name="shortName">A string representing a shortname used as identifier of this new data element. If set to null, the shortname property is not set.</param>
        /// <returns>The instance of the newly created data element.</returns>
        public IDiagnosticSovdMethodPrimitive AddNew(string shortName = null)
        {
            // The element is created without a parent and added before its short name is set, so
            // Add supplies the parent.
            IDiagnosticSovdMethodPrimitive newElement = V4xxMain.Factory.CreateDiagnosticSovdMethodPrimitive(null);
            Add(newElement);
            if (shortName != null)
            {
                newElement.ShortName = shortName;
            }
            return newElement;
        }

        /// <summary>
        /// Inserts an element into this list at the given index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The element which will be inserted into this list.</param>
        public void Insert(int index, IDiagnosticSovdMethodPrimitive item)
        {
            base.Insert(index, item);
            // Inserted elements get the list as parent, just as added ones do.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the elements in this collection by their short names.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sorting is delegated to the base collection, which orders the elements by short
            // name.
            base.Sort();
        }

        #endregion

    }

}
