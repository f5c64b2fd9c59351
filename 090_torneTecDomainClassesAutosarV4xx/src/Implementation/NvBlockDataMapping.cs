/*
 * Holds one mapping record: two optional mask strings and up to five owned child objects, four
 * variable references and one variation point. The child setters make the mapping the child's
 * ParentElement, and the Create methods go through those setters, so objects created here or read
 * from XML are parented to it. Visiting, name-based get and set, deletion and XML writing and
 * reading all follow the same fixed field order. Reading accepts each element at most once and
 * only in that order. The type descriptor is built on first use and shared by all instances.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines the mapping between the VariableDataPrototypes in the NvBlockComponents ports and the VariableDataPrototypes of the RAM Block.
    /// The data types of the referenced VariableDataPrototypes in the ports and the referenced sub-element (inside a CompositeDataType) of the VariableDataPrototype representing the RAM Block shall be compatible.
	/// </summary>
    public partial class NvBlockDataMapping : AutosarObject, INvBlockDataMapping
    {
        #region Fields
        /// <summary>
        /// Mask values are kept as raw text; the setters report values that fail the integer facet
        /// check but store them anyway.
        /// </summary>
        private System.String _bitfieldTextTableMaskNvBlockDescriptor;
        private System.String _bitfieldTextTableMaskPortPrototype;
        /// <summary>
        /// These are owned children. Assigning one through its property sets the child's
        /// ParentElement to this mapping; writing the field directly would not.
        /// </summary>
        private IAutosarVariableRef _nvRamBlockElement;
        private IAutosarVariableRef _readNvData;
        private IAutosarVariableRef _writtenNvData;
        private IAutosarVariableRef _writtenReadNvData;
        private IVariationPoint _variationPoint;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a mapping with no parent; the parent can be set later, for instance when
        /// NvBlockDataMappingCollection.Add or Insert receives it.
        /// </summary>
        public NvBlockDataMapping()
        {
        }

        /// <summary>
        /// Passes the owning object to the base constructor instead of relying on a later
        /// ParentElement assignment.
        /// </summary>
        public NvBlockDataMapping(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region IAutosarObject specific methods
        public System.String BitfieldTextTableMaskNvBlockDescriptor
        {
            get
            {
                return _bitfieldTextTableMaskNvBlockDescriptor;
            }
            set
            {
                // A failed check only submits a pattern-constraint message to the shared
                // validator; nothing is thrown and the value is still stored below. A rejected
                // mask therefore stays in the model and is written out again by
                // WriteElementsAsXml.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    // The message path is the nearest referrable ancestor's path plus "/.../",
                    // because this mapping has no short name of its own. Without a referrable
                    // ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        (GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "BitfieldTextTableMaskNvBlockDescriptor", value, null));                
                }

                _bitfieldTextTableMaskNvBlockDescriptor = value;
            }
        }

        public System.String BitfieldTextTableMaskPortPrototype
        {
            get
            {
                return _bitfieldTextTableMaskPortPrototype;
            }
            set
            {
                // Same rule as the descriptor mask: report through the validator, then store
                // whatever was given; the message names this property.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        (GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../", "BitfieldTextTableMaskPortPrototype", value, null));                
                }

                _bitfieldTextTableMaskPortPrototype = value;
            }
        }

        public IAutosarVariableRef NvRamBlockElement 
        {
            get
            {
                return _nvRamBlockElement;
            }
            set
            {
                // The field takes the new value first. A null value only clears it, and the object
                // held before keeps whatever ParentElement it had.
                _nvRamBlockElement = value;
                // The cast requires every assigned reference to also implement IAutosarObjectBase;
                // one that does not raises an InvalidCastException after the field has already
                // been set.
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }

        public IAutosarVariableRef ReadNvData 
        {
            get
            {
                return _readNvData;
            }
            set
            {
                // Same assign-then-parent order as NvRamBlockElement. The read, written and
                // written-read references are independent slots and may all be set at once.
                _readNvData = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }

        public IAutosarVariableRef WrittenNvData 
        {
            get
            {
                return _writtenNvData;
            }
            set
            {
                _writtenNvData = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }

        public IAutosarVariableRef WrittenReadNvData 
        {
            get
            {
                return _writtenReadNvData;
            }
            set
            {
                _writtenReadNvData = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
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
                // The variation point is parented the same way, and it is the only child the
                // short-name indexer below searches.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = this;
                }
            }
        }
      #endregion

      #region IAutosarReferrableObject specific methods

        /// <summary>
        /// Short-name lookup ignores the four variable references and delegates only to the
        /// variation point's own indexer. With no variation point the result is null, and the cast
        /// requires the variation point to implement IAutosarObject.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if( VariationPoint != null)
                {
                    return ((IAutosarObject) VariationPoint)[shortName];
                }
                return null;
            }
        }
									
      #endregion

        #region Create methods
        /// <summary>
        /// Each Create method replaces any current value with a fresh factory object through the
        /// property setter, so the new object is parented, and returns the stored instance. The
        /// replaced object is not passed to DeleteChild or flagged as deleted.
        /// </summary>
        public IAutosarVariableRef CreateNvRamBlockElement()
        {
            NvRamBlockElement = V4xxMain.Factory.CreateAutosarVariableRef();
            return NvRamBlockElement;
        }

        public IAutosarVariableRef CreateReadNvData()
        {
            ReadNvData = V4xxMain.Factory.CreateAutosarVariableRef();
            return ReadNvData;
        }

        public IAutosarVariableRef CreateWrittenNvData()
        {
            WrittenNvData = V4xxMain.Factory.CreateAutosarVariableRef();
            return WrittenNvData;
        }

        public IAutosarVariableRef CreateWrittenReadNvData()
        {
            WrittenReadNvData = V4xxMain.Factory.CreateAutosarVariableRef();
            return WrittenReadNvData;
        }

        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor related methods
        /// <summary>
        /// Deleted mappings are skipped together with all their children. The mapping is visited at
        /// the visitor's current depth, and each non-null child one level deeper, only while that
        /// depth does not exceed MaxLevel. Each child receives its property name as its role.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // Example: with CurrentLevel 0 and MaxLevel 0 the mapping is visited, the level
            // becomes 1, every child test fails and no child is visited. With MaxLevel 1, all set
            // children are visited at level 1.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && NvRamBlockElement != null) ((IAutosarObjectBase) NvRamBlockElement).AcceptVisitor(visitor, "NvRamBlockElement");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ReadNvData != null) ((IAutosarObjectBase) ReadNvData).AcceptVisitor(visitor, "ReadNvData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && WrittenNvData != null) ((IAutosarObjectBase) WrittenNvData).AcceptVisitor(visitor, "WrittenNvData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && WrittenReadNvData != null) ((IAutosarObjectBase) WrittenReadNvData).AcceptVisitor(visitor, "WrittenReadNvData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // Restoring the level keeps siblings of this mapping, which are visited after it
            // returns, at the same depth as the mapping itself.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor
        /// <summary>
        /// Shared by all instances; stays null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once, and later reads return the cached object. The property descriptors
                // are taken by name from the interface helpers' descriptors, with VariationPoint
                // coming from IHasVariationPointHelper, and they are added in the same order as
                // the XML elements.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NvBlockDataMapping));
                    _typeDescriptor.XsdName = "NV-BLOCK-DATA-MAPPING";
                    _typeDescriptor.QualifiedName = "NvBlockDataMapping";
                    _typeDescriptor.Description = "Defines the mapping between the VariableDataPrototypes in the NvBlockComponents ports and the VariableDataPrototypes of the RAM Block. The data types of the referenced VariableDataPrototypes in the ports and the referenced sub-element (inside a CompositeDataType) of the VariableDataPrototype representing the RAM Block shall be compatible.";                    
                    // The base descriptor link lets consumers reach the inherited AutosarObject
                    // description from this type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

				    ((ICollection<ITypeDescriptor>) _typeDescriptor.RealizedInterfaceDescriptors).Add( INvBlockDataMappingHelper.TypeDescriptor);
				    ((ICollection<ITypeDescriptor>) _typeDescriptor.RealizedInterfaceDescriptors).Add( IAutosarObjectHelper.TypeDescriptor);
				    ((ICollection<ITypeDescriptor>) _typeDescriptor.RealizedInterfaceDescriptors).Add( IHasVariationPointHelper.TypeDescriptor);
				    ((ICollection<IPropertyDescriptor>) _typeDescriptor.PropertyDescriptors).Add(INvBlockDataMappingHelper.TypeDescriptor.PropertyDescriptors["BitfieldTextTableMaskNvBlockDescriptor"]);
				    ((ICollection<IPropertyDescriptor>) _typeDescriptor.PropertyDescriptors).Add(INvBlockDataMappingHelper.TypeDescriptor.PropertyDescriptors["BitfieldTextTableMaskPortPrototype"]);
				    ((ICollection<IPropertyDescriptor>) _typeDescriptor.PropertyDescriptors).Add(INvBlockDataMappingHelper.TypeDescriptor.PropertyDescriptors["NvRamBlockElement"]);
				    ((ICollection<IPropertyDescriptor>) _typeDescriptor.PropertyDescriptors).Add(INvBlockDataMappingHelper.TypeDescriptor.PropertyDescriptors["ReadNvData"]);
				    ((ICollection<IPropertyDescriptor>) _typeDescriptor.PropertyDescriptors).Add(INvBlockDataMappingHelper.TypeDescriptor.PropertyDescriptors["WrittenNvData"]);
				    ((ICollection<IPropertyDescriptor>) _typeDescriptor.PropertyDescriptors).Add(INvBlockDataMappingHelper.TypeDescriptor.PropertyDescriptors["WrittenReadNvData"]);
				    ((ICollection<IPropertyDescriptor>) _typeDescriptor.PropertyDescriptors).Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives instance access to the static descriptor, so every NvBlockDataMapping returns the
        /// same object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region Property get/set
        /// <summary>
        /// The base class is asked first, so a name it knows is never answered here. A null return
        /// can mean either an unset property or an unknown name; only found tells them apart.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return returnValue;

            if (propertyName == "BitfieldTextTableMaskNvBlockDescriptor")
            {
                found = true; return BitfieldTextTableMaskNvBlockDescriptor;
            }
            if (propertyName == "BitfieldTextTableMaskPortPrototype")
            {
                found = true; return BitfieldTextTableMaskPortPrototype;
            }
            if (propertyName == "NvRamBlockElement")
            {
                found = true; return NvRamBlockElement;
            }
            if (propertyName == "ReadNvData")
            {
                found = true; return ReadNvData;
            }
            if (propertyName == "WrittenNvData")
            {
                found = true; return WrittenNvData;
            }
            if (propertyName == "WrittenReadNvData")
            {
                found = true; return WrittenReadNvData;
            }
            if (propertyName == "VariationPoint")
            {
                found = true; return VariationPoint;
            }

            // Unknown names leave found false and return null for the caller to handle.
            found = false;
            return null;
        }

        /// <summary>
        /// The base class gets the first chance. True means the name was handled, not that the
        /// value fit: the as casts turn a value of the wrong type into null. For example, passing a
        /// number for "ReadNvData" clears that reference and still returns true.
        /// </summary>
        public override bool SetPropertyValue (string propertyName, object value)
        {
            if (base.SetPropertyValue (propertyName, value)) return true;

            // A wrong-typed mask becomes null and then goes through the setter's facet check like
            // any other value.
            if (propertyName == "BitfieldTextTableMaskNvBlockDescriptor") { BitfieldTextTableMaskNvBlockDescriptor = value as System.String;  return true; }
            if (propertyName == "BitfieldTextTableMaskPortPrototype") { BitfieldTextTableMaskPortPrototype = value as System.String;  return true; }
            if (propertyName == "NvRamBlockElement") { NvRamBlockElement = value as IAutosarVariableRef;  return true; }
            if (propertyName == "ReadNvData") { ReadNvData = value as IAutosarVariableRef;  return true; }
            if (propertyName == "WrittenNvData") { WrittenNvData = value as IAutosarVariableRef;  return true; }
            if (propertyName == "WrittenReadNvData") { WrittenReadNvData = value as IAutosarVariableRef;  return true; }
            if (propertyName == "VariationPoint") { VariationPoint = value as IVariationPoint; return true; }

            // False tells the caller that neither the base class nor this class has the property.
            return false;
        }
        #endregion

        #region Child handling methods
        /// <summary>
        /// A non-null object is first told to drop its own children and is flagged as deleted, so
        /// AcceptVisitor will skip it. Only then is it matched by reference against the five slots;
        /// the first match is cleared and ends the call.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Tell the object that is about to be removed that its container element will be deleted.
                objectToBeDeleted.DeleteChild( null );
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ((object) NvRamBlockElement == objectToBeDeleted))
            {
                NvRamBlockElement = null;
                // Returning after the first match means one call removes exactly one child; only a
                // null argument falls through to the later slots.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object) ReadNvData == objectToBeDeleted))
            {
                ReadNvData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object) WrittenNvData == objectToBeDeleted))
            {
                WrittenNvData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((object) WrittenReadNvData == objectToBeDeleted))
            {
                WrittenReadNvData = null;
                if (objectToBeDeleted != null) return;
            }
            // The last slot doubles as the failure case. A non-null object that matched none of
            // the slots reaches the else branch, and it was already flagged as deleted above
            // before the exception is thrown.
            if ((objectToBeDeleted == null) || ((object) this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion
        #region IXmlFormat specific elements save/load methods
        /// <summary>
        /// Base elements are written first, then each set value inside its own AUTOSAR-namespace
        /// wrapper element; unset values produce no element. This order is the order
        /// ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // The null test reads the field while the content comes from the property, which
            // returns that same field.
            if (_bitfieldTextTableMaskNvBlockDescriptor != null)
            {
                xmlWriter.WriteStartElement("BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(BitfieldTextTableMaskNvBlockDescriptor);
                xmlWriter.WriteEndElement();
            }

            if (_bitfieldTextTableMaskPortPrototype != null)
            {
                xmlWriter.WriteStartElement("BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(BitfieldTextTableMaskPortPrototype);
                xmlWriter.WriteEndElement();
            }

            // The wrapper element names the role, and the child writes its content inside it
            // through IXmlFormat, so each child must also implement that interface.
            if (NvRamBlockElement != null) 
            {
                xmlWriter.WriteStartElement("NV-RAM-BLOCK-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) NvRamBlockElement).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (ReadNvData != null) 
            {
                xmlWriter.WriteStartElement("READ-NV-DATA", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) ReadNvData).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (WrittenNvData != null) 
            {
                xmlWriter.WriteStartElement("WRITTEN-NV-DATA", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) WrittenNvData).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (WrittenReadNvData != null) 
            {
                xmlWriter.WriteStartElement("WRITTEN-READ-NV-DATA", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) WrittenReadNvData).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null) 
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


        }

        /// <summary>
        /// After the base class has read its elements, the reader must sit on the first element
        /// that belongs to this mapping. Each block checks the current node and, on a match,
        /// consumes it and moves on. Each element is therefore read at most once, and one that
        /// appears out of order is left unread by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader) 
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR")
            {
                    // An empty mask element leaves the property unchanged, so it stays null on a
                    // fresh object, and the setter's validation does not run.
                    if(!xmlReader.IsEmptyElement)
                    {
                        // Example: for a descriptor mask element containing 5, Read moves onto the
                        // text node and CheckTextNode checks it. ReadContentAsString then returns
                        // "5" and stops at the end tag, and the Read after the block moves past
                        // that end tag.
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR");
                        BitfieldTextTableMaskNvBlockDescriptor = xmlReader.ReadContentAsString();
                    }
                    // This Read runs in both the empty and the filled case, stepping past the
                    // empty tag or past the end tag.
                    xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE")
            {
                    if(!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        XmlFormatUtilities.CheckTextNode(xmlReader, this, "BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE");
                        BitfieldTextTableMaskPortPrototype = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-RAM-BLOCK-ELEMENT")
            {
                    // CreateNvRamBlockElement already stores and parents the new reference, so the
                    // assignment keeps that same object. The child then reads its content from the
                    // reader, and the Read after it advances before the next element test.
                    NvRamBlockElement = CreateNvRamBlockElement();
                    ((IXmlFormat) NvRamBlockElement).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READ-NV-DATA")
            {
                    ReadNvData = CreateReadNvData();
                    ((IXmlFormat) ReadNvData).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITTEN-NV-DATA")
            {
                    WrittenNvData = CreateWrittenNvData();
                    ((IXmlFormat) WrittenNvData).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITTEN-READ-NV-DATA")
            {
                    WrittenReadNvData = CreateWrittenReadNvData();
                    ((IXmlFormat) WrittenReadNvData).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                    // The variation point is read last, matching its position in
                    // WriteElementsAsXml.
                    VariationPoint = CreateVariationPoint();
                    ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
                    xmlReader.Read();
            }

        }
      #endregion  
    }
}
