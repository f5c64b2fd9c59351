namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// A cross-reference inside documentation. All display settings are optional: each has a
    /// presence flag, and only the settings that are present go to XML. The label is an optional
    /// owned child, and the reference object is always present.
    /// </summary>
    public class Xref : AutosarObject, IXref, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ILVerbatim_MixedContentItem
    {
        private ResolutionPolicyEnum _resolutionPolicy;
        private bool _hasResolutionPolicy;
        private ShowContentEnum _showContent;
        private bool _hasShowContent;
        private ShowResourceAliasNameEnum _showResourceAliasName;
        private bool _hasShowResourceAliasName;
        private ShowResourceCategoryEnum _showResourceCategory;
        private bool _hasShowResourceCategory;
        private ShowResourceLongNameEnum _showResourceLongName;
        private bool _hasShowResourceLongName;
        private ShowResourceNumberEnum _showResourceNumber;
        private bool _hasShowResourceNumber;
        private ShowResourcePageEnum _showResourcePage;
        private bool _hasShowResourcePage;
        private ShowResourceShortNameEnum _showResourceShortName;
        private bool _hasShowResourceShortName;
        private ShowResourceTypeEnum _showResourceType;
        private bool _hasShowResourceType;
        private ShowSeeEnum _showSee;
        private bool _hasShowSee;
        private ISingleLanguageLongName _label1;
        private IReferrableObjectRef _referrableRef;
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Parameterless constructor, used for example by the factory; no parent is set.
        /// </summary>
        public Xref()
        {
        }

        /// <summary>
        /// Creates the object with the given parent set through the base class.
        /// </summary>
        public Xref(IAutosarObjectBase parent) :
                base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'resolutionPolicy'.
        /// </summary>
        /// <remarks>
        /// Default value: 'mixed'. 
        /// <para />
        /// This attribute defines how to deal with referenced objects, 
        /// especially which kind of target line to reference. The mixed 
        /// policy only works for section referrable documents. The nearest 
        /// target definition should be referenced. For the development 
        /// docu mixed corresponds to keUsageMixed and for exchange docu it 
        /// corresponds to keExchangeXrefToChapterTitle. 
        /// mixedSectionOrProcessWithAggr has the semantics as mixed while 
        /// aiming at the chapter heading due to the aggrlabel. 
        /// xrefShortLabel stands for the short label at another place in the 
        /// spec, if section-referrable 
        /// documents with mixed are not helpful in this case. 
        /// sectionXrefShortLabel is an alternative when block referrable 
        /// documents don't provide a useful short label. mixedOrTableAggrLabelOnly is an own version for the dGTT 
        /// Dynaset Object list and it has the same semantics as mixed but 
        /// aiming at the related table heading line due to the aggrlabel. 
        /// unambiguousShort policy provides a short label 
        /// and is only allowed for the unambiguous case. For the 
        /// development docu unambiguousShort
        ///  corresponds to 
        /// keUsageUnambiguousShort and for exchange docu it corresponds to 
        /// keExchangeXrefToUniqueShortTitle.
        /// </remarks>
        public ResolutionPolicyEnum ResolutionPolicy
        {
            get
            {
                // Optional attributes keep their value and a presence flag separately. Reading one
                // before it is set throws instead of returning the enum default, so callers must
                // check HasResolutionPolicy first. The default named in the remarks is not applied
                // by this class.
                if (!HasResolutionPolicy)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ResolutionPolicy' failed. " +
                            "A value must be assigned first.");
                }
                return _resolutionPolicy;
            }
            set
            {
                _resolutionPolicy = value;
                // Any assignment, even the enum's default value, marks the attribute present, and
                // it will then be written as XML.
                HasResolutionPolicy = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'resolutionPolicy' is present.
        /// </summary>
        public bool HasResolutionPolicy
        {
            get
            {
                return _hasResolutionPolicy;
            }
            set
            {
                // Setting the flag to false hides the value without clearing the field. Setting it
                // to true without assigning a value exposes whatever the field held, which is the
                // enum default if it was never set.
                _hasResolutionPolicy = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showContent'.
        /// </summary>
        /// <remarks>
        /// Default value: 'short'. 
        /// <para />
        /// This attribute defines whether the cross reference shall contain 
        /// the content of the destination. This attribute can only be set 
        /// while using mixed resolutionPolicy.
        /// </remarks>
        public ShowContentEnum ShowContent
        {
            get
            {
                if (!HasShowContent)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowContent' failed. " +
                            "A value must be assigned first.");
                }
                return _showContent;
            }
            set
            {
                _showContent = value;
                HasShowContent = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showContent' is present.
        /// </summary>
        public bool HasShowContent
        {
            get
            {
                return _hasShowContent;
            }
            set
            {
                _hasShowContent = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showResourceAliasName'.
        /// </summary>
        /// <remarks>
        /// This attribute defines whether the resource aliasname shall be 
        /// included in the traceable text.
        /// </remarks>
        public ShowResourceAliasNameEnum ShowResourceAliasName
        {
            get
            {
                if (!HasShowResourceAliasName)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowResourceAliasName' failed. " +
                            "A value must be assigned first.");
                }
                return _showResourceAliasName;
            }
            set
            {
                _showResourceAliasName = value;
                HasShowResourceAliasName = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showResourceAliasName' is present.
        /// </summary>
        public bool HasShowResourceAliasName
        {
            get
            {
                return _hasShowResourceAliasName;
            }
            set
            {
                _hasShowResourceAliasName = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showResourceCategory'.
        /// </summary>
        /// <remarks>
        /// This attribute defines whether the resource category shall be 
        /// included in the traceable text.
        /// </remarks>
        public ShowResourceCategoryEnum ShowResourceCategory
        {
            get
            {
                if (!HasShowResourceCategory)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowResourceCategory' failed. " +
                            "A value must be assigned first.");
                }
                return _showResourceCategory;
            }
            set
            {
                _showResourceCategory = value;
                HasShowResourceCategory = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showResourceCategory' is present.
        /// </summary>
        public bool HasShowResourceCategory
        {
            get
            {
                return _hasShowResourceCategory;
            }
            set
            {
                _hasShowResourceCategory = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showResourceLongName'.
        /// </summary>
        /// <remarks>
        /// This attribute defines whether the resource longname shall be included 
        /// in the traceable text.
        /// </remarks>
        public ShowResourceLongNameEnum ShowResourceLongName
        {
            get
            {
                if (!HasShowResourceLongName)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowResourceLongName' failed. " +
                            "A value must be assigned first.");
                }
                return _showResourceLongName;
            }
            set
            {
                _showResourceLongName = value;
                HasShowResourceLongName = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showResourceLongName' is present.
        /// </summary>
        public bool HasShowResourceLongName
        {
            get
            {
                return _hasShowResourceLongName;
            }
            set
            {
                _hasShowResourceLongName = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showResourceNumber'.
        /// </summary>
        /// <remarks>
        /// This attribute defines whether the resource number shall be included 
        /// in the traceable text.
        /// </remarks>
        public ShowResourceNumberEnum ShowResourceNumber
        {
            get
            {
                if (!HasShowResourceNumber)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowResourceNumber' failed. " +
                            "A value must be assigned first.");
                }
                return _showResourceNumber;
            }
            set
            {
                _showResourceNumber = value;
                HasShowResourceNumber = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showResourceNumber' is present.
        /// </summary>
        public bool HasShowResourceNumber
        {
            get
            {
                return _hasShowResourceNumber;
            }
            set
            {
                _hasShowResourceNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showResourcePage'.
        /// </summary>
        /// <remarks>
        /// This attribute defines whether the resource page number shall be 
        /// included in the traceable text.
        /// </remarks>
        public ShowResourcePageEnum ShowResourcePage
        {
            get
            {
                if (!HasShowResourcePage)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowResourcePage' failed. " +
                            "A value must be assigned first.");
                }
                return _showResourcePage;
            }
            set
            {
                _showResourcePage = value;
                HasShowResourcePage = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showResourcePage' is present.
        /// </summary>
        public bool HasShowResourcePage
        {
            get
            {
                return _hasShowResourcePage;
            }
            set
            {
                _hasShowResourcePage = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showResourceShortName'.
        /// </summary>
        /// <remarks>
        /// This attribute defines whether the resource shortname shall be included 
        /// in the traceable text.
        /// </remarks>
        public ShowResourceShortNameEnum ShowResourceShortName
        {
            get
            {
                if (!HasShowResourceShortName)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowResourceShortName' failed. " +
                            "A value must be assigned first.");
                }
                return _showResourceShortName;
            }
            set
            {
                _showResourceShortName = value;
                HasShowResourceShortName = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showResourceShortName' is present.
        /// </summary>
        public bool HasShowResourceShortName
        {
            get
            {
                return _hasShowResourceShortName;
            }
            set
            {
                _hasShowResourceShortName = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showResourceType'.
        /// </summary>
        /// <remarks>
        /// This attribute defines whether the resource type shall be included 
        /// in the traceable text.
        /// </remarks>
        public ShowResourceTypeEnum ShowResourceType
        {
            get
            {
                if (!HasShowResourceType)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowResourceType' failed. " +
                            "A value must be assigned first.");
                }
                return _showResourceType;
            }
            set
            {
                _showResourceType = value;
                HasShowResourceType = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showResourceType' is present.
        /// </summary>
        public bool HasShowResourceType
        {
            get
            {
                return _hasShowResourceType;
            }
            set
            {
                _hasShowResourceType = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the attribute 'showSee'.
        /// </summary>
        /// <remarks>
        /// Default value: 'auto'. 
        /// <para />
        /// This attribute defines whether in the exchange format the 
        /// traceable text shall be replaced with a keyword which driven by 
        /// the language is "see section" or "for details refer to chapter" 
        /// or something similar.
        /// </remarks>
        public ShowSeeEnum ShowSee
        {
            get
            {
                if (!HasShowSee)
                {
                    throw new AutosarPropertyValueNotSetException(
                            "Getter for optional property 'Xref.ShowSee' failed. " +
                            "A value must be assigned first.");
                }
                return _showSee;
            }
            set
            {
                _showSee = value;
                HasShowSee = true;
            }
        }

        /// <summary>
        /// Gets or sets the flag signaling whether an optional value for the attribute 'showSee' is present.
        /// </summary>
        public bool HasShowSee
        {
            get
            {
                return _hasShowSee;
            }
            set
            {
                _hasShowSee = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the aggregation opposite 'XREF' from 'SINGLELANGUAGELONGNAME'.
        /// </summary>
        public ISingleLanguageLongName Label1
        {
            get
            {
                return _label1;
            }
            set
            {
                _label1 = value;
                // Assigning a label takes it over as a child by reparenting it. Setting null only
                // detaches it from this Xref; the old label's ParentElement is left untouched.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the value of the object reference 'ReferrableRef'.
        /// </summary>
        /// <remarks>
        /// This object reference is used to point at an 
        /// AUTOSAR object which has to supply the traceable text 
        /// e.g. for the automatic generation of a spec. If no other 
        /// textMixed is given the traceable text shall be automatically 
        /// created from the destination related shortLabel and number and 
        /// whatever else given by various attributes represented here in 
        /// by showResource attributes.
        /// </remarks>
        public IReferrableObjectRef ReferrableRef
        {
            get
            {
                // The reference is created lazily and owned by this object, so callers always get
                // a non-null reference to fill in. The visitor and property lookup read it too,
                // and so also cause it to be created.
                if (_referrableRef == null)
                {
                    _referrableRef = new ReferrableObjectRef(this);
                }
                return _referrableRef;
            }
        }

        /// <summary>
        /// Creator method for the aggregation opposite 'XREF' from 'SINGLELANGUAGELONGNAME'.
        /// </summary>
        /// <remarks>
        /// As this element is required, it needs to be created explicitly using this method.
        /// <para/>
        /// The type of the new created element is 'SingleLanguageLongName'.
        /// </remarks>
        public ISingleLanguageLongName CreateLabel1()
        {
            // Goes through the Label1 setter so the parent link is set. Calling it again replaces
            // any existing label.
            Label1 = V4xxMain.Factory.CreateSingleLanguageLongName();
            return Label1;
        }

        /// <summary>
        /// Visitor method for the concrete element type 'Xref'.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements and their subtrees are skipped entirely by visitors.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The depth is raised before the children are visited and lowered afterwards, so
            // MaxLevel bounds how deep the traversal goes. The decrement must stay after both
            // child visits, or sibling depth will drift.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Label1 != null))
            {
                Label1.AcceptVisitor(visitor, "Label1");
            }
            // ReferrableRef is never null here; this condition only tests the depth, and visiting
            // makes the reference exist.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ReferrableRef != null))
            {
                ReferrableRef.AcceptVisitor(visitor, "ReferrableRef");
            }
            visitor.CurrentLevel--;
        }

        #region IAutosarObjectBase Accessors

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached statically for all instances. This lazy
                // setup has no locking, so two threads touching it for the first time at once
                // could each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (Xref));
                    _typeDescriptor.XsdName = "XREF";
                    _typeDescriptor.QualifiedName = "Xref";
                    _typeDescriptor.Description = "This represents a cross-reference within documentation.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IXrefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are shared from the interface descriptor and looked up
                    // by name; each name has to match a property on IXrefHelper's descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ResolutionPolicy"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowContent"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowResourceAliasName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowResourceCategory"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowResourceLongName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowResourceNumber"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowResourcePage"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowResourceShortName"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowResourceType"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ShowSee"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"Label1"]);
                    _typeDescriptor.PropertyDescriptors.Add(IXrefHelper.TypeDescriptor.PropertyDescriptors[@"ReferrableRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gives the same shared static descriptor for every instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties take precedence. Only names the base class did not recognise
            // are looked up here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            #region ReadOnly Accessors
            if (propertyName == @"ResolutionPolicy")
            {
                found = true;
                // An unset optional attribute is reported as found with a null value; it does not
                // throw as the typed getter does. This lets generic callers tell "unset" apart
                // from "unknown name".
                if (HasResolutionPolicy)
                {
                    return ResolutionPolicy;
                }
                return null;
            }
            if (propertyName == @"ShowContent")
            {
                found = true;
                if (HasShowContent)
                {
                    return ShowContent;
                }
                return null;
            }
            if (propertyName == @"ShowResourceAliasName")
            {
                found = true;
                if (HasShowResourceAliasName)
                {
                    return ShowResourceAliasName;
                }
                return null;
            }
            if (propertyName == @"ShowResourceCategory")
            {
                found = true;
                if (HasShowResourceCategory)
                {
                    return ShowResourceCategory;
                }
                return null;
            }
            if (propertyName == @"ShowResourceLongName")
            {
                found = true;
                if (HasShowResourceLongName)
                {
                    return ShowResourceLongName;
                }
                return null;
            }
            if (propertyName == @"ShowResourceNumber")
            {
                found = true;
                if (HasShowResourceNumber)
                {
                    return ShowResourceNumber;
                }
                return null;
            }
            if (propertyName == @"ShowResourcePage")
            {
                found = true;
                if (HasShowResourcePage)
                {
                    return ShowResourcePage;
                }
                return null;
            }
            if (propertyName == @"ShowResourceShortName")
            {
                found = true;
                if (HasShowResourceShortName)
                {
                    return ShowResourceShortName;
                }
                return null;
            }
            if (propertyName == @"ShowResourceType")
            {
                found = true;
                if (HasShowResourceType)
                {
                    return ShowResourceType;
                }
                return null;
            }
            if (propertyName == @"ShowSee")
            {
                found = true;
                if (HasShowSee)
                {
                    return ShowSee;
                }
                return null;
            }
            if (propertyName == @"Label1")
            {
                found = true;
                return Label1;
            }
            if (propertyName == @"ReferrableRef")
            {
                found = true;
                return ReferrableRef;
            }
            #endregion

            // Leaves found false and returns null for names this class does not know.
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles shared properties first; only when it declines are this
            // class's names tried.
            if (base.SetPropertyValue(propertyName, value)) return true;
            #region ReadOnly Accessors
            if (propertyName == @"ResolutionPolicy")
            {
                // Passing null clears the presence flag, which matches GetPropertyValue returning
                // null for an unset attribute. Any other value must be the exact enum type, or the
                // cast throws InvalidCastException.
                if (value == null)
                {
                    HasResolutionPolicy = false;
                    return true;
                }
                ResolutionPolicy = (ResolutionPolicyEnum)value;
                return true;
            }
            if (propertyName == @"ShowContent")
            {
                if (value == null)
                {
                    HasShowContent = false;
                    return true;
                }
                ShowContent = (ShowContentEnum)value;
                return true;
            }
            if (propertyName == @"ShowResourceAliasName")
            {
                if (value == null)
                {
                    HasShowResourceAliasName = false;
                    return true;
                }
                ShowResourceAliasName = (ShowResourceAliasNameEnum)value;
                return true;
            }
            if (propertyName == @"ShowResourceCategory")
            {
                if (value == null)
                {
                    HasShowResourceCategory = false;
                    return true;
                }
                ShowResourceCategory = (ShowResourceCategoryEnum)value;
                return true;
            }
            if (propertyName == @"ShowResourceLongName")
            {
                if (value == null)
                {
                    HasShowResourceLongName = false;
                    return true;
                }
                ShowResourceLongName = (ShowResourceLongNameEnum)value;
                return true;
            }
            if (propertyName == @"ShowResourceNumber")
            {
                if (value == null)
                {
                    HasShowResourceNumber = false;
                    return true;
                }
                ShowResourceNumber = (ShowResourceNumberEnum)value;
                return true;
            }
            if (propertyName == @"ShowResourcePage")
            {
                if (value == null)
                {
                    HasShowResourcePage = false;
                    return true;
                }
                ShowResourcePage = (ShowResourcePageEnum)value;
                return true;
            }
            if (propertyName == @"ShowResourceShortName")
            {
                if (value == null)
                {
                    HasShowResourceShortName = false;
                    return true;
                }
                ShowResourceShortName = (ShowResourceShortNameEnum)value;
                return true;
            }
            if (propertyName == @"ShowResourceType")
            {
                if (value == null)
                {
                    HasShowResourceType = false;
                    return true;
                }
                ShowResourceType = (ShowResourceTypeEnum)value;
                return true;
            }
            if (propertyName == @"ShowSee")
            {
                if (value == null)
                {
                    HasShowSee = false;
                    return true;
                }
                ShowSee = (ShowSeeEnum)value;
                return true;
            }
            if (propertyName == @"Label1")
            {
                // A value of the wrong type turns into null through the "as" cast, so the label is
                // removed and the call still reports success.
                Label1 = value as ISingleLanguageLongName;
                return true;
            }
            if (propertyName == @"ReferrableRef")
            {
                // The reference object is fixed for the life of this Xref; callers change its
                // target through the object itself. Asking to replace it is treated as an error,
                // not as "not found".
                throw new AutosarArgumentOutOfRangeException(
                        "Object reference property 'Xref.ReferrableRef' is readonly.");
            }
            #endregion

            // False tells the caller the name was not handled, so it can go on to other handling.
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The deleted object first clears its own children (through null) and is then
                // flagged as deleted, so it is skipped by later visits.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            #region ReadOnly Children
            // A null argument means "delete all children"; Label1 is the only child removed that
            // way. ReferrableRef is not treated as a deletable child.
            if (objectToBeDeleted == null || Label1 == objectToBeDeleted)
            {
                Label1 = null;
                return;
            }
            #endregion

            // By this point the object has already been marked deleted, even though it is not a
            // child of this Xref.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #region Basic I/O methods

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            if (HasResolutionPolicy)
            {
                xmlWriter.WriteStartAttribute("RESOLUTION-POLICY");
                // Enum member names hold underscores where the XML values hold hyphens; for
                // example a member named A_B is written as "A-B". ReadAttributesFromXml undoes
                // this, so the two mappings have to stay in step.
                xmlWriter.WriteString(ResolutionPolicy.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowContent)
            {
                xmlWriter.WriteStartAttribute("SHOW-CONTENT");
                xmlWriter.WriteString(ShowContent.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowResourceAliasName)
            {
                xmlWriter.WriteStartAttribute("SHOW-RESOURCE-ALIAS-NAME");
                xmlWriter.WriteString(ShowResourceAliasName.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowResourceCategory)
            {
                xmlWriter.WriteStartAttribute("SHOW-RESOURCE-CATEGORY");
                xmlWriter.WriteString(ShowResourceCategory.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowResourceLongName)
            {
                xmlWriter.WriteStartAttribute("SHOW-RESOURCE-LONG-NAME");
                xmlWriter.WriteString(ShowResourceLongName.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowResourceNumber)
            {
                xmlWriter.WriteStartAttribute("SHOW-RESOURCE-NUMBER");
                xmlWriter.WriteString(ShowResourceNumber.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowResourcePage)
            {
                xmlWriter.WriteStartAttribute("SHOW-RESOURCE-PAGE");
                xmlWriter.WriteString(ShowResourcePage.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowResourceShortName)
            {
                xmlWriter.WriteStartAttribute("SHOW-RESOURCE-SHORT-NAME");
                xmlWriter.WriteString(ShowResourceShortName.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowResourceType)
            {
                xmlWriter.WriteStartAttribute("SHOW-RESOURCE-TYPE");
                xmlWriter.WriteString(ShowResourceType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasShowSee)
            {
                xmlWriter.WriteStartAttribute("SHOW-SEE");
                xmlWriter.WriteString(ShowSee.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (Label1 != null) 
            {
                // Child elements go in the AUTOSAR namespace, and the element name comes from
                // here, not from the child. The child writes only its own content between the
                // start and end tags.
                xmlWriter.WriteStartElement("LABEL-1", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Label1).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reading ReferrableRef never gives null, because the getter creates an empty
            // reference on demand. The reference element is therefore written only when a target
            // path is set, and an untouched Xref writes no empty REFERRABLE-REF.
            if (ReferrableRef != null && (!string.IsNullOrEmpty(ReferrableRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("REFERRABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ReferrableRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            // Attributes the base class already consumed fall through every check here without
            // effect.
            if (xmlReader.LocalName == "RESOLUTION-POLICY")
            {
                ResolutionPolicyEnum value;
                // The attribute text is turned back into an enum member name by swapping hyphens
                // for underscores. When parsing fails the property stays unset, so
                // HasResolutionPolicy remains false and nothing is written back on save. How the
                // failure is reported depends on TryParseEnum, which gets this object and the
                // property name.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ResolutionPolicy"))
                {
                    ResolutionPolicy = value;
                }
                // The reader is positioned on one attribute per call; once a known attribute is
                // handled, the remaining checks cannot match, so the method returns early.
                return;
            }
            if (xmlReader.LocalName == "SHOW-CONTENT")
            {
                ShowContentEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowContent"))
                {
                    ShowContent = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-RESOURCE-ALIAS-NAME")
            {
                ShowResourceAliasNameEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowResourceAliasName"))
                {
                    ShowResourceAliasName = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-RESOURCE-CATEGORY")
            {
                ShowResourceCategoryEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowResourceCategory"))
                {
                    ShowResourceCategory = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-RESOURCE-LONG-NAME")
            {
                ShowResourceLongNameEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowResourceLongName"))
                {
                    ShowResourceLongName = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-RESOURCE-NUMBER")
            {
                ShowResourceNumberEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowResourceNumber"))
                {
                    ShowResourceNumber = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-RESOURCE-PAGE")
            {
                ShowResourcePageEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowResourcePage"))
                {
                    ShowResourcePage = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-RESOURCE-SHORT-NAME")
            {
                ShowResourceShortNameEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowResourceShortName"))
                {
                    ShowResourceShortName = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-RESOURCE-TYPE")
            {
                ShowResourceTypeEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowResourceType"))
                {
                    ShowResourceType = value;
                }
                return;
            }
            if (xmlReader.LocalName == "SHOW-SEE")
            {
                ShowSeeEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "ShowSee"))
                {
                    ShowSee = value;
                }
                return;
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                    && xmlReader.LocalName == "LABEL-1")
            {
                // CreateLabel1 already assigns Label1, so this assignment repeats it and gives the
                // same object; a fresh child is always made, replacing any earlier Label1 and
                // setting its parent to this Xref.
                Label1 = CreateLabel1();
                ((IXmlFormat)Label1).ReadFromXml(xmlReader);
                // ReadFromXml is expected to leave the reader on the end tag of LABEL-1; this Read
                // moves past it so the next check sees the following sibling element. The checks
                // run in schema order, so REFERRABLE-REF is only picked up here when it comes
                // after LABEL-1 or stands alone.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                    && xmlReader.LocalName == "REFERRABLE-REF")
            {
                ((IXmlFormat)ReferrableRef).ReadFromXml(xmlReader);
                // Moves past the end of REFERRABLE-REF so the caller's loop continues with the
                // next node.
                xmlReader.Read();
            }
        }
        #endregion

    }

}
