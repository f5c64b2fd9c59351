/*
 * Models an internal triggering point that adds two optional enum settings and an optional
 * variation point to the inherited identifiable data, and connects it to the shared object
 * framework. Each optional enum is stored with a presence flag, and its getter throws until a
 * value is assigned. The generic GetPropertyValue and SetPropertyValue map an unset enum to and
 * from null. The short-name indexer, visitor traversal, DeleteChild and XML write/read visit
 * inherited members first and this class's members after them. XML reading only picks up child
 * elements that arrive in the order they are written, because each check looks only at the
 * reader's current node.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// *AUTOSAR V4*
    /// If a RunnableEntity owns an InternalTriggeringPoint it is entitled to
    /// trigger the execution of RunnableEntities of the corresponding
    /// software-component.
    /// </summary>
    public class InternalTriggeringPoint :
        AutosarIdentifiableObject,
        IAutosarObject,
        IAutosarObjectBase,
        IComparable,
        IXmlFormat,
        IIdentifiable,
        IAutosarReferrableObject,
        IReferrable,
        IMultilanguageReferrable,
        IAbstractAccessPoint,
        IAtpClassifier,
        IAtpFeature,
        IAtpStructureElement,
        IInternalTriggeringPoint,
        IHasVariationPoint
    {
        #region IAbstractAccessPoint Members

        /// <summary>
        /// Backing value for ReturnValueProvision. It only counts while the presence flag is true,
        /// because the enum default cannot be told apart from an assigned value.
        /// </summary>
        private RteApiReturnValueProvisionEnum _returnValueProvision;
        public RteApiReturnValueProvisionEnum ReturnValueProvision
        {
            get
            {
                // Reading an unset optional property throws rather than returning the enum
                // default. Callers test HasReturnValueProvision first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!HasReturnValueProvision)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property " +
                        "'InternalTriggeringPoint.ReturnValueProvision' failed. " +
                        "A value must be assigned first.");
                }
                return _returnValueProvision;
            }
            set
            {
                _returnValueProvision = value;
                // Any assignment, including the enum's default value, marks the property as
                // present. Setting HasReturnValueProvision to false is the only way to clear it
                // again.
                HasReturnValueProvision = true;
            }
        }

        private bool _hasReturnValueProvision;
        /// <summary>
        /// Presence flag for ReturnValueProvision. Setting it to false unsets the property but
        /// leaves the stored value in place, so setting it back to true exposes the old value
        /// again.
        /// </summary>
        public bool HasReturnValueProvision
        {
            get
            { return _hasReturnValueProvision; }
            set
            { _hasReturnValueProvision = value; }
        }
        #endregion

        #region IInternalTriggeringPoint Members

        private SwImplPolicyEnum _swImplPolicy;
        public SwImplPolicyEnum SwImplPolicy
        {
            get
            {
                // Follows the same rule as ReturnValueProvision: the getter throws until a value
                // is assigned or HasSwImplPolicy is set to true.
                if (!HasSwImplPolicy)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property " +
                        "'InternalTriggeringPoint.SwImplPolicy' failed. " +
                        "A value must be assigned first.");
                }
                return _swImplPolicy;
            }
            set
            {
                _swImplPolicy = value;
                HasSwImplPolicy = true;
            }
        }

        private bool _hasSwImplPolicy;
        /// <summary>
        /// Presence flag for SwImplPolicy. Clearing it makes the getter throw again and leaves
        /// SW-IMPL-POLICY out of the XML output.
        /// </summary>
        public bool HasSwImplPolicy
        {
            get
            { return _hasSwImplPolicy; }
            set
            { _hasSwImplPolicy = value; }
        }

        #endregion

        #region IHasVariationPoint members

        private IVariationPoint _variationPoint;
        /// <summary>
        /// Assigning a non-null variation point makes this object its parent element. Assigning
        /// null only drops the reference.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }
        #endregion

        /// <summary>
        /// No members are set here, so both optional enums start unset and VariationPoint starts as
        /// null.
        /// </summary>
        public InternalTriggeringPoint()
        {
        }

        /// <summary>
        /// Creates an object with a parent element.
        /// </summary>
        /// <param name="parent">The new parent element.</param>
        public InternalTriggeringPoint(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        public InternalTriggeringPoint(string shortName) :
            base(shortName)
        {
        }

        /// <summary>
        /// Gets a member of the object by short name. Members of the object
        /// include all required and optional members in derived classes.
        /// Not included are LongName and ShortNameFragments.
        /// This operator is particularly helpful for simplified model creation
        /// and access. null is returned if the returned object is not found.
        /// </summary>
        /// <param name="shortName">The short name to be
        /// looked for.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first hit is returned: Desc,
                // AdminData, Introduction, Annotations, then VariationPoint. The two enum
                // properties are not referrable objects and are not searched.
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                        return result;
	        }

                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                        return result;
                }

                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                        return result;
                }
                
                // Annotations is used without a null check, both here and in AcceptVisitor and
                // DeleteChild, so this code relies on the collection being present.
                result = Annotations[shortName];
                if (result != null)
                    return result;
                
                if(VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                        return result;
                }
                
                // Null means no child answered to the name. When several children match, the first
                // one in the order above wins.
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory. The setter makes
        /// this object its parent. ReadElementsFromXml uses this before reading the element's
        /// content.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #region IAutosarObject members

        public override void AcceptVisitor(
            IVisitor visitor,
            string role = null)
        {
            // A deleted object is skipped entirely, so neither it nor its children reach the
            // visitor.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised before the children, and each child is visited only while
            // CurrentLevel <= MaxLevel. Example: with MaxLevel 0 and CurrentLevel 0 on entry, this
            // node is visited, the level becomes 1 and no child is visited. The decrement at the
            // end restores the caller's level.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0)) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null)) ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null)) ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null)) ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null)) ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0)) Annotations.AcceptVisitor(visitor, "Annotations");
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
        }
        #endregion

        
        #region type descriptor
        /// <summary>
        /// Built on the first access to TypeDescriptor and then reused for every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The new modifier hides the base class's static TypeDescriptor, so this type exposes its
        /// own descriptor. GetTypeDescriptor returns it for instances.
        /// </summary>
        new
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(InternalTriggeringPoint));
                    _typeDescriptor.XsdName = "INTERNAL-TRIGGERING-POINT";
                    _typeDescriptor.QualifiedName = "InternalTriggeringPoint";
                    _typeDescriptor.Description = "If a RunnableEntity owns an InternalTriggeringPoint it is entitled to trigger the execution of RunnableEntities of the corresponding software-component.";
                    // Chains to the base class descriptor. Only the three properties this class
                    // adds are registered in PropertyDescriptors below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalTriggeringPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Looked up by name in the interface helpers' descriptors. The same three
                    // names are the ones handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors["ReturnValueProvision"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInternalTriggeringPointHelper.TypeDescriptor.PropertyDescriptors["SwImplPolicy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {

            // The base class gets the first chance. Only names it does not recognise fall through
            // to the three properties handled here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "ReturnValueProvision")
            {
                found = true;
                // An unset optional enum is reported as null instead of going through the throwing
                // getter. A set value is boxed to object.
                return HasReturnValueProvision ? (object) ReturnValueProvision : null;
            }

            if (propertyName == "SwImplPolicy")
            {
                found = true;
                return HasSwImplPolicy ? (object) SwImplPolicy: null;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // found=false tells the caller that the name belongs to no property of this object.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {

            // The base class handles its own property names first, and a true result from it ends
            // the lookup.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "ReturnValueProvision")
            {
                // Null clears the presence flag instead of being cast. This mirrors
                // GetPropertyValue returning null for an unset enum.
                if (value == null)
                {
                    HasReturnValueProvision = false;
                    return true;
                }
                // A non-null value is unboxed to the enum type, and the setter marks the property
                // present.
                ReturnValueProvision = (RteApiReturnValueProvisionEnum) value;
                return true;
            }

            if (propertyName == "SwImplPolicy")
            {
                if (value == null)
                {
                    HasSwImplPolicy = false;
                    return true;
                }
                SwImplPolicy = (SwImplPolicyEnum) value;
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as cast turns any value that is not an IVariationPoint into null, so a
                // wrongly typed value clears the variation point instead of throwing.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // False signals that neither the base class nor this class knows the property name.
            return false;
        }
        #endregion

        #region DeleteChildren()
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target's own children are deleted first, because a null argument means all
                // of them. The target is then flagged as deleted, which also makes AcceptVisitor
                // skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every block runs and clears its member. With a specific object,
            // only the block that holds it acts and then returns straight away.
            if(objectToBeDeleted == null ||
               ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null ||
               LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null ||
               Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null ||
               AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null ||
               Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null ||
               Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if(objectToBeDeleted == null ||
               VariationPoint == objectToBeDeleted)
            {
                // VariationPoint is the last member checked, so this returns unconditionally and
                // ends the null-argument pass here.
                VariationPoint = null;
                return;
            }

            // Reached only when a non-null object is held by none of the members. By that point
            // its children have been deleted and it has been flagged as deleted.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the " +
                "given parent.");
        }
        #endregion
        
        
        #region XML serialization
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. The child elements below follow in the same order
            // that ReadElementsFromXml checks for them.
            base.WriteElementsAsXml(xmlWriter);

            if(HasReturnValueProvision)
            {
                xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION",
                    XmlFormatHelpers.ArNamespaceUrl);
                // Enum names are written with underscores replaced by hyphens, and
                // ReadElementsFromXml reverses this. Example: a member named A_B is written as
                // A-B.
                xmlWriter.WriteString(ReturnValueProvision.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }

            if(HasSwImplPolicy)
            {
                xmlWriter.WriteStartElement("SW-IMPL-POLICY",
                    XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SwImplPolicy.ToString().Replace("_","-"));
                xmlWriter.WriteEndElement();
            }

            // The variation point is written inside a VARIATION-POINT element that this method
            // opens and closes around its content.
            if(VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT",
                    XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the data of the child elements of this object from the XML file.
        /// The XmlReader needs to be positioned at the start tag of this object.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base read, each block below runs only when the reader sits on its element.
            // A missing optional element is skipped, but an element out of written order is not
            // picked up.
            base.ReadElementsFromXml(xmlReader);

            if(xmlReader.NodeType == XmlNodeType.Element &&
               xmlReader.LocalName == "RETURN-VALUE-PROVISION"
            )
            {
                // An empty element leaves the property unset. Otherwise the reader moves onto the
                // content, and CheckTextNode inspects it before it is parsed.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
                    RteApiReturnValueProvisionEnum tmpReturnValueProvision;
                    // Hyphens are turned back into underscores before parsing. If TryParseEnum
                    // fails, the property keeps its previous state.
                    if(XmlFormatUtilities.TryParseEnum<RteApiReturnValueProvisionEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out tmpReturnValueProvision, this, "ReturnValueProvision"))
                    {
                        ReturnValueProvision = tmpReturnValueProvision;
                    }
                }
                // For an empty element this Read steps past it. Otherwise ReadContentAsString has
                // left the reader on the end tag, and this Read steps past that so the next check
                // sees the following node.
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element &&
               xmlReader.LocalName == "SW-IMPL-POLICY"
            )
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SW-IMPL-POLICY");
                    SwImplPolicyEnum tmpSwImplPolicy;
                    // Follows the same hyphen-to-underscore conversion and failure handling as
                    // ReturnValueProvision.
                    if(XmlFormatUtilities.TryParseEnum<SwImplPolicyEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out tmpSwImplPolicy, this, "SwImplPolicy"))
                    {
                        SwImplPolicy = tmpSwImplPolicy;
                    }
                }
                xmlReader.Read();
            }

            if(xmlReader.NodeType == XmlNodeType.Element &&
               xmlReader.LocalName == "VARIATION-POINT"
            )
            {
                // A new variation point is created with this object as its parent and reads its
                // own content. The following Read moves past the element.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
