/*
 * Models a query chapter with document-view attributes (Si, View), pagination attributes (Break,
 * KeepWithPrevious) and two optional single children: query properties and a result chapter. Child
 * setters make this object the parent of the assigned value. Visitors, short-name lookup,
 * name-based property access and DeleteChild all route through those two children. XML output
 * writes the attributes first, then the two child elements in a fixed order, and reading mirrors
 * this one attribute or element per call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // ReSharper disable once RedundantNameQualifier
    public class MsrQueryChapter : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IMsrQueryChapter
    {
        private string _si;
        private string _view;
        /// <summary>
        /// The enum fields cannot hold null. Each one is paired with a Has flag that records
        /// whether a value was assigned.
        /// </summary>
        private ChapterEnumBreak _break;
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;
        private IMsrQueryProps _msrQueryProps;
        private IMsrQueryResultChapter _msrQueryResultChapter;

        #region Constructors/Destructors

        public MsrQueryChapter()
        {
        }

        public MsrQueryChapter(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors/Destructors

        #region IMsrQueryChapter Implementations

        #region Si

        public string Si
        {
            get
            {
                return _si;
            }

            set
            {
                _si = value;
            }
        }

        #endregion Si

        #region View

        public string View
        {
            get
            {
                return _view;
            }

            set
            {
                // An invalid View does not stop the assignment; the value is stored anyway after a
                // message is submitted. When no referrable ancestor exists, the path expression
                // evaluates to just "/.../".
                if (DomainClassHelpers.CheckViewTokensFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", nameof(View), value, null));
                }

                _view = value;
            }
        }

        #endregion View

        #region Break

        // ReSharper disable once InconsistentNaming
        public ChapterEnumBreak Break
        {
            get
            {
                // Reading before any assignment throws. Check HasBreak first, as GetPropertyValue
                // and WriteAttributesAsXml do.
                if (!this.HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryChapter.Break' failed. A value must be assigned first.");
                }

                return _break;
            }

            set
            {
                _break = value;
                this.HasBreak = true;
            }
        }

        /// <summary>
        /// Setting this to false only hides the value; _break keeps its old content until the next
        /// assignment.
        /// </summary>
        public bool HasBreak
        {
            get
            {
                return _hasBreak;
            }

            set
            {
                _hasBreak = value;
            }
        }

        #endregion Break

        #region KeepWithPrevious

        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                // Same rule as Break: read HasKeepWithPrevious before calling this getter.
                if (!this.HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryChapter.KeepWithPrevious' failed. A value must be assigned first.");
                }

                return _keepWithPrevious;
            }

            set
            {
                _keepWithPrevious = value;
                this.HasKeepWithPrevious = true;
            }
        }

        public bool HasKeepWithPrevious
        {
            get
            {
                return _hasKeepWithPrevious;
            }

            set
            {
                _hasKeepWithPrevious = value;
            }
        }

        #endregion KeepWithPrevious

        #region MsrQueryProps

        public IMsrQueryProps MsrQueryProps
        {
            get
            {
                return _msrQueryProps;
            }

            // Only the new value is reparented; a replaced child keeps its ParentElement pointing
            // here.
            set
            {
                _msrQueryProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion MsrQueryProps

        #region MsrQueryResultChapter

        public IMsrQueryResultChapter MsrQueryResultChapter
        {
            get
            {
                return _msrQueryResultChapter;
            }

            set
            {
                _msrQueryResultChapter = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion MsrQueryResultChapter

        #endregion IMsrQueryChapter Implementations

        #region IReferrable Implementations

        /// <summary>
        /// Short names are looked up only in the result chapter. Without one, the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.MsrQueryResultChapter != null)
                {
                    return this.MsrQueryResultChapter[shortName];
                }

                return null;
            }
        }

        #endregion IReferrable Implementations

        #region ChildCreator

        /// <summary>
        /// This replaces any existing MsrQueryProps child rather than adding another.
        /// </summary>
        public IMsrQueryProps CreateMsrQueryProps()
        {
            this.MsrQueryProps = V4xxMain.Factory.CreateMsrQueryProps();
            return MsrQueryProps;
        }

        /// <summary>
        /// Like CreateMsrQueryProps, this overwrites the current result chapter and parents the new
        /// one through the setter.
        /// </summary>
        public IMsrQueryResultChapter CreateMsrQueryResultChapter()
        {
            this.MsrQueryResultChapter = V4xxMain.Factory.CreateMsrQueryResultChapter();
            return MsrQueryResultChapter;
        }

        #endregion ChildCreator

        #region IAutosarObject Implementations

        /// <summary>
        /// The level is raised after visiting this object, so children are visited only when the
        /// raised level is still within MaxLevel. For example, at CurrentLevel 0 with MaxLevel 0,
        /// the level becomes 1 and both children are skipped. The decrement at the end restores the
        /// caller's level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MsrQueryProps != null)
            {
                this.MsrQueryProps.AcceptVisitor(visitor, "MsrQueryProps");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.MsrQueryResultChapter != null)
            {
                this.MsrQueryResultChapter.AcceptVisitor(visitor, "MsrQueryResultChapter");
            }

            visitor.CurrentLevel--;
        }

        #endregion IAutosarObject Implementations

        #region Metadata

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built lazily once. Si and View descriptors come from the document-view helper, Break and
        /// KeepWithPrevious from the pagination helper, and the two children from this class's own
        /// interface helper.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MsrQueryChapter));
                    _typeDescriptor.XsdName = "MSR-QUERY-CHAPTER";
                    _typeDescriptor.QualifiedName = "MsrQueryChapter";
                    _typeDescriptor.Description = "This meta-class represents the ability to express a query which yields a set of chapters as a result.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryChapterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMsrQueryChapterHelper.TypeDescriptor.PropertyDescriptors["MsrQueryProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMsrQueryChapterHelper.TypeDescriptor.PropertyDescriptors["MsrQueryResultChapter"]);
                }

                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// For Break and KeepWithPrevious, found is set to true even when no value is assigned.
        /// Null is returned instead of letting the throwing getter run; an assigned value comes
        /// back boxed.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Si")
            {
                found = true;
                return this.Si;
            }

            if (propertyName == "View")
            {
                found = true;
                return this.View;
            }

            if (propertyName == "Break")
            {
                found = true;

                if (this.HasBreak)
                {
                    return this.Break;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "KeepWithPrevious")
            {
                found = true;

                if (this.HasKeepWithPrevious)
                {
                    return this.KeepWithPrevious;
                }
                else
                {
                    return null;
                }
            }

            if (propertyName == "MsrQueryProps")
            {
                found = true;
                return this.MsrQueryProps;
            }

            if (propertyName == "MsrQueryResultChapter")
            {
                found = true;
                return this.MsrQueryResultChapter;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Every known name returns true, even when the "as" conversion produces null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Si")
            {
                this.Si = value as string;
                return true;
            }

            if (propertyName == "View")
            {
                this.View = value as string;
                return true;
            }

            // Null clears the Has flag. Any other value must unbox to ChapterEnumBreak, or the
            // cast throws.
            if (propertyName == "Break")
            {
                if (value == null)
                {
                    this.HasBreak = false;
                }
                else
                {
                    this.Break = (ChapterEnumBreak)value;
                }

                return true;
            }

            // Same pattern as Break: null clears HasKeepWithPrevious, and anything else is unboxed
            // to KeepWithPreviousEnum.
            if (propertyName == "KeepWithPrevious")
            {
                if (value == null)
                {
                    this.HasKeepWithPrevious = false;
                }
                else
                {
                    this.KeepWithPrevious = (KeepWithPreviousEnum)value;
                }

                return true;
            }

            if (propertyName == "MsrQueryProps")
            {
                this.MsrQueryProps = value as IMsrQueryProps;
                return true;
            }

            if (propertyName == "MsrQueryResultChapter")
            {
                this.MsrQueryResultChapter = value as IMsrQueryResultChapter;
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null argument detaches both children but does not mark them deleted. A non-null
        /// argument first has its own children cleared and is marked deleted, then is compared
        /// against each child slot. If it matches neither slot, ArgumentOutOfRangeException is
        /// thrown, by which point it has already been emptied and flagged.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if ((objectToBeDeleted == null) || (this.MsrQueryProps == objectToBeDeleted))
            {
                this.MsrQueryProps = null;
                // Returning here keeps the MsrQueryResultChapter check from throwing for an object
                // that was found as MsrQueryProps.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.MsrQueryResultChapter == objectToBeDeleted))
            {
                this.MsrQueryResultChapter = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion Metadata

        #region IXmlFormat Implementations

        public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);
            if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(Si);
                xmlWriter.WriteEndAttribute();
            }

            if (View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(View);
                xmlWriter.WriteEndAttribute();
            }

            // Enum names are written with underscores turned into hyphens; a member named A_B
            // becomes "A-B". The Has flag guard keeps the throwing getter from being called.
            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (MsrQueryProps != null)
            {
                // The wrapper element is written here in the AUTOSAR namespace; the child writes
                // only its own content inside it.
                xmlWriter.WriteStartElement("MSR-QUERY-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MsrQueryProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (MsrQueryResultChapter != null)
            {
                xmlWriter.WriteStartElement("MSR-QUERY-RESULT-CHAPTER", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MsrQueryResultChapter).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each call handles one attribute, the one the reader is currently positioned on, and
        /// returns after the first name that matches.
        /// </summary>
        public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "SI")
            {
                this.Si = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "VIEW")
            {
                this.View = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "BREAK")
            {
                // Hyphens are turned back into underscores before parsing, reversing the write
                // step. If parsing fails, Break stays unassigned.
                if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out ChapterEnumBreak _break, this, "Break"))
                {
                    this.Break = _break;
                }

                return;
            }

            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                // The same conversion as BREAK; a failed parse leaves HasKeepWithPrevious false.
                if (XmlFormatUtilities.TryParseEnum<torneTec.DomainClasses.Autosar.V4xx.KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out KeepWithPreviousEnum keepWithPrevious, this, "KeepWithPrevious"))
                {
                    this.KeepWithPrevious = keepWithPrevious;
                }

                return;
            }
        }

        /// <summary>
        /// The props check runs before the result-chapter check in a single call. When the reader
        /// sits on MSR-QUERY-PROPS, the element after it can be handled as the result chapter in
        /// the same pass.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-PROPS")
            {
                this.MsrQueryProps = CreateMsrQueryProps();
                ((IXmlFormat)this.MsrQueryProps).ReadFromXml(xmlReader);
                // This moves the reader one node forward after the child's read, so the following
                // check sees the next node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-RESULT-CHAPTER")
            {
                this.MsrQueryResultChapter = CreateMsrQueryResultChapter();
                ((IXmlFormat)this.MsrQueryResultChapter).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion IXmlFormat Implementations
    }
}
