/*
 * Models one machine's Log and Trace configuration as a node in an AUTOSAR object tree. It holds a
 * DLT ECU reference, collections of log sink and time base resource references, and a session ID
 * support flag kept as text. The getters create the reference holders on first read, so they are
 * never null afterwards, and the code decides presence by target path or count rather than by
 * null. The same members are reached through typed properties, by name through GetPropertyValue
 * and SetPropertyValue, through a visitor walk, through ARXML reading and writing, and through the
 * type descriptor, so a member added to one of these paths is not seen by the others. Reading
 * expects the child elements in the fixed order that writing produces, after the base class has
 * handled the inherited elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class defines the attributes for the Log&amp;Trace configuration on a specific machine.
    /// </summary>
    public class LogAndTraceInstantiation : AutosarIdentifiableObject, ILogAndTraceInstantiation
    {
        /// <summary>Default constructor.</summary>
        public LogAndTraceInstantiation()
        {
        }

        /// <summary>
        /// Constructor with explicit parent.
        /// </summary>
        /// <param name="parent">The reference to the parent.</param>
        public LogAndTraceInstantiation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor with explicit identifier.
        /// </summary>
        /// <param name="shortName">The value to be used as shortName.</param>
        public LogAndTraceInstantiation(string shortName)
            : base(shortName)
        {
        }

        #region Implementation of ILogAndTraceInstantiation

        /// <summary>The association to the &lt;DLT-ECU&gt;.</summary>
        public IDltEcuObjectRef DltEcuRef
        {
            get
            {
                // The ref is created on first read with this object as owner, so callers never see
                // null; an unset reference is recognised by a null or empty TargetPath, as
                // WriteElementsAsXml does.
                if (_dltEcuRef == null)
                {
                    _dltEcuRef = new DltEcuObjectRef(this);
                }

                return _dltEcuRef;
            }
        }
        
        /// <summary>The association to the &lt;LOG-SINK&gt;.</summary>
        public IDltLogSinkObjectRefCollection LogSinkRefs
        {
            get
            {
                // Same lazy creation as DltEcuRef, so even reading Count from AcceptVisitor or
                // WriteElementsAsXml allocates an empty collection owned by this object.
                if (_logSinkRefs == null)
                {
                    _logSinkRefs = new DltLogSinkObjectRefCollection(this);
                }

                return _logSinkRefs;
            }
        }


        /// <summary>Shall session ID be supported?
        /// xml.name: SESSION-ID-SUPPORT, xsd.maxOccurs: 1, xsd.minOccurs: 0.</summary>
        public string SessionIdSupport
        {
            get
            {
                return _sessionIdSupport;
            }

            set
            {
                // A value failing the boolean facets is only reported to the validator and is
                // still stored on the next line, so such text is kept and later written back to
                // ARXML as it is.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SessionIdSupport", value, null));
                }

                _sessionIdSupport = value;
            }
        }

        /// <summary>The optional association to the &lt;TIME-BASE-RESOURCE&gt;, which is used updating the time stamp of log messages sent to a log sink of configuration type LOG_SINK_CAPTURE.
        /// xml.name: TIME-BASE-RESOURCE-REFS.</summary>
        public ITimeBaseResourceObjectRefCollection TimeBaseResourceRefs
        {
            get
            {
                // Lazily created like LogSinkRefs, with this object as owner.
                if (_timeBaseResourceRefs == null)
                {
                    _timeBaseResourceRefs = new TimeBaseResourceObjectRefCollection(this);
                }

                return _timeBaseResourceRefs;
            }
        }

        #endregion

        #region Public members

        /// <summary>Gets an IAutosarReferrableObject by its shortName.</summary>
        /// <returns>An object with a matching shortName or null if no matching object found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches only Desc, AdminData, Introduction and Annotations, in that order, and
                // returns the first non-null hit; a name found in two of them resolves to the
                // earlier one, and the reference properties and ShortNameFragments are not
                // searched.
                IAutosarReferrableObject referrableObject;
                if (Desc != null)
                {
                    referrableObject = ((IAutosarObject)Desc)[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                
                if (AdminData != null)
                {
                    referrableObject = ((IAutosarObject)AdminData)[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                
                if (Introduction != null)
                {
                    referrableObject = ((IAutosarObject)Introduction)[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                
                referrableObject =  Annotations[shortName];
                if (referrableObject != null)
                {
                    return referrableObject;
                }
                return null;
            }
        }

        /// <summary>Accepts a visitor on the DomainClassTree and gives it the chance to visit the child objects.</summary>
        /// <param name="visitor">The visitor which visits all contained objects.</param>
        /// <param name="role">The relationship to the parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // DeleteChild sets IsDeleted, so a removed node and everything below it is left out of
            // the walk.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised for the children and lowered at the end, so MaxLevel limits
            // depth: starting at CurrentLevel 0 with MaxLevel 0, only this node is visited; with
            // MaxLevel 1, its direct children are also visited but not theirs.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            
            // The getter creates the ref on demand, so this test always passes and the DLT ECU ref
            // is visited even when no target is set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DltEcuRef != null)
            {
                DltEcuRef.AcceptVisitor(visitor, "DltEcuRef");
            }
            // Empty collections are skipped, but the Count call itself creates the collection on
            // first use.
            if (visitor.CurrentLevel <= visitor.MaxLevel && LogSinkRefs.Count > 0)
            {
                LogSinkRefs.AcceptVisitor(visitor, "LogSinkRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && TimeBaseResourceRefs.Count > 0)
            {
                TimeBaseResourceRefs.AcceptVisitor(visitor, "TimeBaseResourceRefs");
            }
            
            // Lowering the level again lets the parent's later siblings be visited at the parent's
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region Type meta info

        /// <summary>The ITypeDescriptor contains a description of the type implementing the class.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in the static field that
                // all instances share.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(LogAndTraceInstantiation));
                    _typeDescriptor.XsdName = "LOG-AND-TRACE-INSTANTIATION";
                    _typeDescriptor.QualifiedName = "LogAndTraceInstantiation";
                    _typeDescriptor.Description = "This meta-class defines the attributes for the Log&amp;Trace configuration on a specific machine.";
                    
                    // Base types.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Properties.
                    // Redefined properties.
                    _typeDescriptor.PropertyDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor.PropertyDescriptors["DltEcuRef"]);
                    // As with the DltEcuRef entry above, each descriptor is looked up by name in
                    // the interface helper's descriptor, so these four keys must match the names
                    // used there and in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor.PropertyDescriptors["LogSinkRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor.PropertyDescriptors["SessionIdSupport"]);
                    _typeDescriptor.PropertyDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor.PropertyDescriptors["TimeBaseResourceRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>Returns the ITypeDescriptor describing the dynamic type.</summary>
        /// <returns>The ITypeDescriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so a caller holding a base-typed reference still gets
            // this class's description.
            return TypeDescriptor;
        }

        /// <summary>Gets the value of the property specified by its name as string.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates if a property was found.</param>
        /// <returns>The value of the property. Type may vary - consult property type.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows never reaches the checks below;
            // names are compared with case-sensitive ordinal equality, so "dltEcuRef" matches
            // nothing.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            // Reading through the getters creates the lazily held refs, so the returned objects
            // are never null.
            if (propertyName == "DltEcuRef")
            {
                found = true;
                return DltEcuRef;
            }
            else if (propertyName == "LogSinkRefs")
            {
                found = true;
                return LogSinkRefs;
            }
            else if (propertyName == "SessionIdSupport")
            {
                found = true;
                return SessionIdSupport;
            }
            else if (propertyName == "TimeBaseResourceRefs")
            {
                found = true;
                return TimeBaseResourceRefs;
            }

            // Unknown names return null with found false; a known but unset SessionIdSupport also
            // returns null, so only found tells the two cases apart.
            found = false;
            return null;
        }

        /// <summary>Sets the value of the property specified by its name.</summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The property value. Type may vary - consult property type.</param>
        /// <returns>True if the property is set, otherwise false.</returns>
        /// <exception cref="AutosarArgumentOutOfRangeException">If propertyName refers to a read-only property.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are set first, and a name handled there is not looked at again
            // below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "DltEcuRef")
            {
                // The DltEcuRef holder cannot be replaced by name; throwing instead of returning
                // false lets callers tell a read-only name from an unknown one.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'LogAndTraceInstantiation.DltEcuRef' is readonly.");
            }
            else if (propertyName == "LogSinkRefs")
            {
                // A collection is replaced as a whole: it is cleared, then each item of value is
                // added in enumeration order; a sequence of two refs leaves exactly those two, and
                // an empty sequence empties it.
                LogSinkRefs.Clear();
                IEnumerator<IDltLogSinkObjectRef> enumerator = (value as IEnumerable<IDltLogSinkObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IDltLogSinkObjectRef item = enumerator.Current;
                    LogSinkRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "SessionIdSupport")
            {
                // A value that is not a string is passed on as null; assigning through the
                // property runs the same facet check as a direct set.
                SessionIdSupport = value as string;
                return true;
            }
            else if (propertyName == "TimeBaseResourceRefs")
            {
                TimeBaseResourceRefs.Clear();
                IEnumerator<ITimeBaseResourceObjectRef> enumerator = (value as IEnumerable<ITimeBaseResourceObjectRef>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ITimeBaseResourceObjectRef item = enumerator.Current;
                    TimeBaseResourceRefs.Add(item);
                }
                return true;
            }

            // False means neither the base class nor this class knows the name.
            return false;
        }

        /// <summary>Deletes a child DomainClassObject of this instance.</summary>
        /// <param name="objectToBeDeleted">The DomainClassObject to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">If objectToBeDeleted is not a child of this instance.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children (null argument, handled as below) and is
            // flagged deleted before it is looked up here; the flag is what makes AcceptVisitor
            // skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                // Single-valued children are matched with == against the property and detached by
                // setting it to null.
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
            if (objectToBeDeleted == null || this.LogSinkRefs.Contains(objectToBeDeleted as IDltLogSinkObjectRef))
            {
                // Collection members are removed through the collection's own DeleteChild, which
                // receives null when every child is deleted.
                this.LogSinkRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.TimeBaseResourceRefs.Contains(objectToBeDeleted as ITimeBaseResourceObjectRef))
            {
                this.TimeBaseResourceRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                // For a null argument this is the last branch taken, so the method ends without
                // reaching the throw below.
                this.Annotations.DeleteChild(objectToBeDeleted);
            }

            else
            {
                // DltEcuRef is not matched here, so passing it reaches this throw after it has already been
                // marked deleted.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>Writes all XML child elements of instance for an ARXML file.</summary>
        /// <param name="xmlWriter">The XmlWriter which is used to store the data.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first; then come DLT-ECU-REF,
            // LOG-SINK-REFS, SESSION-ID-SUPPORT and TIME-BASE-RESOURCE-REFS in this fixed order,
            // which ReadElementsFromXml relies on.
            base.WriteElementsAsXml(xmlWriter);
            // Since the getter never returns null, the target path decides presence: a ref with a
            // null or empty TargetPath is left out.
            if (this.DltEcuRef != null && !string.IsNullOrEmpty(this.DltEcuRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DLT-ECU-REF", XmlFormatHelpers.ArNamespaceUrl);
                (this.DltEcuRef as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper; otherwise each item gets its own element
            // inside it, so two refs give one LOG-SINK-REFS holding two LOG-SINK-REF elements.
            if (this.LogSinkRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("LOG-SINK-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IDltLogSinkObjectRef item in this.LogSinkRefs)
                {
                    xmlWriter.WriteStartElement("LOG-SINK-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (item as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Only null leaves the element out; the stored text is written without any further
            // check.
            if (this._sessionIdSupport != null)
            {
                xmlWriter.WriteStartElement("SESSION-ID-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.SessionIdSupport);
                xmlWriter.WriteEndElement();
            }
            if (this.TimeBaseResourceRefs.Count > 0)
            {
                // Written the same way as LOG-SINK-REFS: a wrapper only when at least one ref
                // exists, one child element per ref.
                xmlWriter.WriteStartElement("TIME-BASE-RESOURCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (ITimeBaseResourceObjectRef item in this.TimeBaseResourceRefs)
                {
                    xmlWriter.WriteStartElement("TIME-BASE-RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    (item as IXmlFormat).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads all XML child elements of instance from an ARXML file.</summary>
        /// <param name="xmlReader">The XmlReader which is used to read the data.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // After the base class has read the inherited elements, each block below checks the
            // current node once, in writing order, and an absent element is simply skipped; an
            // element out of order is not read here, so if SESSION-ID-SUPPORT came before
            // LOG-SINK-REFS, the session flag is read and LOG-SINK-REFS is left to the caller.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-ECU-REF")
            {
                (this.DltEcuRef as IXmlFormat).ReadFromXml(xmlReader);
                // Moves the reader past the reference element after the ref has read itself.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOG-SINK-REFS")
            {
                // A self-closing element has no content and no end tag, so only the outer Read
                // below runs, moving past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag onto the first child; each LOG-SINK-REF gets a new
                    // ref from AddNew, which reads itself, and the loop ends only on the matching
                    // end tag, so HandleUnexpectedXmlNode has to advance the reader for any other
                    // node or the loop would not end.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOG-SINK-REF")
                        {
                            (LogSinkRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "LOG-SINK-REFS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOG-SINK-REFS");
                        }
                    }
                }
                // Moves past the end tag, or past the self-closing element when it was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SESSION-ID-SUPPORT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The reader must be on a text node before the content is read;
                    // ReadContentAsString then stops on the end tag, which the Read below passes.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SESSION-ID-SUPPORT");
                    // Assigning through the property means values read from the file get the same
                    // facet report as values set in code.
                    this.SessionIdSupport = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BASE-RESOURCE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Same loop as for LOG-SINK-REFS, creating one time base resource ref per
                    // TIME-BASE-RESOURCE-REF child.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BASE-RESOURCE-REF")
                        {
                            (TimeBaseResourceRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TIME-BASE-RESOURCE-REFS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIME-BASE-RESOURCE-REFS");
                        }
                    }
                }
                // Moves past the end tag, or past the self-closing element when it was empty.
                xmlReader.Read();
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Stays null until the DltEcuRef getter first runs.
        /// </summary>
        private IDltEcuObjectRef _dltEcuRef;
        private IDltLogSinkObjectRefCollection _logSinkRefs;
        /// <summary>
        /// Null means the flag is unset, and WriteElementsAsXml then writes no SESSION-ID-SUPPORT
        /// element.
        /// </summary>
        private string _sessionIdSupport;
        private ITimeBaseResourceObjectRefCollection _timeBaseResourceRefs;

        /// <summary>
        /// Shared cache filled by the TypeDescriptor getter on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
    }
}
