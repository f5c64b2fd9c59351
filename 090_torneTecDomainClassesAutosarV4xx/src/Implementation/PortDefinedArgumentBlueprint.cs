/*
 * Models one AUTOSAR port defined argument blueprint: an optional documentation block, a reference
 * to an implementation data type that is created on demand, and an optional variation point, each
 * attached to this object as parent when assigned. Lookup, visiting, generic property access,
 * deletion and XML writing and reading all handle these children by name, with base-class members
 * handled first in each. Lookup and deletion cover only the guide and the variation point. XML
 * reading takes children only in the order they are written: mapping guide, then value type
 * reference, then variation point. A static type descriptor, built on first use, describes the
 * class and its three properties for access by name.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Describes a blueprint of a port defined argument.
    /// </summary>
    public class PortDefinedArgumentBlueprint : AutosarObject, IPortDefinedArgumentBlueprint
    {
        #region [Fields]

        private IDocumentationBlock _blueprintMappingGuide;
        private IImplementationDataTypeObjectRef _valueTypeRef;
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Shared by all instances; it is filled on the first read of TypeDescriptor and reused
        /// after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region [Constructors]

        public PortDefinedArgumentBlueprint()
        {
        }

        /// <summary>
        /// Passes the owning element to the base, so this object starts attached to a parent; the
        /// parameterless form leaves that to a later assignment, such as Add on the collection.
        /// </summary>
        public PortDefinedArgumentBlueprint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region [IPortDefinedArgumentBlueprint Properties]

        public IDocumentationBlock BlueprintMappingGuide
        {
            get
            {
                return _blueprintMappingGuide;
            }
            set
            {
                // Null is stored too, which drops the old guide from this object without changing
                // that block's own parent link; only a non-null value is re-parented to this.
                _blueprintMappingGuide = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IImplementationDataTypeObjectRef ValueTypeRef
        {
            get
            {
                // The reference is created on first read, so this getter never returns null, and
                // the writer and visitor make the reference exist even when none was read.
                if (_valueTypeRef == null)
                {
                    _valueTypeRef = new ImplementationDataTypeObjectRef(this);
                }
                return _valueTypeRef;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Follows the same parent rule as BlueprintMappingGuide.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }


        #endregion

        #region [Overrideable]

        /// <summary>
        /// Gets a child object with the given short name from this AUTOSAR element
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;

                // The guide is searched before the variation point, and the first non-null hit
                // wins; the value type reference is not searched.
                if (this.BlueprintMappingGuide != null)
                {
                    referrableObject = this.BlueprintMappingGuide[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                if (this.VariationPoint != null)
                {
                    referrableObject = this.VariationPoint[shortName];
                    if (referrableObject != null)
                        return referrableObject;
                }

                return null;
            }
        }

        #endregion

        #region [Create Methods]
        
        public IDocumentationBlock CreateBlueprintMappingGuide()
        {
            // Replaces any existing guide; because the setter attaches the new block, the returned
            // block already has this as its parent.
            this.BlueprintMappingGuide = V4xxMain.Factory.CreateDocumentationBlock();
            return this.BlueprintMappingGuide;
        }

        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region [VisitHelper Method]

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, and the visitor is not
            // called for it.
            if (this.IsDeleted == true)
                return;

            visitor.Visit(this, role);
            // The level is raised before the children, so each child check compares the depth one
            // below this node; for example, with MaxLevel 0 and this node at level 0, the level
            // becomes 1 and no child is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintMappingGuide != null)
                this.BlueprintMappingGuide.AcceptVisitor(visitor, "BlueprintMappingGuide");
            // ValueTypeRef is never null here, since reading it creates the reference on demand.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ValueTypeRef != null)
                this.ValueTypeRef.AcceptVisitor(visitor, "ValueTypeRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");

            // Restores the level so that siblings visited after this node start at the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region [Type Descriptor]

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set up once; the static field keeps it, so later calls return the same
                    // instance.
                    _typeDescriptor = new TypeDescriptor(typeof(PortDefinedArgumentBlueprint))
                    {
                        XsdName = "PORT-DEFINED-ARGUMENT-BLUEPRINT",
                        QualifiedName = "PortDefinedArgumentBlueprint",
                        Description = "This class describes a Blueprint of a PortDefinedArgument which needs to be defined in the SwcInternalBehavior of the component implementing the server of the ClientServerInterface.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortDefinedArgumentBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The descriptors are taken from the interface helpers and looked up by the
                    // same names that GetPropertyValue and SetPropertyValue compare against.
                    _typeDescriptor.PropertyDescriptors.Add(IPortDefinedArgumentBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintMappingGuide"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortDefinedArgumentBlueprintHelper.TypeDescriptor.PropertyDescriptors["ValueTypeRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region [Get/Set PropertyValue]

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, so a base property with the same name would hide
            // one of these.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return propertyValue;

            if (propertyName == "BlueprintMappingGuide")
            {
                found = true;
                return this.BlueprintMappingGuide;
            }
            else if (propertyName == "ValueTypeRef")
            {
                found = true;
                return this.ValueTypeRef;
            }
            else if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            // An unknown name gives null with found set to false.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object val)
        {
            if (base.SetPropertyValue(propertyName, val) == true)
                return true;

            else if (propertyName == "BlueprintMappingGuide")
            {
                // The as cast turns a value of the wrong type into null, which clears the guide
                // and still reports success.
                this.BlueprintMappingGuide = val as IDocumentationBlock;
                return true;
            }
            else if (propertyName == "ValueTypeRef")
            {
                // The reference object comes from the getter and stays for the object's lifetime,
                // so it can only be edited through ValueTypeRef, never replaced.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'PortDefinedArgumentBlueprint.ValueTypeRef' is readonly.");

            }
            else if (propertyName == "VariationPoint")
            {
                this.VariationPoint = val as IVariationPoint;
                return true;
            }

            // False tells the caller that the name matched no property here or in the base.
            return false;
        }

        #endregion

        #region [Delete Child]

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target first clears its own children and is then marked deleted, so later
                // visits skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.BlueprintMappingGuide == objectToBeDeleted)
            {
                this.BlueprintMappingGuide = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }

            // Reached for a non-null object that is neither the guide nor the variation point,
            // which includes the value type reference.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region [Write as Xml]

        /// <summary>
        /// Write the content of the element to the Xml file.
        /// </summary>
        /// <param name="xmlWriter">The Xml writer</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, matching the order in which ReadElementsFromXml
            // consumes them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.BlueprintMappingGuide != null)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-MAPPING-GUIDE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.BlueprintMappingGuide).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The reference is written only once it has a target path, so an unused reference
            // created by the getter adds no empty element.
            if (this.ValueTypeRef != null && string.IsNullOrEmpty(this.ValueTypeRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("VALUE-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ValueTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region [Read from Xml]

        /// <summary>
        /// Read the content of the element from the Xml file.
        /// </summary>
        /// <param name="xmlReader">The Xml reader</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each check looks only at the current node, so elements must arrive in this order; an
            // element in any other position is not consumed here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-MAPPING-GUIDE")
            {
                this.BlueprintMappingGuide = this.CreateBlueprintMappingGuide();
                ((IXmlFormat)this.BlueprintMappingGuide).ReadFromXml(xmlReader);
                // Advances the reader one node so the next check can see the following element.
                xmlReader.Read();
            }
            // No create call is needed, because the ValueTypeRef getter supplies the reference.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-TYPE-REF")
            {
                ((IXmlFormat)this.ValueTypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
