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
    /// This class provides the alternative of a Topic with an MsrQuery which delivers a topic.
    /// </summary>
    [GeneratedCode("Generator", "2.0")]
    [DebuggerDisplay("TopicOrMsrQuery, ShortName = {ShortName}")]
    public class TopicOrMsrQuery : AutosarObject, ITopicOrMsrQuery
    {
        private ITopicOrMsrQuery_ChoiceItemsCollection _choiceItems;

        /// <summary>
        /// ITopicOrMsrQuery default constructor.
        /// </summary>
        public TopicOrMsrQuery()
        {
        }

        /// <summary>
        /// Creates an instance with the given parent element.
        /// </summary>
        public TopicOrMsrQuery(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ITopicOrMsrQuery_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new TopicOrMsrQuery_ChoiceItemsCollection(this);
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
                        foreach (ITopicOrMsrQuery_ChoiceItem currentValue in value as IEnumerable<ITopicOrMsrQuery_ChoiceItem>)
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

            if (objectToBeDeleted == null || ((ICollection<ITopicOrMsrQuery_ChoiceItem>)ChoiceItems).Contains(objectToBeDeleted as ITopicOrMsrQuery_ChoiceItem))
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
                IEnumerator<ITopicOrMsrQuery_ChoiceItem> enumerator = ((IEnumerable<ITopicOrMsrQuery_ChoiceItem>)ChoiceItems).GetEnumerator();

                bool skipMoveNext = enumerator.MoveNext();

                while (skipMoveNext)
                {
                    skipMoveNext = false;

                    while ((enumerator.Current is ITopic1))
                    {
                        ITopic1 currentTopic1 = (ITopic1)enumerator.Current;

                        xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                        currentTopic1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        skipMoveNext = enumerator.MoveNext();
                    }

                    while ((enumerator.Current is IMsrQueryTopic1))
                    {
                        IMsrQueryTopic1 currentMsrQueryTopic1 = (IMsrQueryTopic1)enumerator.Current;

                        xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.ArNamespaceUrl);
                        currentMsrQueryTopic1.WriteAsXml(xmlWriter);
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
                #region Topic1

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-1")
                {
                    ((IXmlFormat)ChoiceItems.AddNewTopic1()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue;
                }

                #endregion

                #region MsrQueryTopic1

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-TOPIC-1")
                {
                    ((IXmlFormat)ChoiceItems.AddNewMsrQueryTopic1()).ReadFromXml(xmlReader);
                    xmlReader.Read();

                    continue; 
                }

                #endregion

                break;
            }
        }

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Type descriptor for ITopicOrMsrQuery. Use this primarily when you reference the attributes like ITopicOrMsrQuery.ChoiceItemsPropertyName
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S3963: \"static\" fields should be initialized inline", Justification = "Generated code: By initializing the static variable inline the creation of the TypeDescriptor would be //// done immediatly", MessageId = "<Pending>")]
        [SuppressMessage("Minor Code Smell", "S3442: Abstract classes should not have \"public\" constructors", Justification = "Generated code: ReflectionHelper needs a way to create an instance of a class. This cannot be done if the constructor is nonpublic.")]
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (TopicOrMsrQuery));
                    _typeDescriptor.XsdName = "TOPIC-OR-MSR-QUERY";
                    _typeDescriptor.QualifiedName = "TopicOrMsrQuery";
                    _typeDescriptor.Description = "This class provides the alternative of a Topic with an MsrQuery which delivers a topic.";
                        
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITopicOrMsrQueryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITopicOrMsrQueryHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
                }

                return _typeDescriptor;
            }
        }
    }
}
