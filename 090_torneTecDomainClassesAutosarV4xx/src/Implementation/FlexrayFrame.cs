namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Class implementing <see cref="IFlexrayFrame"/>
    /// </summary>
    /// <remarks>
    /// Meta code.
    /// </remarks>
    public class FlexrayFrame : AutosarIdentifiableObject, IFlexrayFrame
    {
        #region Private Fields
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This holds the optional variation point. Its parent is re-pointed to this frame whenever
        /// it is assigned.
        /// </summary>
        private IVariationPoint _variationPoint;
        
        private string _frameLength;

        private IPduToFrameMappingCollection _pduToFrameMappings;
        #endregion Private Fields

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <remarks>
        /// Meta code.
        /// </remarks>
        public FlexrayFrame()
        {
            }

        /// <summary>
        /// Constructor using parent object.
        /// </summary>
        /// <param name="parent">Parent object to be used.</param>
        public FlexrayFrame(IAutosarObjectBase parent) : base (parent)
        {
        }

        /// <summary>
        /// Constructor using short name.
        /// </summary>
        /// <param name="shortName">Short name to be used.</param>
        public FlexrayFrame(string shortName) : base (shortName)
        {
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// Gets or sets the value for the '<c>VARIATION-POINT</c>' child element.  
        /// Is optional (<c>isOptional</c> is <c>true</c>).  
        /// Type: <see cref="IVariationPoint"/>  
        /// </summary>
        /// <remarks>
        /// Meta code.
        /// </remarks>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // Assigning null clears the field but does not reset the old child's parent.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the '<c>FRAME-LENGTH</c>' attribute.  
        /// description: Frame length.  
        /// lifeCycleState: changed  
        /// note: FlexRay 3.0: maximum value = 127 (PayloadLength + 6) * 2 ByteL~E value = 254
        /// FlexRay 2.1A: maximum value = 127 2 * PayloadLength maximumValue = 254  
        /// tags: atp.Status=valid atp.Status.xml.value=valid  
        /// This attribute is optional (<c>isOptional</c> is <c>true</c>).  
        /// Type: <see cref="string"/>  
        /// min = none  
        /// max = none  
        /// default = none  
        /// </summary>
        /// <remarks>
        /// Meta code.
        /// </remarks>
        public string FrameLength
        {
            get
            {
                return _frameLength;
            }

            set
            {
                // A failed integer check is only reported; the value is stored anyway. The note
                // above describes the limits of the standard, which this setter does not check.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            ElementPath,
                            "FrameLength",
                            value));
                }
                _frameLength = value;
            }
        }


        public IPduToFrameMappingCollection PduToFrameMappings
        {
            // The collection is created on first access, so this getter never returns null.
            // Reading it also allocates, even from writers and visitors.
            get
            {
                if (_pduToFrameMappings == null)
                {
                    _pduToFrameMappings = new PduToFrameMappingCollection(this);
                }                   
                return _pduToFrameMappings;
            }
           }         
        #endregion Public Properties

        #region IReferrable members

        /// <summary>
        /// Gets referred object with the given <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">Short name identifying object to be retrieved.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search order matters: PDU mappings come first, then Desc, AdminData,
                // Introduction, Annotations and VariationPoint. The first match wins if names
                // repeat.
                IAutosarReferrableObject memberObjectResult = default(IAutosarReferrableObject);
                memberObjectResult = this.PduToFrameMappings[shortName];
                if((memberObjectResult != null))
                {
                    return memberObjectResult;
                }
                
                if((Desc != null))
                {
                    memberObjectResult = Desc[shortName];
                    if((memberObjectResult != null))
                    {
                        return memberObjectResult;
                    }
                }
                
                if((this.AdminData != null))
                {
                    memberObjectResult = this.AdminData[shortName];
                    if((memberObjectResult != null))
                    {
                        return memberObjectResult;
                    }
                }
                
                if((this.Introduction != null))
                {
                    memberObjectResult = this.Introduction[shortName];
                    if((memberObjectResult != null))
                    {
                        return memberObjectResult;
                    }
                }                
                
                // Annotations is dereferenced without a null check, so it is relied on never to be
                // null.
                memberObjectResult = this.Annotations[shortName];
                if((memberObjectResult != null))
                {
                    return memberObjectResult;
                }  
                
                if((this.VariationPoint != null))
                {
                    memberObjectResult = this.VariationPoint[shortName];
                    if((memberObjectResult != null))
                    {
                        return memberObjectResult;
                    }
                }
                // Null means no direct child container holds that short name.
                return null;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates a reference with the given XML name from an instance of XML format class <see cref="IVariationPoint"/>
        /// </summary>
        /// <returns>The newly created reference</returns>
        /// <remarks>
        /// Meta code, used in XML format handling.
        /// </remarks>
        public IVariationPoint CreateVariationPoint()
        {
            // This replaces any existing variation point. The returned instance is the one now
            // parented to this frame.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        } 

        #endregion
        #region IVisitable Members
        /// <summary>
        /// Method to accept an <see cref="IVisitor"/>.
        /// </summary>
        /// See the documentation of <see cref="IAutosarObjectBase.AcceptVisitor"/>
        /// for more details of the method.
        /// <param name="visitor">Visitor to be accepted. May not be null.</param>
        /// <param name="role">
        /// Role or name of the property the visited object is being referenced by.
        /// May be empty or null.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // The frame itself is visited before its level counter rises. Children are visited one
            // level deeper and only while CurrentLevel is within MaxLevel.
            visitor.Visit(this, role);
            // CurrentLevel is incremented here and decremented at the end. An exception thrown by
            // a child visit would leave it raised.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so visitors never receive an empty
                // PduToFrameMappings.
                if (PduToFrameMappings.Count > 0)
                {
                    ((IAutosarObjectBase)PduToFrameMappings).AcceptVisitor(visitor, "PduToFrameMappings");
                }
            }
            // This restores the level so that sibling objects are visited at the caller's depth.
            visitor.CurrentLevel--;
        }
        #endregion IVisitable Members

        #region Name access and meta model data
        /// <summary>
        /// Accessor to meta model type descriptor object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FlexrayFrame));
                    _typeDescriptor.XsdName = "FLEXRAY-FRAME";
                    _typeDescriptor.QualifiedName = "FlexrayFrame";
                    _typeDescriptor.Description = "FlexRay specific Frame element.";

                    _typeDescriptor.RecommendedPackage = "Frames";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
                    }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Retrieves the type descriptor of this instance.
        /// </summary>
        /// <returns>Type descriptor of this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Retrieve the value of the value identified by propertyName.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">
        /// Indication whether the property was identified.
        /// Will be set to 'false' if the 'propertyName' identifies none
        /// of the properties.
        /// </param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return returnValue;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;

                case "FrameLength":
                    found = true;
                    return FrameLength;

                case "PduToFrameMappings":
                    found = true;
                    return PduToFrameMappings;

                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the property of the target object identified by propertyName
        /// to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>
        /// True in case of success, or false if the
        /// property is not part of this instances meta model.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    break;

                case "FrameLength":
                    FrameLength = value as string;
                    break;

                case "PduToFrameMappings":
                    // The existing mappings are cleared before the new ones are copied in. A value
                    // that is not an enumerable of mappings throws NullReferenceException after
                    // the clear, which leaves the collection empty.
                    PduToFrameMappings.Clear();
                    IEnumerator<IPduToFrameMapping> theEnumVal4 = (value as System.Collections.Generic.IEnumerable<IPduToFrameMapping>).GetEnumerator();
                    while (theEnumVal4.MoveNext())
                    {
                        var theObjectVal4 = theEnumVal4.Current;
                        // Add re-parents each mapping to the collection.
                        PduToFrameMappings.Add(theObjectVal4);
                    }
                    break;

                default:
                    return false;
            }

            return true;
        }
        #endregion

        #region IRemovable implementation
        /// <summary>
        /// Removes an object identified by the given object
        /// from the containment hierarchy below the current one.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        /// <remarks>
        /// Meta-Code.
        /// </remarks>
        public override void DeleteChild(
            IAutosarObjectBase objectToBeDeleted)
        {
            // sanity check of input parameters
            if (objectToBeDeleted != null)
            {
                // The target's own subtree is cleared first with a null argument, and then it is
                // marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ( objectToBeDeleted == null 
                 || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if ( objectToBeDeleted == null 
                 ||  LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if ( objectToBeDeleted == null 
                 || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ( objectToBeDeleted == null 
                 || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ( objectToBeDeleted == null 
                 || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ( objectToBeDeleted == null 
                 || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ( objectToBeDeleted == null 
                 ||  VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }


            // If the target is not a child, it has already been marked deleted above before the
            // exception is thrown.
            if ( objectToBeDeleted == null 
                 || PduToFrameMappings.Contains(objectToBeDeleted as IPduToFrameMapping))
            {
                ((IAutosarObjectBase)PduToFrameMappings).DeleteChild(objectToBeDeleted);
                return;
            }

            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion IRemovable implementation

        #region IXmlFormat implementation
        /// <summary>
        /// Method to support the XML serialization capability.
        /// </summary>
        /// <param name="xmlWriter">An XML writer to write to.</param>
        /// <remarks>
        /// Meta code.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The write order here is the base elements, then VARIATION-POINT, FRAME-LENGTH and
            // PDU-TO-FRAME-MAPPINGS. ReadElementsFromXml depends on exactly this sequence.
            base.WriteElementsAsXml(xmlWriter);
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); 
            }
            
            if (_frameLength != null)
            {
                xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(FrameLength);
                xmlWriter.WriteEndElement(); 
            }
            
            // The wrapper element is written only when mappings exist, which keeps empty
            // collections out of the file.
            if (PduToFrameMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var PduToFrameMappingsElement in PduToFrameMappings)
                {                  
                    // This cast requires every item to be the concrete PduToFrameMapping type.
                    // Other implementations of the interface throw InvalidCastException.
                    var  theXmlObj = (PduToFrameMapping)PduToFrameMappingsElement;
                    xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)theXmlObj).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();                     
                } 
                xmlWriter.WriteEndElement();
            }


        }

        /// <summary>
        /// Method to support the XML serialization capability.
        /// </summary>
        /// <param name="xmlReader">An XML reader to read from.</param>
        /// <remarks>
        /// Meta code.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment only
                // repeats it.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // This steps past the end of VARIATION-POINT, after ReadFromXml has consumed its
                // content.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-LENGTH");
                    FrameLength = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // An empty <PDU-TO-FRAME-MAPPINGS/> skips the loop; the Read at the end then moves
            // past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPING")
                        {
                            ((IXmlFormat)PduToFrameMappings.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();                        
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
                        {
                            break;
                        }
                        else
                        {
                            // Unknown nodes are passed to the shared handler. The loop relies on
                            // the handler to advance the reader; otherwise it would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
                        }
                    }
                }

                // This consumes the wrapper's end tag, or the empty element itself.
                xmlReader.Read();
            }


        }
        #endregion IXmlFormat implementation
    }
}
