/*
 * Models a query element whose result is topic content, holding four optional XML attributes and
 * two optional child objects, and moves them between memory, a by-name property interface, a
 * visitor walk and XML. The child setters make this object the parent of what they receive, and
 * the Create methods, DeleteChild and the XML reader all assign through those setters. Break and
 * KeepWithPrevious each pair a value field with a presence flag, which decides whether the getter
 * throws, whether the by-name getter returns null and whether the attribute is written. Attributes
 * and elements are read and written in one fixed order, always after the base class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
    	public   class MsrQueryP1 : AutosarObject, IMsrQueryP1, IChapter_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem
    {
        private string _si;
        private string _view;
        /// <summary>
        /// _break means something only while _hasBreak is true. The Break setter raises the flag,
        /// but clearing the flag alone leaves the old value stored and unreadable through Break.
        /// </summary>
        private ChapterEnumBreak _break;
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;

        /// <summary>
        /// Within this class both child fields are assigned only through their properties, so a
        /// non-null child always gets its ParentElement set to this object.
        /// </summary>
        private IMsrQueryProps _msrQueryProps;
        private ITopicContent _msrQueryResultP1;

		// general instance methods

		public MsrQueryP1()
		{
		}

		public MsrQueryP1(IAutosarObjectBase parent)
			: base(parent)
		{

		}

        public string Si
        {
            get
            {
                return _si;
            }
            set
            {
                // Si is stored without the pattern check that View runs.
                _si = value;
            }
        }

        public string View
        {
            get
            {
                return _view;
            }
            set
            {
                // An invalid view string is still stored after the pattern failure is reported, so
                // reading a file never loses the value. Building the message walks up to the
                // nearest referrable ancestor. Without a referrable ancestor the path is just
                // "/.../".
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value, null));
                }

                _view = value;
            }
        }

        public ChapterEnumBreak Break
        {
            get
            {
                // An unset Break throws instead of returning the enum's default, so callers check
                // HasBreak first, as GetPropertyValue and WriteAttributesAsXml do.
                if (!HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryP1.Break' failed. A value must be assigned first.");
                }

                return _break;
            }
            set
            {
                _break = value;
                HasBreak = true;
            }
        }

        /// <summary>
        /// SetPropertyValue clears the attribute by setting this to false. Setting it to true
        /// directly makes Break return whatever _break holds, which is the enum default if Break
        /// was never assigned.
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

        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                // Same presence rule as Break: the getter throws until a value has been set or
                // HasKeepWithPrevious has been set to true.
                if (!HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryP1.KeepWithPrevious' failed. A value must be assigned first.");
                }

                return _keepWithPrevious;
            }
            set
            {
                _keepWithPrevious = value;
                HasKeepWithPrevious = true;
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

        public IMsrQueryProps MsrQueryProps
        {
            get
            {
                return _msrQueryProps;
            }
            set
            {
                _msrQueryProps = value;

                // A null value only clears the field; the previously held child's ParentElement is
                // not changed.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ITopicContent MsrQueryResultP1
        {
            get
            {
                return _msrQueryResultP1;
            }
            set
            {
                _msrQueryResultP1 = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        // get object by short name

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name lookup goes only into the result content, and MsrQueryProps is not
                // searched. Without a result, every name yields null.
                if (MsrQueryResultP1 != null)
                {
                    return MsrQueryResultP1[shortName];
                }

                return null;
            }
        }

        // methods for creation of child-objects

        public IMsrQueryProps CreateMsrQueryProps()
        {
            // Assigning through the property rather than the field sets the new object's
            // ParentElement and replaces any existing props object.
            this.MsrQueryProps = V4xxMain.Factory.CreateMsrQueryProps();
            return this.MsrQueryProps;
        }

        public ITopicContent CreateMsrQueryResultP1()
        {
            MsrQueryResultP1 = V4xxMain.Factory.CreateTopicContent();
            return MsrQueryResultP1;
        }

        // general visitor support

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children sit one level deeper. With CurrentLevel 0 and MaxLevel 0, this object is
            // visited, the level becomes 1 and both children are skipped. The decrement at the end
            // restores the level the caller passed in.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.MsrQueryProps != null))
            {
                this.MsrQueryProps.AcceptVisitor(visitor, "MsrQueryProps");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MsrQueryResultP1 != null))
            {
                MsrQueryResultP1.AcceptVisitor(visitor, "MsrQueryResultP1");
            }

            visitor.CurrentLevel--;
        }

        // type descriptor and meta-data access

        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
			get
			{
		        // The descriptor is built on first access and the same instance is returned
		        // afterwards.
		        if (_typeDescriptor == null)
		        {
		            _typeDescriptor = new TypeDescriptor(typeof(MsrQueryP1));
                    _typeDescriptor.XsdName = "MSR-QUERY-P-1";
                    _typeDescriptor.QualifiedName = "MsrQueryP1";
                    _typeDescriptor.Description = "This meta-class represents the ability to express a query which yields the content of a topic as a result.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                        // Property descriptors come from the interface helper descriptors, listed
                        // in the same order that the XML writer emits attributes and elements.
                        _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                        _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                        _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                        _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                        _typeDescriptor.PropertyDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor.PropertyDescriptors["MsrQueryProps"]);
                        _typeDescriptor.PropertyDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor.PropertyDescriptors["MsrQueryResultP1"]);

                }

                 return _typeDescriptor;
			}
        }

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows never reaches the checks below.
            object val = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return val;
            }
            if (propertyName == "Si")
            {
                found = true;
                return Si;
            }
            if (propertyName == "View")
            {
                found = true;
                return View;
            }
            if (propertyName == "Break")
            {
                // found is set even when no value is stored, so callers can tell an unset Break
                // (null with found true) from an unknown name (found false).
                found = true;

                if (HasBreak)
                {
                    return Break;
                }

                return null;
            }
            if (propertyName == "KeepWithPrevious")
            {
                found = true;

                if (HasKeepWithPrevious)
                {
                    return KeepWithPrevious;
                }

                return null;
            }
            if (propertyName == "MsrQueryProps")
            {
                found = true;
                return MsrQueryProps;
            }
            if (propertyName == "MsrQueryResultP1")
            {
                found = true;
                return MsrQueryResultP1;
            }

            found = false;
            return null;
        }

        // property setter

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Si")
            {
                // 'as' turns a non-string value into null, so passing one clears Si instead of
                // failing.
                Si = value as string;
                return true;
            }
            if (propertyName == "View")
            {
                View = value as string;
                return true;
            }
            if (propertyName == "Break")
            {
                // A null value removes the attribute by clearing the flag. Any other value is
                // unboxed to the enum, and the Break setter marks it present.
                if (value == null)
                {
                    HasBreak = false;
                    return true;
                }

                Break = (ChapterEnumBreak)value;
                return true;
            }
            if (propertyName == "KeepWithPrevious")
            {
                if (value == null)
                {
                    HasKeepWithPrevious = false;
                    return true;
                }

                KeepWithPrevious = (KeepWithPreviousEnum)value;
                return true;
            }
            if (propertyName == "MsrQueryProps")
            {
                MsrQueryProps = value as IMsrQueryProps;
                return true;
            }
            if (propertyName == "MsrQueryResultP1")
            {
                MsrQueryResultP1 = value as ITopicContent;
                return true;
            }

            // false tells the caller that neither this class nor its base knows the name.
            return false;
        }

        // DeleteChild support

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if(objectToBeDeleted != null)
            {
                // Before being detached, the child clears all of its own children through
                // DeleteChild(null) and is flagged as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.MsrQueryProps == objectToBeDeleted))
            {
                this.MsrQueryProps = null;
                if(objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (MsrQueryResultP1 == objectToBeDeleted))
            {
                MsrQueryResultP1 = null;
                return;
            }

            // Reached only for a non-null argument that matches neither child.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        // WriteAsXml

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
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
            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Enum names are written with underscores turned into hyphens, so a member named
                // A_B becomes A-B. The reader reverses this.
                xmlWriter.WriteString((Break).ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString((KeepWithPrevious).ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.MsrQueryProps != null)
            {
                xmlWriter.WriteStartElement("MSR-QUERY-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.MsrQueryProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MsrQueryResultP1 != null)
            {
                xmlWriter.WriteStartElement("MSR-QUERY-RESULT-P-1", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MsrQueryResultP1).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        // ReadFromXml

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Handles the attribute the reader is currently on, and each match returns. Names that
            // match none of the four attributes fall through without effect.
            if (xmlReader.LocalName == "SI")
            {
                Si = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "VIEW")
            {
                View = xmlReader.ReadContentAsString();
                return;
            }

            if (xmlReader.LocalName == "BREAK")
            {
                ChapterEnumBreak value;
                // Hyphens become underscores before parsing. Break is assigned only when
                // TryParseEnum succeeds, so a bad token leaves Break as it was.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Break"))
                    Break = value;
                return;
            }
            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPreviousEnum value;
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "KeepWithPrevious"))
                    KeepWithPrevious = value;
                return;
            }
        }

                public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

            // Children are checked in the order they are written. After a child reads itself, Read
            // moves the reader one node on, so the next check sees what follows. The order
            // matters: if the result element came before the props element, the props element
            // would not be matched in this call.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-PROPS"))
            {
                this.MsrQueryProps = CreateMsrQueryProps();
                ((IXmlFormat)this.MsrQueryProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-RESULT-P-1"))
            {
                MsrQueryResultP1 = CreateMsrQueryResultP1();
                ((IXmlFormat)MsrQueryResultP1).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

    }

}
