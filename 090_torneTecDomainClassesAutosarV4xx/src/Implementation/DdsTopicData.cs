/*
 * Holds the TOPIC_DATA QoS policy as one optional string and moves it between the object model and
 * AUTOSAR XML. The value is reachable directly, by name through GetPropertyValue and
 * SetPropertyValue once the base class has declined the name, and through a cached static
 * TypeDescriptor marked as candidate. Writing emits a TOPIC-DATA element only when the string is
 * set, and reading consumes that element only when the reader is positioned on it.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
	/// Describes the DDS TOPIC_DATA QoS policy. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    [Serializable()]
	public class DdsTopicData : AutosarObject, IDdsTopicData
	{
		/// <summary>
		/// There is no validation on set. Null means absent and suppresses the TOPIC-DATA element.
		/// </summary>
		private string _topicData;
		
		private static ITypeDescriptor _typeDescriptor;

		#region Public members

		#region Constructors

		/// <inheritdoc />
		public DdsTopicData()
		{
		}

		/// <param name="parent">The parent for this AUTOSAR object.</param>
		/// <inheritdoc />
		public DdsTopicData(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region properties

		/// <inheritdoc />
		public string TopicData
		{
			get { return this._topicData; }

			set
			{
                this._topicData = value;
			}
		}

		#endregion


		#region AcceptVisitor method

		/// <inheritdoc />
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
				return;

			visitor.Visit(this, role);
		}

		#endregion

		#region TypeDescriptor property

		/// <summary>
		/// Gets the type descriptor for this element. It provides the official name and type of this element as well as information upon its properties.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazily built on first access and then reused for every instance of the class.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DdsTopicData));

					// Assign properties.
					_typeDescriptor.XsdName = "DDS-TOPIC-DATA";
					_typeDescriptor.QualifiedName = "DdsTopicData";
					_typeDescriptor.Description = "Describes the DDS TOPIC_DATA QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					// Add interface descriptors implemented by this object (if any).
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsTopicDataHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Add descriptors for property TopicData.
					_typeDescriptor.PropertyDescriptors.Add(IDdsTopicDataHelper.TypeDescriptor.PropertyDescriptors["TopicData"]);
				}

				return _typeDescriptor;
			}
		}

		/// <inheritdoc />
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region GetPropertyValue/SetPropertyValue methods

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties take precedence, so only names the base does not know reach the
			// switch.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}
			switch (propertyName)
			{
				case "TopicData":
					found = true;
					return TopicData;

				default:
					found = false;
					break;
			}

			return null;
		}

		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "TopicData":
					// A non-string value becomes null through the as cast, which clears the
					// property.
					TopicData = value as string;
					return true;

				default:
					return false;
			}
		}

		#endregion

		#region XmlFormat methods

		/// <inheritdoc />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

			if (this._topicData != null)
			{
				xmlWriter.WriteStartElement("TOPIC-DATA", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TopicData);
                xmlWriter.WriteEndElement();
			}
		}

		/// <inheritdoc />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

			// Runs only when the reader sits on a TOPIC-DATA start tag; otherwise nothing is
			// consumed and the reader stays where it is.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-DATA")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Steps from the start tag onto its content. CheckTextNode receives the
					// element name for the node found there, and ReadContentAsString then advances
					// to the end tag.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TOPIC-DATA");
					TopicData = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past a self-closing TOPIC-DATA element, which leaves
				// TopicData unchanged.
				xmlReader.Read();
			}

		}

		#endregion

		#endregion
	}
}
