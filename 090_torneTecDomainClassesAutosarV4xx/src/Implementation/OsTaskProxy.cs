/*
 * OsTaskProxy is a model element that holds an optional period, an optional preemptability, a
 * priority kept as text, and an optional variation point child, on top of the identifiable data it
 * inherits. Period and Preemptability each pair a stored value with a Has flag: their getters
 * throw until a value is set, while GetPropertyValue returns null for an unset one. The same
 * properties are reached three ways: typed accessors, name-based GetPropertyValue and
 * SetPropertyValue, and XML reading and writing, where each step defers to the base class before
 * handling its own names. XML elements are written and expected back in one fixed order:
 * VARIATION-POINT, PERIOD, PREEMPTABILITY, PRIORITY. The short-name indexer, visitor traversal and
 * DeleteChild each walk the contained children in a fixed sequence, with VariationPoint always
 * last.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Inherited members such as Desc, AdminData, Introduction, Annotations, LongName and
    /// ShortNameFragments are handled together with this class's own four properties in the
    /// indexer, AcceptVisitor and DeleteChild below.
    /// </summary>
    public class OsTaskProxy : AutosarIdentifiableObject, IOsTaskProxy, IXmlFormat
    {
#region Private fields

        /// <summary>
        /// Owned child; the VariationPoint setter makes this object its ParentElement whenever a
        /// non-null value is assigned.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Meaningful only while _hasPeriod is true; clearing the flag leaves the old number here,
        /// but the getter then refuses to return it.
        /// </summary>
        private double _period;
        private bool _hasPeriod;
        /// <summary>
        /// Meaningful only while _hasPreemptability is true, in the same way as _period.
        /// </summary>
        private OsTaskPreemptabilityEnum _preemptability;
        private bool _hasPreemptability;
        /// <summary>
        /// Null means absent: WriteElementsAsXml skips PRIORITY when this is null, but an empty
        /// string is still written as an empty element.
        /// </summary>
        private string _priority;

        /// <summary>
        /// Built on the first read of TypeDescriptor and returned unchanged on every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

#endregion Private fields

#region Construction

        /// <summary>
        /// Constructor.
        /// Creates an OsTaskProxy instance with a reference to a parent.
        /// </summary>
        /// <param name="parent">Reference to the parent object.</param>
        public OsTaskProxy(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// Creates an OsTaskProxy instance without a reference to a parent.
        /// </summary>
		public OsTaskProxy()
        {
        }

		/// <summary>
		/// Constructor for OsTaskProxy.
		/// </summary>
		/// <param name="shortName">Value for ShortName</param> 
		public OsTaskProxy(string shortName) : base(shortName)
        {
        }

#endregion Construction

#region Public properties


        /// <summary>
        /// Getter for property VariationPoint (meta-class VariationPoint).
        /// Setter for property VariationPoint (meta-class VariationPoint).
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null only clears the field; the ParentElement of the object that was
                // held before is not touched.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Getter for property Period (data type Float64).
        /// Has value: True, if the property has been applied and is not nillable.
        /// Setter for property Period (data type Float64).
        /// </summary>
        public double Period
        {
            get
            {
                // Throws instead of returning 0.0, so callers must test HasPeriod first, as
                // GetPropertyValue and WriteElementsAsXml do.
                if (!HasPeriod)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'OsTaskProxy.Period' failed. A value must be assigned first.");
                }
                return _period;
            }
            set
            {
                _period = value;
                // Any assigned value, including 0.0, marks the period present.
                HasPeriod = true;
            }
        }

        /// <summary>
        /// Getter/Setter for property Period (data type Float64).
        /// </summary>
        public bool HasPeriod
        {
            get
            {
                return _hasPeriod;
            }

            set
            {
                // Setting this to true without assigning Period first exposes whatever _period
                // holds, which is 0.0 on a new instance.
                _hasPeriod = value;
            }
        }

        /// <summary>
        /// Getter for property Preemptability (enumeration type OsTaskPreemptabilityEnum).
        /// Has value: True, if the property has been applied and is not nillable.
        /// Setter for property Preemptability (enumeration type OsTaskPreemptabilityEnum).
        /// </summary>
        public OsTaskPreemptabilityEnum Preemptability
        {
            get
            {
                // Throws instead of returning a default member, so callers must test
                // HasPreemptability first.
                if (!HasPreemptability)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'OsTaskProxy.Preemptability' failed. A value must be assigned first.");
                }
                return _preemptability;
            }
            set
            {
                _preemptability = value;
                // Any assigned member, including the enum's default, marks the property present.
                HasPreemptability = true;
            }
        }

        /// <summary>
        /// Getter/Setter for property Preemptability (enumeration type OsTaskPreemptabilityEnum).
        /// </summary>
        public bool HasPreemptability
        {
            get
            {
                return _hasPreemptability;
            }

            set
            {
                // Setting this to true without assigning Preemptability first exposes the enum's
                // default value held in _preemptability.
                _hasPreemptability = value;
            }
        }

        /// <summary>
        /// Getter for property Priority (data type positiveInteger).
        /// Setter for property Priority (data type positiveInteger).
        /// </summary>
        public string Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                // A failed facet check only submits a validator message with this element's path;
                // the value is still stored on the following line.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath,
                            "Priority", value));
                }
                _priority = value;
            }
        }
#endregion Public properties

#region Public methods

        /// <summary>
        /// Method for accessing contained referrables according to their ShortName.
        /// Gets the contained element(s) with the given ShortName. If more than one element
        /// with the given ShortName exist, only the first one will be returned.
        /// </summary>
        /// <param name="shortName">ShortName to look for.</param>
        /// <returns>The referrable for the given ShortName or null, if no such element exists.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The search runs Desc, AdminData, Introduction, Annotations, then VariationPoint,
                // and returns the first non-null hit, so a short name found in Desc hides the same
                // name in Annotations; LongName and ShortNameFragments are not searched.
                IAutosarReferrableObject iAutosarReferrableObject;

                if (Desc != null)
                {
                    iAutosarReferrableObject = Desc[shortName];
                    if (iAutosarReferrableObject != null)
                    {
                        return iAutosarReferrableObject;
                    }
                }

                if (this.AdminData != null)
                {
                    iAutosarReferrableObject = this.AdminData[shortName];
                    if (iAutosarReferrableObject != null)
                    {
                        return iAutosarReferrableObject;
                    }
                }

                if (Introduction != null)
                {
                    iAutosarReferrableObject = Introduction[shortName];
                    if (iAutosarReferrableObject != null)
                    {
                        return iAutosarReferrableObject;
                    }
                }

                // Annotations is queried without a null test, unlike the optional children above
                // it.
                iAutosarReferrableObject = Annotations[shortName];
                if (iAutosarReferrableObject != null)
                {
                    return iAutosarReferrableObject;
                }

                if (this.VariationPoint != null)
                {
                    iAutosarReferrableObject = this.VariationPoint[shortName];
                    if (iAutosarReferrableObject != null)
                    {
                        return iAutosarReferrableObject;
                    }
                }



                // Reached when no contained element has the given short name.
                return null;
            }
        }

        /// <summary>
        /// This method creates a new and fully initialized instance of the VariationPoint class.
        /// The new instance is referenced by VariationPoint.
        /// </summary>
        /// <returns>An initialized VariationPoint object</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point; the setter makes this object the new child's
            // parent, and the previous child is simply dropped from the field.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

            return this.VariationPoint;
        }

        /// <summary>
        /// Accept visitor function of Visitor pattern. 
        /// Passes the visitor down the object tree. Objects are visited in well-defined order.
        /// </summary>
        /// <param name="visitor">Is the visitor instance</param>
        /// <param name="role">Denotes the aggregation/composition that is traversed before the object is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped along with its whole subtree, and the visitor never sees
            // it.
            if (IsDeleted)
            {
                return;
            }

            // The object itself is visited before any of its children, so traversal is pre-order.
            visitor.Visit<OsTaskProxy>(this, role);

            // Each child test compares against the raised level; for example, with CurrentLevel 0
            // and MaxLevel 0 on entry, the level becomes 1, which exceeds 0, so only this object
            // is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                // Empty collections are skipped, so the visitor gets no call for them.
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }



            // Must pair with the increment above so sibling objects are traversed at the same
            // level this object started from.
            visitor.CurrentLevel--;
        }


        /// <summary>
        /// Getter for type descriptor with static scope. Each type descriptor holds a general description
        /// of the related meta-class like name, type id, etc.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy creation: the first call builds and fills the descriptor, and later calls
                // skip this block.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(OsTaskProxy));
                    _typeDescriptor.XsdName = "OS-TASK-PROXY";
                    _typeDescriptor.QualifiedName = "OsTaskProxy";
                    _typeDescriptor.Description = "This meta-class represents a proxy for an OsTask in the System Description.";
                    _typeDescriptor.RecommendedPackage = "OsTaskProxies";
                    // Chains to the identifiable base descriptor, so inherited metadata comes from
                    // there rather than being repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOsTaskProxyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The four property descriptors are the ones held by the interface helpers'
                    // descriptors, taken by name, not new instances.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IOsTaskProxyHelper.TypeDescriptor.PropertyDescriptors["Period"]);
                    _typeDescriptor.PropertyDescriptors.Add(IOsTaskProxyHelper.TypeDescriptor.PropertyDescriptors["Preemptability"]);
                    _typeDescriptor.PropertyDescriptors.Add(IOsTaskProxyHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.GetTypeDescriptor"/>
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.GetPropertyValue"/>
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so only names the base class did not claim reach
            // the checks below.
            object result = base.GetPropertyValue (propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "Period")
            {
                found = true;
                // An unset period yields null rather than the getter's exception; a set one is
                // returned boxed as a double.
                if (HasPeriod)
                {
                    return Period;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "Preemptability")
            {
                found = true;
                if (HasPreemptability)
                {
                    // A set value is returned boxed as the enum type, and an unset one as null, as
                    // for Period.
                    return Preemptability;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "Priority")
            {
                found = true;
                // Returned as-is, so null means no priority.
                return Priority;
            }
            // Resets found, which the base call may have left untouched, so callers can tell an
            // unknown name from a null value.
            found = false;
            return null;
        }

        /// <summary>
        /// See <see cref="AutosarObjectBase.SetPropertyValue"/>
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            bool result;
            // The base class gets the first chance, so an inherited property name never reaches
            // the checks below.
            result = base.SetPropertyValue(propertyName, value);
            if (result)
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point while still reporting success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "Period")
            {
                // Null clears only the flag; otherwise the cast unboxes, so the boxed value must
                // be a double, and a boxed int such as 5 throws InvalidCastException.
                if (value == null)
                {
                    HasPeriod = false;
                }
                else
                {
                    Period = (double)value;
                }
                return true;
            }
            if (propertyName == "Preemptability")
            {
                // Null clears the flag; any other value is unboxed as OsTaskPreemptabilityEnum and
                // then marks the property present.
                if (value == null)
                {
                    HasPreemptability = false;
                }
                else
                {
                    Preemptability = (OsTaskPreemptabilityEnum)value;
                }
                return true;
            }
            if (propertyName == "Priority")
            {
                // A non-string value becomes null, which also removes PRIORITY from later XML
                // output; the setter's validator check runs here too.
                Priority = value as string;
                return true;
            }
            // False tells the caller that neither this class nor its bases know the name.
            return false;
        }

#endregion

#region Protected members  

        /// <summary>
        /// See <see cref="AutosarObjectBase.DeleteChild"/>
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before anything is detached, the child is first told to clear all of its own
            // children by calling DeleteChild(null) on it, and is then marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            
            // A null argument runs this first branch and every later one in turn.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A non-null match stops after one removal, so only the first container that holds
                // the object is changed.
                if (objectToBeDeleted != null) return;
            }
            // Optional single children are matched with ==, then cleared by setting the property
            // to null.
            if (this.LongName == objectToBeDeleted || objectToBeDeleted == null)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (this.Desc == objectToBeDeleted || objectToBeDeleted == null)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (this.AdminData == objectToBeDeleted || objectToBeDeleted == null)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (this.Introduction == objectToBeDeleted || objectToBeDeleted == null)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            // The as cast yields null for non-annotations, so the Contains test decides whether
            // this branch handles the object.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last branch: a null argument ends here by clearing the variation point, while a
            // non-null object that matched nothing above reaches the throw.
            if (this.VariationPoint == objectToBeDeleted || objectToBeDeleted == null)
            {
                this.VariationPoint = null;
            }
            else
            {
                // By this point the object has already been marked deleted and told to clear its
                // own children by the block at the top.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Write child elements of OsTaskProxy instance to an XML file.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter to used for writing</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited child elements are written first, and the elements below follow in the
            // same order in which ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The flag check keeps the throwing Period getter from running when no period is set.
            if (HasPeriod)
            {
                xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.ArNamespaceUrl);
                // Float64ToString gives the textual form that ReadContentAsDouble reads back.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Period));
                xmlWriter.WriteEndElement();
            }

            if (HasPreemptability)
            {
                xmlWriter.WriteStartElement("PREEMPTABILITY", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written unchanged, and ReadElementsFromXml parses the
                // same text back through TryParseEnum.
                xmlWriter.WriteString(Preemptability.ToString());
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than a flag: null omits PRIORITY, while an empty string still
            // writes an empty element.
            if (this._priority != null)
            {
                xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Priority);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Read child elements of OsTaskProxy instance from an XML file.
        /// </summary>
        /// <param name="xmlReader">XmlReader to used for reading</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base call consumes the inherited elements. Each block below acts only if the
            // current node has its name, so absent elements are skipped, but an element that
            // appears out of this order is not consumed here.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores the new child in VariationPoint; the
                // assignment repeats that step.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on from where ReadFromXml leaves it, so the next name
                // test looks at the following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIOD"))
            {
                // An empty <PERIOD/> leaves HasPeriod as it was; only the Read on the closing line
                // runs, to step past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PERIOD");
                    // ReadContentAsDouble consumes the text and leaves the reader on the end tag,
                    // which the next Read steps over; the Period setter also sets HasPeriod.
                    Period = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PREEMPTABILITY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PREEMPTABILITY");
                    OsTaskPreemptabilityEnum Preemptability;
                    // If the text is not a member name, TryParseEnum returns false and
                    // Preemptability stays as it was.
                    if (XmlFormatUtilities.TryParseEnum<OsTaskPreemptabilityEnum>(xmlReader.ReadContentAsString(), out Preemptability, this, "Preemptability"))
                    {
                        // The local variable shadows the property's name, so this. is needed to
                        // reach the property.
                        this.Preemptability = Preemptability;
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIORITY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
                    // Goes through the Priority setter, so a value read from XML gets the same
                    // facet check and validator message as one assigned in code.
                    Priority = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

        }
#endregion

    }
}
