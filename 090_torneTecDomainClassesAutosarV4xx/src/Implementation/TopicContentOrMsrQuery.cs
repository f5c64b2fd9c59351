using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
using System.Xml.XPath;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a topic or a topic content which is generated using queries.
    /// </summary>
    [GeneratedCode("Generator", "2.0")]
    [DebuggerDisplay("TopicContentOrMsrQuery, ShortName = {ShortName}")]
    public class TopicContentOrMsrQuery : AutosarObject, ITopicContentOrMsrQuery
    {
        private ITopicContentOrMsrQuery_ChoiceItemsCollection _choiceItems;

        /// <summary>
        /// ITopicContentOrMsrQuery default constructor.
        /// </summary>
        public TopicContentOrMsrQuery()
        {
        }

        /// <summary>
        /// Creates an instance with the given parent element.
        /// </summary>
        public TopicContentOrMsrQuery(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ITopicContentOrMsrQuery_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new TopicContentOrMsrQuery_ChoiceItemsCollection(this);
                }

                return _choiceItems;
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return ChoiceItems[shortName];
            }
        }

        /// <summary>
        /// Calls the respective Visit method at the visitor to execute the visiting behavior.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ChoiceItems.Count > 0)
                {
                    ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
                }
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Returns the type descriptor of this type. Use this instead of static TypeDescriptor in polymorphic container to correctly resolve inheritance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object basePropertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return basePropertyValue;
            }

            switch (propertyName)
            {
                case "ChoiceItems":
                    {
                        found = true;
                        return ChoiceItems;
                    }
                default:
                    {
                        found = false;
                        return null;
                    }
            }
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "ChoiceItems":
                    {
                        ChoiceItems.Clear();
                        foreach (ITopicContentOrMsrQuery_ChoiceItem currentValue in value as IEnumerable<ITopicContentOrMsrQuery_ChoiceItem>)
                        {
                            ChoiceItems.Add(currentValue);
                        }

                        return true;
                    }

                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Marks the given objectToBeDeleted as "Deleted" **and then removes** it from the ChoiceItems.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be removed.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            if (objectToBeDeleted == null || ((ICollection<ITopicContentOrMsrQuery_ChoiceItem>)ChoiceItems).Contains(objectToBeDeleted as ITopicContentOrMsrQuery_ChoiceItem))
            {
                ((IAutosarObjectBase)ChoiceItems).DeleteChild(objectToBeDeleted);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all attributes that are not yet written by base classes.
        /// </summary>        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            #region ChoiceItems
            if (ChoiceItems.Count > 0)
            {
                IEnumerator<ITopicContentOrMsrQuery_ChoiceItem> enumerator = ((IEnumerable<ITopicContentOrMsrQuery_ChoiceItem>)ChoiceItems).GetEnumerator();

                bool skipMoveNext = enumerator.MoveNext();

                while (skipMoveNext)
                {
                    skipMoveNext = false;

                    while ((enumerator.Current is IMsrQueryP1))
                    {
                        IMsrQueryP1 currentMsrQueryP1 = (IMsrQueryP1)enumerator.Current;

                        xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.ArNamespaceUrl);
                        currentMsrQueryP1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IMsrQueryP2))
                    {
                        IMsrQueryP2 currentMsrQueryP2 = (IMsrQueryP2)enumerator.Current;

                        xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                        currentMsrQueryP2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IMultiLanguageParagraph))
                    {
                        IMultiLanguageParagraph currentMultiLanguageParagraph = (IMultiLanguageParagraph)enumerator.Current;

                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                        currentMultiLanguageParagraph.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IMultiLanguageVerbatim))
                    {
                        IMultiLanguageVerbatim currentMultiLanguageVerbatim = (IMultiLanguageVerbatim)enumerator.Current;

                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                        currentMultiLanguageVerbatim.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IList))
                    {
                        IList currentList = (IList)enumerator.Current;

                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                        currentList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IDefList))
                    {
                        IDefList currentDefList = (IDefList)enumerator.Current;

                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        currentDefList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is ILabeledList))
                    {
                        ILabeledList currentLabeledList = (ILabeledList)enumerator.Current;

                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        currentLabeledList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IMlFormula))
                    {
                        IMlFormula currentMlFormula = (IMlFormula)enumerator.Current;

                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                        currentMlFormula.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IMlFigure))
                    {
                        IMlFigure currentMlFigure = (IMlFigure)enumerator.Current;

                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                        currentMlFigure.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is INote))
                    {
                        INote currentNote = (INote)enumerator.Current;

                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                        currentNote.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is ITraceableText))
                    {
                        ITraceableText currentTraceableText = (ITraceableText)enumerator.Current;

                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                        currentTraceableText.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IStructuredReq))
                    {
                        IStructuredReq currentStructuredReq = (IStructuredReq)enumerator.Current;

                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                        currentStructuredReq.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is ITable))
                    {
                        ITable currentTable = (ITable)enumerator.Current;

                        xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.ArNamespaceUrl);
                        currentTable.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is ITraceableTable))
                    {
                        ITraceableTable currentTraceableTable = (ITraceableTable)enumerator.Current;

                        xmlWriter.WriteStartElement("TRACEABLE-TABLE", XmlFormatHelpers.ArNamespaceUrl);
                        currentTraceableTable.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Reads all attributes that are not yet read by base classes but depend on other already read attributes.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            while (true)
            {
                #region MsrQueryP1

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-1")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMsrQueryP1()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region MsrQueryP2

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMsrQueryP2()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region MultiLanguageParagraph

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMultiLanguageParagraph()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region MultiLanguageVerbatim

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMultiLanguageVerbatim()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region List

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
                {
                    ((IXmlFormat)ChoiceItems.AddNewList()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region DefList

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
                {
                    ((IXmlFormat)ChoiceItems.AddNewDefList()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region LabeledList

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
                {
                    ((IXmlFormat)ChoiceItems.AddNewLabeledList()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region MlFormula

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMlFormula()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region MlFigure

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMlFigure()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region Note

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewNote()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region TraceableText

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTraceableText()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region StructuredReq

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    ((IXmlFormat)ChoiceItems.AddNewStructuredReq()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region Table

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTable()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region TraceableTable

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACEABLE-TABLE")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTraceableTable()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue; 
                }

                #endregion

                break;
            }
        }

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Type descriptor for ITopicContentOrMsrQuery. Use this primarily when you reference the attributes like ITopicContentOrMsrQuery.ChoiceItemsPropertyName
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S3963: \"static\" fields should be initialized inline", Justification = "Generated code: By initializing the static variable inline the creation of the TypeDescriptor would be //// done immediatly", MessageId = "<Pending>")]
        [SuppressMessage("Minor Code Smell", "S3442: Abstract classes should not have \"public\" constructors", Justification = "Generated code: ReflectionHelper needs a way to create an instance of a class. This cannot be done if the constructor is nonpublic.")]
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (TopicContentOrMsrQuery));
                    _typeDescriptor.XsdName = "TOPIC-CONTENT-OR-MSR-QUERY";
                    _typeDescriptor.QualifiedName = "TopicContentOrMsrQuery";
                    _typeDescriptor.Description = "This meta-class represents a topic or a topic content which is generated using queries.";
                        
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITopicContentOrMsrQueryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITopicContentOrMsrQueryHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                }

                return _typeDescriptor;
            }
        }
    }
}
