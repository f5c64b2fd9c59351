/*
 * Models a query element whose result is a documentation block, with two optional child objects
 * and no attributes of its own, and moves them between memory, a by-name property interface, a
 * visitor walk and XML. The child setters make this object the parent of what they receive, and
 * the Create methods, DeleteChild and the XML reader all assign through them. Visiting, deletion
 * and XML reading and writing handle the props child before the result child.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using Foundation;
    using System.Xml;
    using Foundation.Implementation;
	
    	public   class MsrQueryP2 : AutosarObject, IMsrQueryP2, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem
    {
        /// <summary>
        /// Within this class both fields are assigned only through their properties, so a non-null
        /// child always gets its ParentElement set to this object.
        /// </summary>
        private IMsrQueryProps _msrQueryProps;
        private IDocumentationBlock _msrQueryResultP2;

		// general instance methods

		public MsrQueryP2()
		{
		}

		public MsrQueryP2(IAutosarObjectBase parent)
			: base(parent)
		{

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

        public IDocumentationBlock MsrQueryResultP2
        {
            get
            {
                return _msrQueryResultP2;
            }
            set
            {
                _msrQueryResultP2 = value;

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
                // Short-name lookup goes only into the documentation block, and MsrQueryProps is
                // not searched. Without a result, every name yields null.
                if (MsrQueryResultP2 != null)
                {
                    return MsrQueryResultP2[shortName];
                }

                return null;
            }
        }

        // methods for creation of child-objects

        public IMsrQueryProps CreateMsrQueryProps()
        {
            // Assigning through the property sets the new object's ParentElement and replaces any
            // existing props object.
            this.MsrQueryProps = V4xxMain.Factory.CreateMsrQueryProps();
            return this.MsrQueryProps;
        }

        public IDocumentationBlock CreateMsrQueryResultP2()
        {
            MsrQueryResultP2 = V4xxMain.Factory.CreateDocumentationBlock();
            return MsrQueryResultP2;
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
            // Children are visited only while the raised level stays within MaxLevel. For example,
            // CurrentLevel 1 with MaxLevel 1 visits this object, raises the level to 2 and skips
            // both children. The decrement restores the caller's level.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.MsrQueryProps != null))
            {
                this.MsrQueryProps.AcceptVisitor(visitor, "MsrQueryProps");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MsrQueryResultP2 != null))
            {
                MsrQueryResultP2.AcceptVisitor(visitor, "MsrQueryResultP2");
            }

            visitor.CurrentLevel--;
        }

        // type descriptor and meta-data access

        private static ITypeDescriptor _typeDescriptor;
        public static new ITypeDescriptor TypeDescriptor
        {
			get
			{
		        // Built on first access and reused afterwards.
		        if (_typeDescriptor == null)
		        {
		            _typeDescriptor = new TypeDescriptor(typeof(MsrQueryP2));
                    _typeDescriptor.XsdName = "MSR-QUERY-P-2";
                    _typeDescriptor.QualifiedName = "MsrQueryP2";
                    _typeDescriptor.Description = "This meta-class represents the ability to express a query which yields the content of a DocumentationBlock as a result.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";


                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                        _typeDescriptor.PropertyDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor.PropertyDescriptors["MsrQueryProps"]);
                        _typeDescriptor.PropertyDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor.PropertyDescriptors["MsrQueryResultP2"]);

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
            if (propertyName == "MsrQueryProps")
            {
                found = true;
                return MsrQueryProps;
            }
            if (propertyName == "MsrQueryResultP2")
            {
                found = true;
                return MsrQueryResultP2;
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
            if (propertyName == "MsrQueryProps")
            {
                // 'as' turns a value of another type into null, so passing one detaches the child
                // instead of failing.
                MsrQueryProps = value as IMsrQueryProps;
                return true;
            }
            if (propertyName == "MsrQueryResultP2")
            {
                MsrQueryResultP2 = value as IDocumentationBlock;
                return true;
            }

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
            if ((objectToBeDeleted == null) || (MsrQueryResultP2 == objectToBeDeleted))
            {
                MsrQueryResultP2 = null;
                return;
            }

            // Reached only for a non-null argument that matches neither child.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        // WriteAsXml

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements come first, then props, then the result, each wrapped in its own
            // element in the AUTOSAR namespace.
            base.WriteElementsAsXml(xmlWriter);

            if (this.MsrQueryProps != null)
            {
                xmlWriter.WriteStartElement("MSR-QUERY-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.MsrQueryProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MsrQueryResultP2 != null)
            {
                xmlWriter.WriteStartElement("MSR-QUERY-RESULT-P-2", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)MsrQueryResultP2).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        // ReadFromXml

                public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

            // Children are checked in written order, and Read moves one node on after each child.
            // If the result element came before the props element, the props element would not be
            // matched in this call.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-PROPS"))
            {
                this.MsrQueryProps = CreateMsrQueryProps();
                ((IXmlFormat)this.MsrQueryProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-RESULT-P-2"))
            {
                MsrQueryResultP2 = CreateMsrQueryResultP2();
                ((IXmlFormat)MsrQueryResultP2).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

    }

}
