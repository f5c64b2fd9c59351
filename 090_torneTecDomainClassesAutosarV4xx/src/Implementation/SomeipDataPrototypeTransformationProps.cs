/*
 * Represents one SOME/IP data-prototype transformation element in the AUTOSAR model object tree.
 * It holds an optional variation point, a list of data-prototype references, an optional network
 * representation and a reference to SOME/IP transformation props. Owned children get this object
 * as parent when assigned, while the list and the reference are created lazily on first read.
 * Visiting, XML writing and XML reading follow the same member order: inherited members first,
 * then VariationPoint, DataPrototypes, NetworkRepresentation and SomeipTransformationPropsRef.
 * Reading depends on that order. The static type descriptor and the string-keyed
 * GetPropertyValue/SetPropertyValue expose the same four members to code that works by property
 * name.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Builds on AutosarIdentifiableObject, which supplies names, Desc, AdminData, Introduction and
    /// Annotations, and adds four members of its own; an instance flagged IsDeleted is skipped by
    /// AcceptVisitor.
    /// </summary>
    public class SomeipDataPrototypeTransformationProps : AutosarIdentifiableObject, ISomeipDataPrototypeTransformationProps
    {
        /// <summary>
        /// Null until assigned through VariationPoint or created by CreateVariationPoint; unlike
        /// the list and the reference, it is never created on read.
        /// </summary>
        private IVariationPoint _variationPoint = null;
        /// <summary>
        /// Created on the first read of DataPrototypes with this object as owner, so any read,
        /// including the Count checks made while visiting or writing XML, leaves it non-null.
        /// </summary>
        private IDataPrototypeInServiceInterfaceRefCollection _dataPrototypes = null;
        private ISwDataDefProps _networkRepresentation = null;
        /// <summary>
        /// Created on the first read of SomeipTransformationPropsRef; there is no setter, so once
        /// created this field keeps the same instance.
        /// </summary>
        private IApSomeipTransformationPropsObjectRef _someipTransformationPropsRef = null;

        #region Constructors

        /// <summary>
        ///  Initializes a new instance of class SomeipDataPrototypeTransformationProps. 
        /// </summary>
        public SomeipDataPrototypeTransformationProps() : base()
        {     
        }

        /// <summary>
        ///  Initializes a new instance of class SomeipDataPrototypeTransformationProps. 
        /// </summary>
        public SomeipDataPrototypeTransformationProps(IAutosarObjectBase parent) : base(parent)
        {     
        }

        /// <summary>
        ///  Initializes a new instance of class SomeipDataPrototypeTransformationProps. 
        /// </summary>
        public SomeipDataPrototypeTransformationProps(string shortName) : base(shortName)
        {     
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// This association represents the conditions under which this SomeipDataPrototypeTransformationProps is valid or variable.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get 
            { 
                return _variationPoint; 
            }
            set 
            {
                // The value is stored before it is parented; assigning null only clears the field
                // and leaves the earlier child's ParentElement unchanged.
                _variationPoint = value;   
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This aggregation represents the DataPrototypes which are transformed under the DataTransformation factored into this SomeipDataPrototypeProps.
        /// </summary>
        public IDataPrototypeInServiceInterfaceRefCollection DataPrototypes
        {
            get 
            {
                if (_dataPrototypes == null)
                { 
                    // The collection is constructed with this object as owner, so items added to
                    // it belong to this element.
                    _dataPrototypes = new DataPrototypeInServiceInterfaceRefCollection(this);
                }
                return _dataPrototypes; 
            }
        }

        /// <summary>
        /// This represents the SwDataDefProps below SOME/IP for this data prototype.
        /// </summary>
        public ISwDataDefProps NetworkRepresentation
        {
            get 
            { 
                return _networkRepresentation; 
            }
            set 
            {
                _networkRepresentation = value;   
                // As with VariationPoint, a non-null value is re-parented to this object, and null
                // just clears the field.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Read-only reference to SOME/IP transformation props, created on demand; its target is
        /// filled in by ReadElementsFromXml or through the returned object.
        /// </summary>
        public IApSomeipTransformationPropsObjectRef SomeipTransformationPropsRef
        {
            get 
            {
                if (_someipTransformationPropsRef == null)
                { 
                    _someipTransformationPropsRef = new ApSomeipTransformationPropsObjectRef(this);
                }
                return _someipTransformationPropsRef; 
            }
        }

        #endregion // Properties


        #region Indexers

        /// <summary>
        /// Gets the object with the specified short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches owned children in a fixed order (Desc, AdminData, Introduction,
                // Annotations, VariationPoint, NetworkRepresentation) and returns the first match,
                // so a short name found in two of them resolves to the earlier one. DataPrototypes
                // and SomeipTransformationPropsRef are not searched, and null is returned when
                // nothing matches.
                IAutosarReferrableObject foundObject = null;
                if (this.Desc != null)
                {
                    foundObject = this.Desc[shortName];
                    if (foundObject != null) 
                    {
                        return foundObject;
                    }
                }

                if (this.AdminData != null)
                {
                    foundObject = this.AdminData[shortName];
                    if (foundObject != null) 
                    {
                        return foundObject;
                    }
                }

                if (this.Introduction != null)
                {
                    foundObject = this.Introduction[shortName];
                    if (foundObject != null) 
                    {
                        return foundObject;
                    }
                }

                // search in the meta-aggregation 'Annotation'.    
                foundObject = this.Annotations[shortName];
                if (foundObject != null)
                {
                    return foundObject;
                }                

                if (this.VariationPoint != null)
                {
                    foundObject = this.VariationPoint[shortName];
                    if (foundObject != null) 
                    {
                        return foundObject;
                    }
                }


                if (this.NetworkRepresentation != null)
                {
                    foundObject = this.NetworkRepresentation[shortName];
                    if (foundObject != null) 
                    {
                        return foundObject;
                    }
                }

                return null;
            }
        }
        #endregion // Indexers


        #region Other methods


        /// <summary>
        /// Creates an instance of meta-class VariationPoint
        /// instantiated in this SomeipDataPrototypeTransformationProps instance. and returns a reference to it. 
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property replaces any existing variation point and sets this
            // object as the new one's parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;    
        }

        /// <summary>
        /// Creates an instance of meta-class SwDataDefProps
        /// and returns a reference to it. 
        /// </summary>
        public ISwDataDefProps CreateNetworkRepresentation()
        {
            // Goes through the NetworkRepresentation setter so the new SwDataDefProps is parented
            // to this object, replacing any previous one.
            this.NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
            return NetworkRepresentation;
        }
        #endregion // Other methods

        #region IVisitable implementation

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are left out of the visit.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit<SomeipDataPrototypeTransformationProps>(this, role);   
            
            // The level is raised before any child is visited, so children are checked against
            // MaxLevel one level deeper. For example, with CurrentLevel 0 on entry and MaxLevel 0,
            // the level becomes 1 and no child is visited. The decrement at the end restores the
            // caller's level.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty, while single children are visited
                // only when non-null.
                if (ShortNameFragments.Count() > 0)
                {
                    ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count() > 0)
                {
                    ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.DataPrototypes.Count() > 0)
                {
                    ((IAutosarObjectBase)this.DataPrototypes).AcceptVisitor(visitor, "DataPrototypes");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.NetworkRepresentation != null)
            {
                ((IAutosarObjectBase)this.NetworkRepresentation).AcceptVisitor(visitor, "NetworkRepresentation");
            }

            // Reading the property creates the reference if it is missing, so this null test
            // always passes and the reference is visited even without a target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SomeipTransformationPropsRef != null)
            {
                ((IAutosarObjectBase)this.SomeipTransformationPropsRef).AcceptVisitor(visitor, "SomeipTransformationPropsRef");
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        #endregion


        #region ITypeInfo implementation


        static private ITypeDescriptor _typeDescriptor = null;

        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Built once on first access and cached in the static field; later calls
                    // return the same descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipDataPrototypeTransformationProps));
                    _typeDescriptor.XsdName = "SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPS";
                    _typeDescriptor.QualifiedName = "SomeipDataPrototypeTransformationProps";
                    _typeDescriptor.Description = "This meta-class represents the ability to define data transformation props specifically for a SOME/IP serialization for a given DataPrototype.";
                    _typeDescriptor.RecommendedPackage = "SomeipDataPrototypeTransformationPropss";

                    // Chaining to the base descriptor lets inherited properties be looked up
                    // through this descriptor's base.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";


                    // realized interface ISomeipDataPrototypeTransformationPropsHelper
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipDataPrototypeTransformationPropsHelper.TypeDescriptor);



                    // realized interface IUploadableDesignElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);


                    // realized interface IUploadablePackageElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);


                    // realized interface GalroDorElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);


                    // realized interface IPackageableElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);


                    // realized interface ICollectableElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);


                    // realized interface IIdentifiable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);


                    // realized interface IMultilanguageReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);


                    // realized interface IReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);


                    // realized interface IAutosarReferrableObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);


                    // realized interface IAutosarObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


                    // realized interface IHasVariationPoint
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    // Property descriptors are taken by name from the interface helpers'
                    // descriptors rather than built here, so these keys must match the names
                    // registered there.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);


                    _typeDescriptor.PropertyDescriptors.Add(ISomeipDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["DataPrototypes"]);


                    _typeDescriptor.PropertyDescriptors.Add(ISomeipDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);


                    _typeDescriptor.PropertyDescriptors.Add(ISomeipDataPrototypeTransformationPropsHelper.TypeDescriptor.PropertyDescriptors["SomeipTransformationPropsRef"]);

                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion


        #region IElementAccessor implementation

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property of the same name wins; found
            // ends up false only when neither the base nor the four names below match.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "DataPrototypes")
            {
                found = true;
                return this.DataPrototypes;
            }
            if (propertyName == "NetworkRepresentation")
            {
                found = true;
                return this.NetworkRepresentation;
            }
            if (propertyName == "SomeipTransformationPropsRef")
            {
                found = true;
                return this.SomeipTransformationPropsRef;
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base; only names it rejects fall through to
            // this class's members.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of another type into null, which clears the variation
                // point rather than raising an error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DataPrototypes")
            {
                // Replaces the whole list: existing items are cleared, then the items of the given
                // sequence are added in enumeration order.
                this.DataPrototypes.Clear();
                IEnumerator<IDataPrototypeInServiceInterfaceRef> enumerator = (value as IEnumerable<IDataPrototypeInServiceInterfaceRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDataPrototypeInServiceInterfaceRef item = enumerator.Current;
                    this.DataPrototypes.Add(item);
                }
                return true;
            }
            if (propertyName == "NetworkRepresentation")
            {
                this.NetworkRepresentation = value as ISwDataDefProps;
                return true;
            }
            if (propertyName == "SomeipTransformationPropsRef")
            {
                // The reference object itself cannot be swapped; its target is changed through the
                // object returned by the property.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipDataPrototypeTransformationProps.SomeipTransformationPropsRef' is readonly.");
            }


            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // delete object
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own children (a null argument means all of them),
                // then is flagged deleted before being detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a specific object, the first slot that holds it is cleared and the method
            // returns. With null, every branch runs and clears all owned children, and the
            // NetworkRepresentation branch then returns unconditionally.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.DataPrototypes.Contains(objectToBeDeleted as IDataPrototypeInServiceInterfaceRef))
            {
                ((IAutosarObjectBase)this.DataPrototypes).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.NetworkRepresentation == objectToBeDeleted)
            {
                this.NetworkRepresentation = null;
                return;
            }

            // Reached only for a non-null object that matches none of the owned slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat implementation


        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes inherited elements first; the children follow in the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);



            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty list writes no DATA-PROTOTYPES element at all; otherwise each item is
            // wrapped in its own DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF element.
            if (this.DataPrototypes.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-PROTOTYPES", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable casts each item to the concrete
                // DataPrototypeInServiceInterfaceRef class, so an item of another implementation
                // would raise InvalidCastException here.
                foreach (DataPrototypeInServiceInterfaceRef item in this.DataPrototypes)
                {
                    xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.NetworkRepresentation != null)
            {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.NetworkRepresentation).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter always yields a reference, so the deciding test is TargetPath: a
            // reference with a null or empty target is not written.
            if (this.SomeipTransformationPropsRef != null && !string.IsNullOrEmpty(this.SomeipTransformationPropsRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOMEIP-TRANSFORMATION-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SomeipTransformationPropsRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads the inherited elements and leaves the reader on the next node. Each
            // optional child below is consumed only if the current element carries its name, so
            // children must appear in this order, and one out of order is not read here.
            base.ReadElementsFromXml(xmlReader);


            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns and parents the new object; the child then
                // reads its own content, and the following Read moves past the node where the
                // child's reading stops.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPES")
            {
                // A self-closing DATA-PROTOTYPES element has no items, so the loop is skipped and
                // the Read after it steps over the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item element adds a new reference to the list, and that reference
                        // then reads itself from the current element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF")
                        {
                            ((IXmlFormat)this.DataPrototypes.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DATA-PROTOTYPES")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node, such as an unknown element or whitespace, goes to
                            // the shared handler, which has to advance the reader for this loop to
                            // move on.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-PROTOTYPES");
                        }
                    }
                }
                // Moves past the DATA-PROTOTYPES end tag, or past the empty element when there
                // were no items.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
            {
                // Creates and parents a fresh SwDataDefProps that replaces any existing one before
                // it reads its own content.
                this.NetworkRepresentation = this.CreateNetworkRepresentation();
                ((IXmlFormat)this.NetworkRepresentation).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOMEIP-TRANSFORMATION-PROPS-REF")
            {
                ((IXmlFormat)this.SomeipTransformationPropsRef).ReadFromXml(xmlReader);
                // The lazily created reference reads its target in place, since the property has
                // no setter; the Read then advances to the next sibling.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
