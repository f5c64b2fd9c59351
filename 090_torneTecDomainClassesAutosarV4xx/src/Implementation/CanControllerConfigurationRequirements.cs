/*
 * Holds the CAN bit-timing range requirements of a controller as one node in an AUTOSAR object
 * tree. It has four optional child objects for FD and XL attributes and requirements, two
 * time-quanta bounds kept as strings, and four optional double bounds, each paired with a presence
 * flag. Children are attached through the property setters or the Create methods, which make this
 * object their parent. The same ten values are reached through typed properties, through
 * name-keyed GetPropertyValue/SetPropertyValue that ask the base class first, and through XML,
 * where WriteElementsAsXml emits elements in the fixed order that ReadElementsFromXml expects
 * back.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The static TypeDescriptor, the name checks in Get/SetPropertyValue and both XML methods each
    /// list the same ten properties, so a property added to the class must be added to each of them
    /// to be described, reachable by name and round-tripped through XML.
    /// </summary>
    public class CanControllerConfigurationRequirements : AutosarObject, ICanControllerConfigurationRequirements {
        /// <summary>
        /// Child objects are null when absent, and null is what the XML writer, the visitor and
        /// DeleteChild test for.
        /// </summary>
        private ICanControllerFdConfiguration _canControllerFdAttributes;
        private ICanControllerFdConfigurationRequirements _canControllerFdRequirements;
        private ICanControllerXlConfiguration _canControllerXlAttributes;
        private ICanControllerXlConfigurationRequirements _canControllerXlRequirements;
        /// <summary>
        /// Time-quanta bounds are kept as text, not numbers; null means absent and suppresses the
        /// XML element, while the setter only reports a failed integer check and stores the text
        /// anyway.
        /// </summary>
        private string _maxNumberOfTimeQuantaPerBit;
        /// <summary>
        /// Each optional double is paired with a has-flag; the flag, not the value, decides whether
        /// the getter throws, whether GetPropertyValue returns null and whether an XML element is
        /// written.
        /// </summary>
        private double _maxSamplePoint;
        private bool _hasMaxSamplePoint;
        private double _maxSyncJumpWidth;
        private bool _hasMaxSyncJumpWidth;
        private string _minNumberOfTimeQuantaPerBit;
        private double _minSamplePoint;
        private bool _hasMinSamplePoint;
        private double _minSyncJumpWidth;
        private bool _hasMinSyncJumpWidth;

        public CanControllerConfigurationRequirements()
        {
        }

        /// <summary>
        /// Passes the owning node to the base class, so ancestor lookups such as GetAncestor in the
        /// time-quanta setters can reach a referrable element and build the message path.
        /// </summary>
        public CanControllerConfigurationRequirements(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ICanControllerFdConfiguration CanControllerFdAttributes
        {
            get { return _canControllerFdAttributes; }
            // Assigning a child also points the child's ParentElement back here; the previously
            // held child is dropped without its parent link being changed, and null simply empties
            // the slot.
            set { _canControllerFdAttributes = value; if( value != null ) value.ParentElement = this;}
        }
        public ICanControllerFdConfigurationRequirements CanControllerFdRequirements
        {
            get { return _canControllerFdRequirements; }
            set { _canControllerFdRequirements = value; if( value != null ) value.ParentElement = this;}
        }
        public ICanControllerXlConfiguration CanControllerXlAttributes
        {
            get { return _canControllerXlAttributes; }
            set { _canControllerXlAttributes = value; if( value != null ) value.ParentElement = this;}
        }
        public ICanControllerXlConfigurationRequirements CanControllerXlRequirements
        {
            get { return _canControllerXlRequirements; }
            set { _canControllerXlRequirements = value; if( value != null ) value.ParentElement = this;}
        }
        public string MaxNumberOfTimeQuantaPerBit
        {
            get { return _maxNumberOfTimeQuantaPerBit; }
            set
            {
                // A failed check does not reject the value: a pattern-constraint message goes to
                // the shared validator and the assignment below still runs, also for a null value
                // such as SetPropertyValue passes for non-string input.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    // The message path is built from that ancestor's path. Without a referrable
                    // ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "MaxNumberOfTimeQuantaPerBit", value, null));
                }
                _maxNumberOfTimeQuantaPerBit = value;
            }
        }
        public double MaxSamplePoint
        {
            // Example: on a fresh instance reading MaxSamplePoint throws; after MaxSamplePoint =
            // 0.75 it returns 0.75 and HasMaxSamplePoint is true.
            get { if (!HasMaxSamplePoint) throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MaxSamplePoint' failed. A value must be assigned first."); return _maxSamplePoint; }
            set { _maxSamplePoint = value; _hasMaxSamplePoint = true;}
        }
        public bool HasMaxSamplePoint
        {
            get { return _hasMaxSamplePoint; }
            // Clearing the flag hides the value but leaves the field intact: after MaxSamplePoint
            // = 0.75 and then HasMaxSamplePoint = false, setting the flag back to true makes the
            // getter return 0.75 again.
            set { _hasMaxSamplePoint = value;}
        }
        public double MaxSyncJumpWidth
        {
            get { if (!HasMaxSyncJumpWidth) throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MaxSyncJumpWidth' failed. A value must be assigned first."); return _maxSyncJumpWidth; }
            set { _maxSyncJumpWidth = value; _hasMaxSyncJumpWidth = true;}
        }
        public bool HasMaxSyncJumpWidth
        {
            get { return _hasMaxSyncJumpWidth; }
            set { _hasMaxSyncJumpWidth = value;}
        }
        public string MinNumberOfTimeQuantaPerBit
        {
            get { return _minNumberOfTimeQuantaPerBit; }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    // Same rule as for the maximum: the message is reported with the path built as
                    // above, yet the value is kept.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs($"{GetAncestor<IAutosarReferrableObject>()?.ElementPath}/.../", "MinNumberOfTimeQuantaPerBit", value, null));
                }
                _minNumberOfTimeQuantaPerBit = value;
            }
        }
        public double MinSamplePoint
        {
            get { if (!HasMinSamplePoint) throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MinSamplePoint' failed. A value must be assigned first."); return _minSamplePoint; }
            set { _minSamplePoint = value; _hasMinSamplePoint = true;}
        }
        public bool HasMinSamplePoint
        {
            get { return _hasMinSamplePoint; }
            set { _hasMinSamplePoint = value;}
        }
        public double MinSyncJumpWidth
        {
            get { if (!HasMinSyncJumpWidth) throw new AutosarPropertyValueNotSetException("Getter for optional property 'CanControllerConfigurationRequirements.MinSyncJumpWidth' failed. A value must be assigned first."); return _minSyncJumpWidth; }
            set { _minSyncJumpWidth = value; _hasMinSyncJumpWidth = true;}
        }
        public bool HasMinSyncJumpWidth
        {
            get { return _hasMinSyncJumpWidth; }
            set { _hasMinSyncJumpWidth = value;}
        }

        /// <summary>
        /// Replaces any existing FD attributes child with a new factory-made one; going through the
        /// property setter sets its parent, and the new object is returned for the caller to fill.
        /// </summary>
        public ICanControllerFdConfiguration CreateCanControllerFdAttributes()
        {
            this.CanControllerFdAttributes = V4xxMain.Factory.CreateCanControllerFdConfiguration();
            return this.CanControllerFdAttributes;
        }

        public ICanControllerFdConfigurationRequirements CreateCanControllerFdRequirements()
        {
            this.CanControllerFdRequirements = V4xxMain.Factory.CreateCanControllerFdConfigurationRequirements();
            return this.CanControllerFdRequirements;
        }

        public ICanControllerXlConfiguration CreateCanControllerXlAttributes()
        {
            this.CanControllerXlAttributes = V4xxMain.Factory.CreateCanControllerXlConfiguration();
            return this.CanControllerXlAttributes;
        }

        public ICanControllerXlConfigurationRequirements CreateCanControllerXlRequirements()
        {
            this.CanControllerXlRequirements = V4xxMain.Factory.CreateCanControllerXlConfigurationRequirements();
            return this.CanControllerXlRequirements;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped whole: neither it nor any of its children reach the
            // visitor.
            if (IsDeleted)
                return;
            // The node is visited before its children, with the role its own parent passed in, so
            // visitors see parents first.
            visitor.Visit(this, role);

            // The depth counter is raised for the children and lowered again at the end, so the
            // caller's level is unchanged on return. Example: with MaxLevel 0 and CurrentLevel 0
            // this node is visited, the level becomes 1 and no child is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)            
            {
                if (CanControllerFdAttributes != null)
                    CanControllerFdAttributes.AcceptVisitor(visitor, "CanControllerFdAttributes");
            }
            
            // The depth test is repeated before each child, so each child is gated on the level as
            // it stands at that point rather than on one check made up front.
            if (visitor.CurrentLevel <= visitor.MaxLevel)            
            {
                if (CanControllerFdRequirements != null)
                    CanControllerFdRequirements.AcceptVisitor(visitor, "CanControllerFdRequirements");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)            
            {
                if (CanControllerXlAttributes != null)
                    CanControllerXlAttributes.AcceptVisitor(visitor, "CanControllerXlAttributes");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel)            
            {
                if (CanControllerXlRequirements != null)
                    CanControllerXlRequirements.AcceptVisitor(visitor, "CanControllerXlRequirements");
            }
            
            visitor.CurrentLevel--;}
        
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Built on first access and cached in the static field; later calls, and
                // GetTypeDescriptor on every instance, return that same object.
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor(typeof(CanControllerConfigurationRequirements));
                    _typeDescriptor.XsdName = "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS";
                    _typeDescriptor.QualifiedName = "CanControllerConfigurationRequirements";
                    _typeDescriptor.Description = "This element allows the specification of ranges for the CAN Bit Timing configuration parameters. These ranges are taken as requirements and have to be respected by the ECU developer.";
// Linking the base descriptor ties this type's metadata to that of AutosarObject.
_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are not created here but taken by name from the
                    // interface helpers: the four children from the CAN communication controller
                    // attributes interface, the six bounds from this type's own interface.
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerFdAttributes"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerFdRequirements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerXlAttributes"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractCanCommunicationControllerAttributesHelper.TypeDescriptor.PropertyDescriptors["CanControllerXlRequirements"]);

        
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfTimeQuantaPerBit"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxSamplePoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MaxSyncJumpWidth"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinNumberOfTimeQuantaPerBit"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinSamplePoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICanControllerConfigurationRequirementsHelper.TypeDescriptor.PropertyDescriptors["MinSyncJumpWidth"]);
}
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
return TypeDescriptor;        }

	    #region object storage

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first; a name it resolves is returned as is, so the checks
            // below never answer for a name the base knows.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            // The found flag tells a property that exists but is null apart from an unknown name,
            // since both return null.
            if (propertyName == "CanControllerFdAttributes") {found = true; return CanControllerFdAttributes;}
            if (propertyName == "CanControllerFdRequirements") {found = true; return CanControllerFdRequirements;}
            if (propertyName == "CanControllerXlAttributes") {found = true; return CanControllerXlAttributes;}
            if (propertyName == "CanControllerXlRequirements") {found = true; return CanControllerXlRequirements;}

            if (propertyName == "MaxNumberOfTimeQuantaPerBit") {found = true; return MaxNumberOfTimeQuantaPerBit;}
            // Optional doubles return null while unset, so asking by name never raises the
            // exception the typed getter would; a set value comes back boxed as double.
            if (propertyName == "MaxSamplePoint") {found = true; if(HasMaxSamplePoint) return MaxSamplePoint; else return null;}
            if (propertyName == "MaxSyncJumpWidth") {found = true; if(HasMaxSyncJumpWidth) return MaxSyncJumpWidth; else return null;}
            if (propertyName == "MinNumberOfTimeQuantaPerBit") {found = true; return MinNumberOfTimeQuantaPerBit;}
            if (propertyName == "MinSamplePoint") {found = true; if(HasMinSamplePoint) return MinSamplePoint; else return null;}
            if (propertyName == "MinSyncJumpWidth") {found = true; if(HasMinSyncJumpWidth) return MinSyncJumpWidth; else return null;}
            // Reached only for names that neither the base class nor this class knows.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, the base class gets the first chance; true means the name was
            // handled, and false at the end means no class knew it.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            // The as-casts turn a value of the wrong type into null, which empties the slot
            // instead of failing, and the call still returns true.
            if (propertyName == "CanControllerFdAttributes") {CanControllerFdAttributes = value as ICanControllerFdConfiguration; return true;}
            if (propertyName == "CanControllerFdRequirements") {CanControllerFdRequirements = value as ICanControllerFdConfigurationRequirements; return true;}
            if (propertyName == "CanControllerXlAttributes") {CanControllerXlAttributes = value as ICanControllerXlConfiguration; return true;}
            if (propertyName == "CanControllerXlRequirements") {CanControllerXlRequirements = value as ICanControllerXlConfigurationRequirements; return true;}
            // Non-string input also becomes null, which runs the integer check on null and removes
            // the element from the XML output.
            if (propertyName == "MaxNumberOfTimeQuantaPerBit") {MaxNumberOfTimeQuantaPerBit = value as string; return true;}
            // Null clears only the has-flag and leaves the stored double in place. Anything else
            // is unboxed by a direct cast, which needs a boxed double: a boxed int such as 1
            // throws InvalidCastException rather than becoming 1.0.
            if (propertyName == "MaxSamplePoint") {if (value == null) {HasMaxSamplePoint = false; return true;} MaxSamplePoint = (double)value; return true;}
            if (propertyName == "MaxSyncJumpWidth") {if (value == null) {HasMaxSyncJumpWidth = false; return true;} MaxSyncJumpWidth = (double)value; return true;}
            if (propertyName == "MinNumberOfTimeQuantaPerBit") {MinNumberOfTimeQuantaPerBit = value as string; return true;}
            if (propertyName == "MinSamplePoint") {if (value == null) {HasMinSamplePoint = false; return true;} MinSamplePoint = (double)value; return true;}
            if (propertyName == "MinSyncJumpWidth") {if (value == null) {HasMinSyncJumpWidth = false; return true;} MinSyncJumpWidth = (double)value; return true;}
            return false;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is emptied first, by calling DeleteChild(null) on it, and flagged as
            // deleted before this node looks for it among its slots.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument falls through all four blocks and clears every slot; a non-null one
            // clears only the first slot holding that same reference and returns.
            if (objectToBeDeleted == null || CanControllerFdAttributes == objectToBeDeleted) 
            {
                CanControllerFdAttributes = null;
                if (objectToBeDeleted != null) return;
            }
                
            if (objectToBeDeleted == null || CanControllerFdRequirements == objectToBeDeleted) 
            {
                CanControllerFdRequirements = null;
                if (objectToBeDeleted != null) return;
            }
                
            if (objectToBeDeleted == null || CanControllerXlAttributes == objectToBeDeleted) 
            {
                CanControllerXlAttributes = null;
                if (objectToBeDeleted != null) return;
            }
                
            if (objectToBeDeleted == null || CanControllerXlRequirements == objectToBeDeleted) 
            {
                CanControllerXlRequirements = null;
                // This last block returns in both cases, so the throw below is reached only for a
                // non-null object held in none of the four slots.
                return;
            }
                        
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then the children, then the six bounds;
            // ReadElementsFromXml checks for exactly this order.
            base.WriteElementsAsXml(xmlWriter);
            if (CanControllerFdAttributes != null)
            {
                // Each child gets a wrapper element named for its role here, and the child writes
                // its own content inside it.
                xmlWriter.WriteStartElement("CAN-CONTROLLER-FD-ATTRIBUTES", XmlFormatHelpers.ArNamespaceUrl);
                CanControllerFdAttributes.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (CanControllerFdRequirements != null)
            {
                xmlWriter.WriteStartElement("CAN-CONTROLLER-FD-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
                CanControllerFdRequirements.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (CanControllerXlAttributes != null)
            {
                xmlWriter.WriteStartElement("CAN-CONTROLLER-XL-ATTRIBUTES", XmlFormatHelpers.ArNamespaceUrl);
                CanControllerXlAttributes.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (CanControllerXlRequirements != null)
            {
                xmlWriter.WriteStartElement("CAN-CONTROLLER-XL-REQUIREMENTS", XmlFormatHelpers.ArNamespaceUrl);
                CanControllerXlRequirements.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Absent bounds produce no element at all; only null counts as absent for the text
            // bounds.
            if (_maxNumberOfTimeQuantaPerBit != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MaxNumberOfTimeQuantaPerBit);
                xmlWriter.WriteEndElement();
            }
            
            // Optional doubles are written only while their flag is set, and are turned into text
            // with Float64ToString.
            if (HasMaxSamplePoint)
            {
            xmlWriter.WriteStartElement("MAX-SAMPLE-POINT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaxSamplePoint.Float64ToString());
            xmlWriter.WriteEndElement();
            }
            
            if (HasMaxSyncJumpWidth)
            {
            xmlWriter.WriteStartElement("MAX-SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaxSyncJumpWidth.Float64ToString());
            xmlWriter.WriteEndElement();
            }
            

            if (_minNumberOfTimeQuantaPerBit != null)
            {
                xmlWriter.WriteStartElement("MIN-NUMBER-OF-TIME-QUANTA-PER-BIT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MinNumberOfTimeQuantaPerBit);
                xmlWriter.WriteEndElement();
            }
            
            if (HasMinSamplePoint)
            {
            xmlWriter.WriteStartElement("MIN-SAMPLE-POINT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MinSamplePoint.Float64ToString());
            xmlWriter.WriteEndElement();
            }
            
            if (HasMinSyncJumpWidth)
            {
            xmlWriter.WriteStartElement("MIN-SYNC-JUMP-WIDTH", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MinSyncJumpWidth.Float64ToString());
            xmlWriter.WriteEndElement();
            }
            
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has read its own elements, each block below looks at the
            // current node once and only in this fixed order, so an element that arrives out of
            // order is not read by this method.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-FD-ATTRIBUTES")
            {
                // The Create call already attaches the new child; the child then parses its own
                // element, and the extra Read moves the reader on from where the child stopped.
                CanControllerFdAttributes = CreateCanControllerFdAttributes();
                CanControllerFdAttributes.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-FD-REQUIREMENTS")
            {
                CanControllerFdRequirements = CreateCanControllerFdRequirements();
                CanControllerFdRequirements.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-XL-ATTRIBUTES")
            {
                CanControllerXlAttributes = CreateCanControllerXlAttributes();
                CanControllerXlAttributes.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-CONTROLLER-XL-REQUIREMENTS")
            {
                CanControllerXlRequirements = CreateCanControllerXlRequirements();
                CanControllerXlRequirements.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT")
            {
                // A self-closing element is skipped and leaves the property unchanged; otherwise
                // the reader steps onto the content, which CheckTextNode inspects before it is
                // read.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-TIME-QUANTA-PER-BIT" );
                    MaxNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();
                }
                // This Read moves past the end tag or the self-closing element, so the next block
                // sees the following sibling.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SAMPLE-POINT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SAMPLE-POINT" );
                    // ReadContentAsDouble parses the text as an XML double and fails on text that
                    // is not one; the assignment sets the has-flag, so only a non-empty element
                    // marks the bound as present.
                    MaxSamplePoint = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SYNC-JUMP-WIDTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-SYNC-JUMP-WIDTH" );
                    MaxSyncJumpWidth = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-NUMBER-OF-TIME-QUANTA-PER-BIT" );
                    MinNumberOfTimeQuantaPerBit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-SAMPLE-POINT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SAMPLE-POINT" );
                    MinSamplePoint = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-SYNC-JUMP-WIDTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MIN-SYNC-JUMP-WIDTH" );
                    // This is the last element recognised here; whatever follows is left in the
                    // reader for the caller.
                    MinSyncJumpWidth = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            
        
        }
        #endregion
}
}
