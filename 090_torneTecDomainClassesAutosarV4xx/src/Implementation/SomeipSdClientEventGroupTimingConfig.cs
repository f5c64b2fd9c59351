using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // *****************************************************************************
    // _________________________________________________________________________
    /// <summary>
    /// Implements SomeipSdClientEventGroupTimingConfig.
    /// </summary>
    /// <p class="description">
    /// This meta-class is used to specify configuration related to
    /// service discovery in the context of an event group on SOME/IP.<br><br><b>Tags:</b><br><b>atp.recommendedPackage=SomeipSdTimingConfigs</b>
    /// </p>
    // _________________________________________________________________________
    public class SomeipSdClientEventGroupTimingConfig : AutosarIdentifiableObject, ISomeipSdClientEventGroupTimingConfig
    {
        /// <summary>
        /// The descriptor is built lazily on first access and then cached for the process. The null
        /// check has no lock, so two threads racing on first use may each build one, and the last
        /// assignment wins.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        // ______________________________________________________
        #region ISomeipSdClientEventGroupTimingConfig

        private IVariationPoint _variationPoint;
        /// <summary>
        /// Gets or sets element SomeipSdClientEventGroupTimingConfig.VariationPoint.
        /// </summary>
        /// <p class="description">
        /// This is the actual specification of the variant of one object specified by a traceable variation point.
        /// <br>Tags:atp.recommendedPackage=VariationPoints</p>
        /// <p>Multiplicity: 0..1</p>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is assigned before the parent link is set. Passing null clears the
                // child, but the old child keeps its ParentElement pointing here.
                _variationPoint = value;

                if (value != null)
                {
                    // Every assigned child is re-parented to this object, so the element path and
                    // deletion see it as owned here.
                    value.ParentElement = this;
                }
            }
        }
        private IRequestResponseDelay _requestResponseDelay;
        /// <summary>
        /// Gets or sets element SomeipSdClientEventGroupTimingConfig.RequestResponseDelay.
        /// </summary>
        /// <p class="description">
        /// Delay of the request messages (Subscribe or StopSubscribe) after
        /// stack or ECU start-up or after connection link recovery.
        /// </p>
        /// <p>Multiplicity: 0..1</p>
        public IRequestResponseDelay RequestResponseDelay
        {
            get
            {
                return _requestResponseDelay;
            }

            set
            {
                // Same ownership rule as VariationPoint: assigning null detaches the slot but does
                // not reset the old child's parent.
                _requestResponseDelay = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private double _subscribeEventgroupRetryDelay;
        /// <summary>
        /// Gets or sets element SomeipSdClientEventGroupTimingConfig.SubscribeEventgroupRetryDelay.
        /// </summary>
        /// <p class="description">
        /// This is the delay between previous Subscribe bursts (announced or not announced)
        /// and the next Subscribe burst, in case that the previous Subscribe burst has
        /// failed to obtain a Subscribe response.
        /// Note that this is slightly different from Subscribe delay when Subscribe failed before:
        /// when receiving Subscribe Nack all the services in the scope of this event group can be
        /// customized to be delayed by the configured Subscribe delay before the next Subscribe burst.
        /// <br><br><b>Tags:</b><br><b>xml.name=SUBSCRIBE-EVENTGROUP-RETRY-DELAY</b>
        /// </p>
        /// <p>Multiplicity: 0..1</p>
        public double SubscribeEventgroupRetryDelay
        {
            get
            {
                // A double has no null, so the separate flag tells "never set" from 0.0. Reading
                // before any assignment throws rather than returning 0.
                if(!HasSubscribeEventgroupRetryDelay)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipSdClientEventGroupTimingConfig.SubscribeEventgroupRetryDelay' failed. A value must be assigned first.");
                }

                return _subscribeEventgroupRetryDelay;
            }

            set
            {
               // Any assignment, including 0.0 or NaN, marks the value as present. Only setting
               // HasSubscribeEventgroupRetryDelay to false makes it absent again.
               _subscribeEventgroupRetryDelay = value;
               HasSubscribeEventgroupRetryDelay = true;
            }
        }
        private bool _hasSubscribeEventgroupRetryDelay;
        /// <summary>
        /// Gets or sets whether a value is assigned to the optional property
        /// item SomeipSdClientEventGroupTimingConfig.SubscribeEventgroupRetryDelay.
        /// </summary>
        public bool HasSubscribeEventgroupRetryDelay
        {
            get
            {
                return _hasSubscribeEventgroupRetryDelay;
            }

            set
            {
                // Clearing the flag leaves the old double in the field. A later read still throws
                // until a new value is assigned.
                _hasSubscribeEventgroupRetryDelay = value;
            }
        }
        private string _subscribeEventgroupRetryMax;
        /// <summary>
        /// Gets or sets element SomeipSdClientEventGroupTimingConfig.SubscribeEventgroupRetryMax.
        /// </summary>
        /// <p class="description">
        /// Maximum wait count of the SubscribeEventgroup client-server-sync FSM for a Subscribe response
        /// before trying with the next Subscribe burst. The value 0 means that Subscribe is only tried once.
        /// Note that this is slightly different from SubscribeRetryMax: if no SubscribeEventgroupAck is
        /// received during subscribeEventgroupRetryMax + 1 consecutive Subscribe bursts, the SubscribeEventgroup
        /// FSM will transit back to NotSubscribed.
        /// <br><br><b>Tags:</b><br><b>xml.name=SUBSCRIBE-EVENTGROUP-RETRY-MAX</b>
        /// </p>
        /// <p>Multiplicity: 0..1</p>
        public string SubscribeEventgroupRetryMax
        {
            get
            {
                return _subscribeEventgroupRetryMax;
            }
            set
            {
                // The value stays a string so that text outside the range of int can be kept. A
                // value that fails the positive-integer check is reported to the validator, not
                // rejected.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SubscribeEventgroupRetryMax", value));
                }

               // The value is stored even when validation failed, so invalid text survives a round
               // trip. Null is also passed to the check and then stored, meaning "not set".
               _subscribeEventgroupRetryMax = value;
            }
        }
        private string _timeToLive;
        /// <summary>
        /// Gets or sets element SomeipSdClientEventGroupTimingConfig.TimeToLive.
        /// </summary>
        /// <p class="description">
        /// Time-to-live in seconds for Subscribe.
        /// <br><br><b>Tags:</b><br><b>xsd.dataType=positiveInteger</b>
        /// </p>
        /// <p>Multiplicity: 1..1</p>
        public string TimeToLive
        {
            get
            {
                return _timeToLive;
            }
            set
            {
                // TimeToLive is required (1..1) but still accepts null and invalid text. Failures
                // only produce a validator message.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TimeToLive", value));
                }

               _timeToLive = value;
            }
        }

        #endregion // ISomeipSdClientEventGroupTimingConfig

        // *****************************************************************************
        // _________________________________________________________________________
        /// <summary>
        /// Allows fast lookup of child object by short name.
        /// </summary>
        // _________________________________________________________________________
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject localObject;

                // Children are searched in a fixed order and the first match wins. If two children
                // answer to the same short name, the earlier one in this list shadows the later
                // one.
                if(Desc != null)
                {
                    localObject = Desc[shortName];
                    if(localObject != null)
                    {
                        return localObject;
                    }
                }
                
                if(AdminData != null)
                {
                    localObject = AdminData[shortName];
                    if(localObject != null)
                    {
                        return localObject;
                    }
                }
                
                if(Introduction != null)
                {
                    localObject = Introduction[shortName];
                    if(localObject != null)
                    {
                        return localObject;
                    }
                }
                
                // Annotations is used without a null check because it is treated as an
                // always-present collection. The other children are optional single objects.
                localObject = Annotations[shortName];
                if(localObject != null)
                {
                    return localObject;
                }
                
                // RequestResponseDelay is not searched here, so its contents cannot be found
                // through this indexer.
                if(VariationPoint != null)
                {
                    localObject = VariationPoint[shortName];
                    if(localObject != null)
                    {
                        return localObject;
                    }
                }

                return null;
            }
        }

        // _________________________________________________________________________
        /// <summary>
        /// Default constructor.
        /// </summary>
        // _________________________________________________________________________
        public SomeipSdClientEventGroupTimingConfig()
        {
        }
        // _________________________________________________________________________
        /// <summary>
        /// Constructor allows specification of parent object.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        // _________________________________________________________________________
        public SomeipSdClientEventGroupTimingConfig(IAutosarObjectBase parent) :
            base(parent)
        {
        }
        // _________________________________________________________________________
        /// <summary>
        /// Constructor allows specification of the short name.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        // _________________________________________________________________________
        public SomeipSdClientEventGroupTimingConfig(string shortName) :
            base(shortName)
        {
        }

        // *****************************************************************************
        // *****************************************************************************
        // *****************************************************************************
        /// <summary>
        /// Factory method to create child object corresponding to
        /// SomeipSdClientEventGroupTimingConfig.VariationPoint with name
        /// 'VariationPoint'. This object will be automatically added to the
        /// SomeipSdClientEventGroupTimingConfig.VariationPoint.
        /// </summary>
        /// 
        /// <p class="description">
        /// This is the actual specification of the variant of one object
        /// specified by a traceable variation point.<br>Tags:atp.recommendedPackage=VariationPoints
        /// </p>
        /// <p>
        /// Multiplicity: 0..1
        /// </p>
        ///
        /// <returns>
        /// New created child object corresponding to
        /// SomeipSdClientEventGroupTimingConfig.VariationPoint.
        /// </returns>
        /// <c>IVariationPoint</c>
        /// <c>IVariationPoint</c>
        public IVariationPoint CreateVariationPoint()
        {
            // The setter re-parents the new object. An existing VariationPoint is replaced, not
            // added to.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Factory method to create child object corresponding to
        /// SomeipSdClientEventGroupTimingConfig.RequestResponseDelay with name
        /// 'RequestResponseDelay'. This object will be automatically added to the
        /// SomeipSdClientEventGroupTimingConfig.RequestResponseDelay.
        /// </summary>
        ///
        /// <p class="description">
        /// Delay of the request messages (Subscribe or StopSubscribe) after
        /// stack or ECU start-up or after connection link recovery.
        /// </p>
        /// <p>
        /// Multiplicity: 0..1
        /// </p>
        ///
        /// <returns>
        /// New created child object corresponding to
        /// SomeipSdClientEventGroupTimingConfig.RequestResponseDelay.
        /// </returns>
        /// <c>IRequestResponseDelay</c>
        /// <c>IRequestResponseDelay</c>
        public IRequestResponseDelay CreateRequestResponseDelay()
        {
            // Calling this replaces any previous RequestResponseDelay, and the old instance is
            // dropped without being marked deleted.
            this.RequestResponseDelay = V4xxMain.Factory.CreateRequestResponseDelay();
            return this.RequestResponseDelay;
        }

        // *****************************************************************************
        #region Visitor Pattern Methods

        // _________________________________________________________________
        /// <summary>
        /// Accepts the specified visitor and passes matching visits to it.
        /// </summary>
        /// <param name="visitor">Visitor instance.</param>
        /// <param name="role">
        /// The role with which the object is accessed by the
        /// ancestor.
        /// </param>
        /// <remarks>
        /// This method checks the level of current containment depth and
        /// only continues if the depth is smaller than the maximum
        /// containment depth specified by the user. It then calls the
        /// visitor's Visit method for this first this object. Then it
        /// iterates over all children in the following order and asks the
        /// visitor to visit them recursively (in a depth-first fashion).
        /// The order of iteration is:
        ///   - ShortNameFragments
        ///   - LongName
        ///   - Desc
        ///   - AdminData
        ///   - Introduction
        ///   - Annotations
        ///   - VariationPoint
        ///   - RequestResponseDelay
        /// </remarks>
        // _________________________________________________________________
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // exit if the element has been deleted
            if(IsDeleted)
            {
                // A deleted element and its whole subtree are skipped, and the visitor is not
                // called even for this node.
                return;
            }
        
            // let the visitor visit this class
            visitor.Visit(this, role);
        
            // continue only if we are below the containment level
            visitor.CurrentLevel++;
            // This element is visited before the depth check, so a MaxLevel of 0 still visits it
            // but none of its children. The increment and the decrement must stay paired, or
            // sibling traversals will see the wrong depth.
            if(visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // visit the children of this element
                if(ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                if(LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
                if(Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
                if(AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
                if(Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
                if(Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
                if(VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
                // The three primitive properties are not visited; only object-valued children are.
                if(RequestResponseDelay != null)
                {
                    RequestResponseDelay.AcceptVisitor(visitor, "RequestResponseDelay");
                }
            }
            // The decrement runs on both paths so the caller's depth is restored after this
            // subtree.
            visitor.CurrentLevel--;
        }
        #endregion // Visitor Pattern Methods

        #region Type Descriptor

        // _________________________________________________________________________
        /// <summary>
        /// Implements type descriptor for class SomeipSdClientEventGroupTimingConfig.
        /// </summary>
        /// <remarks>
        /// The information in this object is part of the meta-meta-model.
        /// </remarks>
        // _________________________________________________________________________
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipSdClientEventGroupTimingConfig));
                    _typeDescriptor.XsdName = "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG";
                    _typeDescriptor.QualifiedName = "SomeipSdClientEventGroupTimingConfig";
                    _typeDescriptor.Description = "This meta-class is used to specify configuration related to service discovery in the context of an event group on SOME/IP.";
                    _typeDescriptor.RecommendedPackage = "SomeipSdTimingConfigs";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces are listed from most specific to most general. Keep that
                    // order if generic code walks this list to resolve members.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are shared from the interface helpers, not copied. Each
                    // key must match a name the helper registers, or the indexer lookup fails on
                    // first access.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor.PropertyDescriptors["RequestResponseDelay"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor.PropertyDescriptors["SubscribeEventgroupRetryDelay"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor.PropertyDescriptors["SubscribeEventgroupRetryMax"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor.PropertyDescriptors["TimeToLive"]);
                }
                return _typeDescriptor;
            }
        }

        // _________________________________________________________________________
        /// <summary>
        /// Returns the type descriptor object corresponding to this object's type.
        /// </summary>
        // _________________________________________________________________________
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion // Type Descriptor

        #region Reflection Helpers

        // _________________________________________________________________________
        /// <summary>
        /// Gets value of a given attribute or element.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="found">
        /// Indication whether the property has been found or not.
        /// </param>
        /// <returns>Value of the requested property.</returns>
        // _________________________________________________________________________
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // forward to superclass if found
            object value = base.GetPropertyValue(propertyName, ref found);
            // Base-class properties take precedence. A property name defined both here and in the
            // base always resolves to the base one.
            if(found)
            {
                return value;
            }

            #region GetPropertyValue
            if(propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else
            if(propertyName == "RequestResponseDelay")
            {
                found = true;
                return this.RequestResponseDelay;
            }
            else
            if(propertyName == "SubscribeEventgroupRetryDelay")
            {
                found = true;
                // Returns null instead of calling the getter, which would throw when the value is
                // unset. Generic callers therefore see "absent" as null.
                if(HasSubscribeEventgroupRetryDelay)
                {
                    return SubscribeEventgroupRetryDelay;
                }
                return null;
            }
            else
            if(propertyName == "SubscribeEventgroupRetryMax")
            {
                found = true;
                return SubscribeEventgroupRetryMax;
            }
            else
            if(propertyName == "TimeToLive")
            {
                found = true;
                return TimeToLive;
            }
            #endregion // GetPropertyValue

            // found is reset explicitly because the base call may have left it false or in any
            // other state.
            found = false;
            return null;
        }

        // _________________________________________________________________________
        /// <summary>
        /// Sets value of a given attribute or element.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="value">Value to set.</param>
        /// <returns>
        /// Indication if the value could be set successfully.
        /// </returns>
        // _________________________________________________________________________
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // forward to superclass if such a property exists
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            #region SetPropertyValue
            if(propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the 'as' cast and silently clears
                // the child, yet true is still returned.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            else
            if(propertyName == "RequestResponseDelay")
            {
                this.RequestResponseDelay = value as IRequestResponseDelay;
                return true;
            }
            else
            if(propertyName == "SubscribeEventgroupRetryDelay")
            {
                // Null is the generic way to mark the optional double as unset. It keeps the
                // symmetry with GetPropertyValue returning null.
                if(value == null)
                {
                    HasSubscribeEventgroupRetryDelay = false;
                    return true;
                }
                // The cast is an unboxing conversion, so a boxed int or float throws
                // InvalidCastException. Only a boxed double is accepted.
                SubscribeEventgroupRetryDelay = (double)value;
                return true;
            }
            else
            if(propertyName == "SubscribeEventgroupRetryMax")
            {
                // A non-string value becomes null and clears the property, and the validator also
                // sees null.
                SubscribeEventgroupRetryMax = value as string;
                return true;
            }
            else
            if(propertyName == "TimeToLive")
            {
                TimeToLive = value as string;
                return true;
            }
            #endregion // SetPropertyValue

            return false;
        }
        #endregion

        #region Referential integrity

        // _________________________________________________________________________
        /// <summary>
        /// Deletes a direct child from this object.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to be deleted.
        /// </param>
        // _________________________________________________________________________
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // clear the parent reference of the child
            if(objectToBeDeleted != null)
            {
                // The child first clears its own subtree; a null argument appears to mean "detach
                // everything below". It is then flagged deleted so later visitors skip it, even if
                // it is not found below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if(objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if(objectToBeDeleted != null) return;
            }
            if(objectToBeDeleted == null || RequestResponseDelay == objectToBeDeleted)
            {
                RequestResponseDelay = null;
                return;
            }
            else
            {
                // The object passed in has already been marked deleted before this throw, so a
                // wrong argument leaves it flagged as deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion // Referential integrity

        #region XML Serialization

        // _________________________________________________________________________
        /// <summary>
        /// Write all child elements of class SomeipSdClientEventGroupTimingConfig as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance.</param>
        // _________________________________________________________________________
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first. Child order must match the sequence
            // ReadElementsFromXml expects, because the reader accepts each element only at its
            // position.
            base.WriteElementsAsXml(xmlWriter);
            if(VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(RequestResponseDelay != null)
            {
                xmlWriter.WriteStartElement("REQUEST-RESPONSE-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RequestResponseDelay).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(HasSubscribeEventgroupRetryDelay)
            {
                xmlWriter.WriteStartElement("SUBSCRIBE-EVENTGROUP-RETRY-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                // The double is written through the shared helper so the text format stays
                // consistent with the other files. ReadContentAsDouble must be able to parse it
                // back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SubscribeEventgroupRetryDelay));
                xmlWriter.WriteEndElement();
            }
            // The backing fields are tested, not HasX flags; a null string means "omit the
            // element". An empty string is still written, as an empty element.
            if(_subscribeEventgroupRetryMax != null)
            {
                xmlWriter.WriteStartElement("SUBSCRIBE-EVENTGROUP-RETRY-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(SubscribeEventgroupRetryMax);
                xmlWriter.WriteEndElement();
            }
            if(_timeToLive != null)
            {
                xmlWriter.WriteStartElement("TIME-TO-LIVE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(TimeToLive);
                xmlWriter.WriteEndElement();
            }
        }
        // _________________________________________________________________________
        /// <summary>
        /// Read all child elements of class SomeipSdClientEventGroupTimingConfig from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance.</param>
        // _________________________________________________________________________
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading is strictly sequential: each block consumes its element only if the reader
            // is positioned on it. An out-of-order element is left for the caller to handle.
            base.ReadElementsFromXml(xmlReader);
            #region Element
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment is
                // redundant but harmless.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // This advances past the end tag or the empty element of the child so the next
                // check sees the following sibling.
                xmlReader.Read();
            }
            #endregion // Element
            #region Element
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-RESPONSE-DELAY")
            {
                RequestResponseDelay = CreateRequestResponseDelay();
                ((IXmlFormat)RequestResponseDelay).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion // Element
            #region PrimitiveObject
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUBSCRIBE-EVENTGROUP-RETRY-DELAY")
            {
                // An empty element leaves the value unset, and HasSubscribeEventgroupRetryDelay
                // stays false.
                if(!xmlReader.IsEmptyElement)
                {
                    // Move onto the text node before reading content. CheckTextNode reports a
                    // non-text node against this element.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUBSCRIBE-EVENTGROUP-RETRY-DELAY");
                    // ReadContentAsDouble throws on non-numeric text instead of reporting it
                    // through the validator.
                    SubscribeEventgroupRetryDelay = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUBSCRIBE-EVENTGROUP-RETRY-MAX")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SUBSCRIBE-EVENTGROUP-RETRY-MAX");
                    // The value goes through the setter, so malformed numbers are reported but
                    // still kept.
                    SubscribeEventgroupRetryMax = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-TO-LIVE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-TO-LIVE");
                    TimeToLive = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            #endregion // PrimitiveObject
        }
        #endregion // XML Serialization
    }
}
