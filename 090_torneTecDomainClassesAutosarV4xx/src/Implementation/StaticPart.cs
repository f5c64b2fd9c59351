namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarMetaModelPerCSharp", "1.0")]
    public class StaticPart : AutosarObject, IStaticPart
    {
        #region ' Fields '

        private ISegmentPositionCollection _segmentPositions = null;
        private IISignalIPduObjectRef _iPduRef = null;
        private IVariationPoint _variationPoint;
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region ' Construction and Destruction '

        public StaticPart() : base()
        {
        }

        public StaticPart(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        #endregion

        #region ' Implementation of IStaticPart '

        /// <summary>
        /// Gets the list of SEGMENT-POSITIONs that primitive object (Signal, SignalGroup) elements may have. Mandatory.
        /// </summary>
        public ISegmentPositionCollection SegmentPositions
        {
            get
            {
                // Get the child element that is stored in reference field.
                if (_segmentPositions == null)
                {
                    _segmentPositions = new SegmentPositionCollection(this);
                }

                return _segmentPositions;
            }
        }

        /// <summary>
        /// Gets the packed value of I-PDU-REF. Optional.
        /// </summary>
        public IISignalIPduObjectRef IPduRef
        {
            get
            {
                // Get the child element or create it, if it does not exists.
                if (_iPduRef == null)
                {
                    _iPduRef = new ISignalIPduObjectRef(this);
                }

                return _iPduRef;
            }
        }

        /// <summary>
        /// Gets/Sets the variation point. Optional.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            // short implementation: non-set optional variation point, no creation of optional default element (createXXX method)
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the child object given by its short name, if available.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (VariationPoint != null)
                {
                    return ((IAutosarObject)VariationPoint)[shortName];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Creates a new, empty optional direct child : VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        /// <summary>
        /// Accept a visitor in order to process this instance by calling the 'Visit' method of the visitor.
        /// </summary>
        /// <param name="visitor">A reference on the visitor.</param>
        /// <param name="role">Role of the instance in the outer context.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                // Shortcut to avoid visiting deleted objects.
                return;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SegmentPositions.Count > 0)
                {
                    this.SegmentPositions.AcceptVisitor(visitor, "SegmentPositions");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.IPduRef != null)
                {
                    IPduRef.AcceptVisitor(visitor, "IPduRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region ' Reflection '

        /// <summary>
        /// Gets a class type descriptor to support creating objects by using an object factory
        /// and improved meta data read access.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Instantiate the meta-class description on demand.
                    _typeDescriptor = new TypeDescriptor(typeof(StaticPart));
                    _typeDescriptor.XsdName = "STATIC-PART"; 
                    _typeDescriptor.QualifiedName = "StaticPart"; 
                    _typeDescriptor.Description = "Some parts/signals of the I-PDU may be the same regardless of the selector field. Such a part is called static part. The static part is optional.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add further descriptors for all realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStaticPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiplexedPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Add property descriptors, here only local ones.
                    _typeDescriptor.PropertyDescriptors.Add(IMultiplexedPartHelper.TypeDescriptor.PropertyDescriptors["SegmentPositions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStaticPartHelper.TypeDescriptor.PropertyDescriptors["IPduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return StaticPart.TypeDescriptor;
        }

        #endregion

        #region ' Property access '

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }

            if (propertyName == "SegmentPositions")
            {
                found = true;
                return this.SegmentPositions; // optional collection (0..*)
            }

            if (propertyName == "IPduRef")
            {
                found = true;
                return this.IPduRef; // optional reference (0..1)
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint; // optional reference
            }

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (propertyName == "SegmentPositions")
            {
                this.SegmentPositions.Clear();
                IEnumerator<ISegmentPosition> items = (value as IEnumerable<ISegmentPosition>).GetEnumerator();
                while (items.MoveNext())
                {
                    ISegmentPosition item = items.Current;
                    this.SegmentPositions.Add(item);
                }
                return true;
            }

            if (propertyName == "IPduRef")
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("Object reference property 'StaticPart.IPduRef' is readonly.");
            }

            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
        }

        #endregion

        #region ' Life-cycle management'

        /// <summary>
        /// Deletes a specified child element and removes it from the AUTOSAR object hierarchy.
        /// </summary>
        /// <param name="objectToBeDeleted">Reference to the child object to be deleted.</param>
        /// <remarks>
        /// This method needs to be implemented by concrete classes for all model elements with model
        /// aggregations (containments). The implementation must take care to delete/clear possible
        /// child attributes or destroy models collections in case of lists.
        /// </remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            IAutosarObjectBase obj;

            if (objectToBeDeleted != null)
            {
                // Mark the to-be-deleted child object as deleted by using the IsDeleted property.
                obj = (IAutosarObjectBase)objectToBeDeleted;
                obj.DeleteChild(null);
                obj.IsDeleted = true;
            }

            if (objectToBeDeleted == null || this.SegmentPositions.Contains(objectToBeDeleted as ISegmentPosition))
            {
                this.SegmentPositions.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted))
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region ' Serialization '

        /// <summary>
        /// Writes general XML elements not written by the attribute based implementation
        /// of the <see cref="WriteAsXml"/> method.
        /// </summary>
        /// <param name="xmlWriter">The .NET XmlWriter object used in WriteAsXml() for writing.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.SegmentPositions.Count > 0)
            {
                xmlWriter.WriteStartElement("SEGMENT-POSITIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SegmentPosition segmentPosition in this.SegmentPositions)
                {
                    xmlWriter.WriteStartElement("SEGMENT-POSITION", XmlFormatHelpers.ArNamespaceUrl);
                    segmentPosition.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.IPduRef != null && string.IsNullOrEmpty(this.IPduRef.TargetPath) == false)
            {
                xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.IPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads general XML elements not read by the attribute based implementation
        /// of the <see cref="ReadFromXml"/> method.
        /// </summary>
        /// <param name="xmlReader">The .NET XmlReader object passed from <see cref="ReadFromXml"/>.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITIONS")
            {
                // Create the child structure for child element "SEGMENT-POSITIONS".
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // read into element
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITION")
                        {
                            SegmentPosition child = (SegmentPosition)this.SegmentPositions.AddNew();
                            child.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SEGMENT-POSITIONS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEGMENT-POSITIONS");
                        }
                    }
                }
                xmlReader.Read(); // read to next element
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-REF")
            {
                this.IPduRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // read to next element
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
