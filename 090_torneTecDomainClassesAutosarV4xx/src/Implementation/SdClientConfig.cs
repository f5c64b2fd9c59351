using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para>Client configuration for Service-Discovery. [LifeCycleStatus = OBSOLETE.]</para>
    /// </summary>
    public class SdClientConfig : AutosarObject, ISdClientConfig
    {
        #region member variables

        //! Member variable that holds the value of the XML element 'CAPABILITY-RECORDS'
        private ITagWithOptionalValueCollection _capabilityRecords;
        //! Member variable that holds the value of the XML element 'CLIENT-SERVICE-MAJOR-VERSION'
        private string _clientServiceMajorVersion;
        //! Member variable that holds the value of the XML element 'CLIENT-SERVICE-MINOR-VERSION'
        private string _clientServiceMinorVersion;
        //! Member variable that holds the value of the XML element 'INITIAL-FIND-BEHAVIOR'
        private IInitialSdDelayConfig _initialFindBehavior;
        //! Member variable that holds the value of the XML element 'REQUEST-RESPONSE-DELAY'
        private IRequestResponseDelay _requestResponseDelay;
        //! Member variable that holds the value of the XML element 'TTL'
        private string _ttl;
        //! Member variable that holds the type descriptor of this class
        private static ITypeDescriptor _typeDescriptor;
        #endregion


        #region constructors

        /// <summary>
        /// <para>Creates an instance of type <see cref="SdClientConfig"/>.</para>
        /// </summary>
        public SdClientConfig()
        {

        }

        /// <summary>
        /// <para>Creates an instance of type <see cref="SdClientConfig"/>.</para>
        /// </summary>
        /// <param name="parent">The parent object of this object.</param>
        public SdClientConfig(IAutosarObjectBase parent) : base(parent)
        {
        }


        #endregion




        /// <summary>
        /// <para>Holds all aggregated instances of type <see cref="ITagWithOptionalValue"/>.</para>
        /// </summary>
        public ITagWithOptionalValueCollection CapabilityRecords
        {
            // The collection is created lazily on first access with this object as parent, so this
            // getter never returns null and readers may rely on that.
            get
            {
                if (_capabilityRecords == null)
                {
                    _capabilityRecords = new TagWithOptionalValueCollection(this);
                }
                return _capabilityRecords;
            }
        }


        /// <summary>
        /// <para>Value of the Autosar attribute CLIENT-SERVICE-MAJOR-VERSION.</para>
        /// <para>Corresponding XML element: CLIENT-SERVICE-MAJOR-VERSION.</para>
        /// </summary>
        public string ClientServiceMajorVersion
        {
            get { return _clientServiceMajorVersion; }
            set 
            {
                // A value that fails the positive-integer check is reported to the validator but
                // still stored, so invalid input from XML or callers is kept and round-trips
                // unchanged.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                  // The message path comes from the nearest referrable ancestor; without one it
                  // is just "/.../".
                  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ClientServiceMajorVersion",value,null) );
                }
                _clientServiceMajorVersion = value; 
            }
        }


        /// <summary>
        /// <para>Value of the Autosar attribute CLIENT-SERVICE-MINOR-VERSION.</para>
        /// <para>Corresponding XML element: CLIENT-SERVICE-MINOR-VERSION.</para>
        /// </summary>
        public string ClientServiceMinorVersion
        {
            get { return _clientServiceMinorVersion; }
            set 
            {
                // Same rule as the major version: an invalid value is reported, then stored
                // anyway.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ClientServiceMinorVersion",value,null) );
                }
                _clientServiceMinorVersion = value; 
            }
        }


        /// <summary>
        /// <para>Value of the Autosar attribute INITIAL-FIND-BEHAVIOR.</para>
        /// <para>Corresponding XML element: INITIAL-FIND-BEHAVIOR.</para>
        /// </summary>
        public IInitialSdDelayConfig InitialFindBehavior
        {
            get { return _initialFindBehavior; }
            set 
            {
                // The field is set before the parent link, and a null value simply clears the
                // child without touching the old child's parent.
                _initialFindBehavior = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }


        /// <summary>
        /// <para>Value of the Autosar attribute REQUEST-RESPONSE-DELAY.</para>
        /// <para>Corresponding XML element: REQUEST-RESPONSE-DELAY.</para>
        /// </summary>
        public IRequestResponseDelay RequestResponseDelay
        {
            get { return _requestResponseDelay; }
            set 
            {
                // Same ownership rule as InitialFindBehavior: assigning takes the new value as a
                // child; null only clears the field.
                _requestResponseDelay = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }


        /// <summary>
        /// <para>Value of the Autosar attribute TTL.</para>
        /// <para>Corresponding XML element: TTL.</para>
        /// </summary>
        public string Ttl
        {
            get { return _ttl; }
            set 
            {
                // Same rule as the version properties: an invalid TTL is reported and then stored
                // anyway.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                  FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Ttl",value,null) );
                }
                _ttl = value; 
            }
        }





        /// <summary>
        /// The syntax sugar for <see cref="IAutosarObject.GetElement(string)"/>.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the capability records are searched by short name; the single-valued
                // children are not consulted.
                return CapabilityRecords[shortName];
            }
        }


        /// <summary>
        /// <para>Creates a new element of type <see cref="IInitialSdDelayConfig"/> as value of the property InitialFindBehavior.</para>
        /// </summary>
        /// <returns>The newly created <see cref="IInitialSdDelayConfig"/> object.</returns>
        public IInitialSdDelayConfig CreateInitialFindBehavior()
        {
          // Any existing value is replaced, and going through the property setter makes this
          // object the new value's parent.
          InitialFindBehavior = V4xxMain.Factory.CreateInitialSdDelayConfig();
          return InitialFindBehavior;
        }

        /// <summary>
        /// <para>Creates a new element of type <see cref="IRequestResponseDelay"/> as value of the property RequestResponseDelay.</para>
        /// </summary>
        /// <returns>The newly created <see cref="IRequestResponseDelay"/> object.</returns>
        public IRequestResponseDelay CreateRequestResponseDelay()
        {
          RequestResponseDelay = V4xxMain.Factory.CreateRequestResponseDelay();
          return RequestResponseDelay;
        }



        #region visitor

        /// <summary>
        /// <para>Visitor implementation for VisitableVisitor.</para>
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        /// <param name="role">An optional string that describes the role in which this object is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped by visitors.
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // The level is raised before visiting children so MaxLevel limits depth; it must be
            // lowered again at the end to keep siblings at the right level.
            visitor.CurrentLevel++;
 
            if (visitor.CurrentLevel <= visitor.MaxLevel && CapabilityRecords.Count > 0)
            {
                CapabilityRecords.AcceptVisitor(visitor, "CapabilityRecords"); 
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && InitialFindBehavior != null)
            {
                 InitialFindBehavior.AcceptVisitor(visitor, "InitialFindBehavior");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && RequestResponseDelay != null)
            {
                 RequestResponseDelay.AcceptVisitor(visitor, "RequestResponseDelay");
            }

            visitor.CurrentLevel--;
        }
        #endregion


        #region Type Descriptor

        /// <summary>
        /// <para>Gets the type descriptor of this class.</para>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               // Built once on first access and cached in a static field; the check is not
               // synchronized, so concurrent first calls may each build a descriptor.
               if (_typeDescriptor == null)
               {
                 _typeDescriptor = new TypeDescriptor(typeof (SdClientConfig));
                 _typeDescriptor.XsdName = "SD-CLIENT-CONFIG";
                 _typeDescriptor.QualifiedName = "SdClientConfig";
                 _typeDescriptor.Description ="Client configuration for Service-Discovery. [LifeCycleStatus = OBSOLETE!!!]";
                 _typeDescriptor.RecommendedPackage = "SdConfigs";
                 _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                 _typeDescriptor.LifeCycleStatus = "obsolete";
                 _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdClientConfigHelper.TypeDescriptor);
                 _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                 // The property descriptors are shared with the interface descriptor, so names
                 // used here must match the interface descriptor's keys exactly.
                 _typeDescriptor.PropertyDescriptors.Add(ISdClientConfigHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
                 _typeDescriptor.PropertyDescriptors.Add(ISdClientConfigHelper.TypeDescriptor.PropertyDescriptors["ClientServiceMajorVersion"]);
                 _typeDescriptor.PropertyDescriptors.Add(ISdClientConfigHelper.TypeDescriptor.PropertyDescriptors["ClientServiceMinorVersion"]);
                 _typeDescriptor.PropertyDescriptors.Add(ISdClientConfigHelper.TypeDescriptor.PropertyDescriptors["InitialFindBehavior"]);
                 _typeDescriptor.PropertyDescriptors.Add(ISdClientConfigHelper.TypeDescriptor.PropertyDescriptors["RequestResponseDelay"]);
                 _typeDescriptor.PropertyDescriptors.Add(ISdClientConfigHelper.TypeDescriptor.PropertyDescriptors["Ttl"]);
               }
               return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor associated with this <see cref="IAutosarObject"/> instance.
        /// </summary>
        /// <returns>Type descriptor for this object.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">If the specified property name exists for this object the value will be true otherwise false.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Properties known to the base class take precedence over the ones below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
                return result;

          if (propertyName == "CapabilityRecords")
          {
            found = true;
            return CapabilityRecords;
          }

          if (propertyName == "ClientServiceMajorVersion")
          {
            found = true;
            return ClientServiceMajorVersion;
          }

          if (propertyName == "ClientServiceMinorVersion")
          {
            found = true;
            return ClientServiceMinorVersion;
          }

          if (propertyName == "InitialFindBehavior")
          {
            found = true;
            return InitialFindBehavior;
          }

          if (propertyName == "RequestResponseDelay")
          {
            found = true;
            return RequestResponseDelay;
          }

          if (propertyName == "Ttl")
          {
            found = true;
            return Ttl;
          }

           // Unknown names report found as false and return null, so callers must check found to
           // tell this from a null property value.
           found = false;
           return null;
        }

        /// <summary>
        /// Sets the specified property to the given value.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to set.</param>
        /// <returns> If the specified property name exists for this object and could be set to 'value' returns true otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value) == true)
	                  return true;

            // The collection is cleared before the new items are added; a value that is not an
            // enumerable of ITagWithOptionalValue makes the loop throw after the clear, leaving
            // the collection empty.
            if (propertyName == "CapabilityRecords")
            {
                CapabilityRecords.Clear();
                foreach (ITagWithOptionalValue item in (value as IEnumerable<ITagWithOptionalValue>))
                    CapabilityRecords.Add(item);
                return true;
            }
 
             
            if (propertyName == "ClientServiceMajorVersion")
            {
                // A value of another type becomes null through the cast and clears the property
                // while still reporting success.
                ClientServiceMajorVersion = value as string;
                return true;
            }
 
             
            if (propertyName == "ClientServiceMinorVersion")
            {
                ClientServiceMinorVersion = value as string;
                return true;
            }
 
             
            if (propertyName == "InitialFindBehavior")
            {
                InitialFindBehavior = value as IInitialSdDelayConfig;
                return true;
            }
 
             
            if (propertyName == "RequestResponseDelay")
            {
                RequestResponseDelay = value as IRequestResponseDelay;
                return true;
            }
 
             
            if (propertyName == "Ttl")
            {
                Ttl = value as string;
                return true;
            }
 
             return false;
        }
        
        /// <summary>
        /// Deletes a child from this <see cref="IAutosarObject"/>.
        /// </summary> 
        /// <param name ="objectToBeDeleted"> The <see cref ="IAutosarObject" /> that should be deleted from this <see cref ="IAutosarObject" />.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are deleted first and the child is marked deleted before it
            // is detached, so visitors skip it from now on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: the capability records collection handles null
            // and the method returns there.
            if (objectToBeDeleted == null || CapabilityRecords.Contains(objectToBeDeleted as ITagWithOptionalValue))
            {
                CapabilityRecords.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || InitialFindBehavior == objectToBeDeleted)
            {
                InitialFindBehavior = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || RequestResponseDelay == objectToBeDeleted)
            {
                RequestResponseDelay = null;
                return;
            }

          // An object that is not a child of this one is still marked deleted above before this
          // exception is raised.
          throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion


        #region xml serialization

        /// <summary>
        /// Serializes the object to an XML fragment.
        /// </summary>  
        /// <param name="xmlWriter">The <see cref="XmlWriter"/> that holds the state of the XML serialization</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

                #region CAPABILITY-RECORDS

                // An empty collection writes no wrapper element at all, so reading back yields the
                // same empty collection.
                if (CapabilityRecords.Count > 0)
                {
                    xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
                    foreach (TagWithOptionalValue child in CapabilityRecords)
                    {
                        xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                        child.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                #endregion

                #region CLIENT-SERVICE-MAJOR-VERSION

                // The fields are tested rather than the getters; null means the element is absent,
                // while an empty string still writes an empty element.
                if (_clientServiceMajorVersion != null)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVICE-MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(ClientServiceMajorVersion);
                    xmlWriter.WriteEndElement();
                }

                #endregion

                #region CLIENT-SERVICE-MINOR-VERSION

                if (_clientServiceMinorVersion != null)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVICE-MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(ClientServiceMinorVersion);
                    xmlWriter.WriteEndElement();
                }

                #endregion

                #region INITIAL-FIND-BEHAVIOR

                if (InitialFindBehavior != null)
                {
                    xmlWriter.WriteStartElement("INITIAL-FIND-BEHAVIOR", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitialFindBehavior).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                #endregion

                #region REQUEST-RESPONSE-DELAY

                if (RequestResponseDelay != null)
                {
                    xmlWriter.WriteStartElement("REQUEST-RESPONSE-DELAY", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)RequestResponseDelay).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                #endregion

                #region TTL

                if (_ttl != null)
                {
                    xmlWriter.WriteStartElement("TTL", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(Ttl);
                    xmlWriter.WriteEndElement();
                }

                #endregion
        }

        /// <summary>
        /// Deserializes the object from the current node of the XML.
        /// </summary>  
        /// <param name="xmlReader">The <see cref="XmlReader"/> from which object is read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each section below reads its element only if it is the current node, so child
            // elements must appear in this fixed order; an out-of-order element is not read by
            // this method.
            base.ReadElementsFromXml(xmlReader);

                #region CAPABILITY-RECORDS

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CAPABILITY-RECORDS")
                {
                // An empty element such as <CAPABILITY-RECORDS/> has no end tag to search for, so
                // only the final Read is needed to move past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE")
                        {
                            ((IXmlFormat)CapabilityRecords.AddNew()).ReadFromXml(xmlReader);
                            // Moves past the end of the just-read child; the child's reader is
                            // expected to stop on its own end tag.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "CAPABILITY-RECORDS")
                            break;
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
                    };
                }
                // Steps past either the closing tag or the empty element so the next section
                // starts on a fresh node.
                xmlReader.Read();
                }

                #endregion

                #region CLIENT-SERVICE-MAJOR-VERSION

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVICE-MAJOR-VERSION")
                {
                // An empty element leaves the property unchanged rather than setting it to an
                // empty string.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLIENT-SERVICE-MAJOR-VERSION");
                    // Goes through the property setter, so invalid text from the file is reported
                    // to the validator but still kept.
                    ClientServiceMajorVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                }

                #endregion

                #region CLIENT-SERVICE-MINOR-VERSION

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVICE-MINOR-VERSION")
                {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLIENT-SERVICE-MINOR-VERSION");
                    ClientServiceMinorVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                }

                #endregion

                #region INITIAL-FIND-BEHAVIOR

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INITIAL-FIND-BEHAVIOR")
                {
                // The create method already assigns the property; the extra assignment here is
                // redundant but harmless.
                InitialFindBehavior = CreateInitialFindBehavior();
                    ((IXmlFormat)InitialFindBehavior).ReadFromXml(xmlReader);
                xmlReader.Read();
                }

                #endregion

                #region REQUEST-RESPONSE-DELAY

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUEST-RESPONSE-DELAY")
                {
                RequestResponseDelay = CreateRequestResponseDelay();
                    ((IXmlFormat)RequestResponseDelay).ReadFromXml(xmlReader);
                xmlReader.Read();
                }

                #endregion

                #region TTL

                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TTL")
                {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TTL");
                    Ttl = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                }

                #endregion

        }

        #endregion


    }

}
