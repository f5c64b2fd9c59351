using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// UDP transport settings holding at most one owned TpPort, serialized inside a UDP-TP-PORT
	/// wrapper element.
	/// </summary>
	public class UdpTp : AutosarObject, IUdpTp
	{
		#region Fields
		private ITpPort _udpTpPort; // [0..1]
		private static ITypeDescriptor _typeDescriptor;
		#endregion Fields


		#region Constructors

		public UdpTp()
		{
		}
		public UdpTp(IAutosarObjectBase parent)
			: base(parent)
		{
		} 
		#endregion Constructors


		#region Properties

		public ITpPort UdpTpPort
		{
			get { return _udpTpPort; }
			set
			{
				// Assigning a port makes this object its parent; assigning null only drops the
				// reference.
				_udpTpPort = value;
				if (value != null)
					value.ParentElement = this;
			}
		}		
		#endregion Properties


		#region IVisitable members

		/// <summary>
		/// Is used to acess the Visitor pattern
		/// </summary>
		/// <param name="visitor">will be Set by the Acceptor instance</param>
		/// <param name="role">used to describe the filter applyed at the parent</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted == true)
				return;

			visitor.Visit(this, role);
			// Depth is raised before the child and restored after it. Entered at level 0 with
			// MaxLevel 0, the level becomes 1 and the port is skipped; with MaxLevel 1 it is
			// visited.
			visitor.CurrentLevel++;

			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (UdpTpPort != null)
					UdpTpPort.AcceptVisitor(visitor, "UdpTpPort");
			}
			// Must run on every path so that sibling visits see the level they started with.
			visitor.CurrentLevel--;
		}
		#endregion

		#region Type Description

		/// <summary>
		/// Static TypeDescriptor instance
		/// </summary>
		/// <returns>TypeDescriptor</returns>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(UdpTp))
					{
						XsdName = "UDP-TP",
						QualifiedName = "UdpTp",
						Description = "Content Model for UDP configuration.",
						BaseTypeDescriptor = AutosarObject.TypeDescriptor,
						LifeCycleStatus = "valid" 
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpTpHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpUdpConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IUdpTpHelper.TypeDescriptor.PropertyDescriptors["UdpTpPort"]);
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
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;
			switch (propertyName)
			{
				case "UdpTpPort":
					found = true;
					return UdpTpPort;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "UdpTpPort":
					UdpTpPort = value as ITpPort;
					return true;
			}

			return false;
		}

		/// <summary>
		/// Replaces any existing port with a new one from the factory; the setter makes this object
		/// its parent.
		/// </summary>
		public ITpPort CreateUdpTpPort()
		{
		    UdpTpPort = V4xxMain.Factory.CreateTpPort();
			return UdpTpPort;
		}

		/// <summary>
		/// Deletes a specified child object.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Null is passed down so the child clears its own children first, the meaning null
				// has in this class's DeleteChild.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Null clears the port; any object other than the current port throws.
			if ((objectToBeDeleted == null) || (UdpTpPort == objectToBeDeleted))
			{
			UdpTpPort = null;
			}
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#region IXmlFormat members

		/// <summary>
		/// Serializes this instance and all its owned elements to the specified <paramref name="xmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to be used during serialization.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The wrapper element is written here, and WriteAsXml writes the port's content inside
			// it.
			if (UdpTpPort != null)
			{
				xmlWriter.WriteStartElement("UDP-TP-PORT", XmlFormatHelpers.ArNamespaceUrl);
				UdpTpPort.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Deserializes all owned elements out of the specified <paramref name="xmlReader"/> and updates this instance.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read the data from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UDP-TP-PORT"))
			{
				// CreateUdpTpPort already stores the new port, so any earlier port is replaced
				// before the new content is read.
				UdpTpPort = CreateUdpTpPort();
				UdpTpPort.ReadFromXml(xmlReader);
				// Moves the reader past the port element before the next check.
				xmlReader.Read();
			}
		}

		#endregion

		#endregion Type Description

	} //end of class
} //end of namespace
