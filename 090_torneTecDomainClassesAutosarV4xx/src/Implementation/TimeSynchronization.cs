/*
 * Represents an AUTOSAR time synchronization element that its type descriptor marks as obsolete.
 * It holds one optional client configuration and one optional server configuration. Each setter
 * makes this object the parent of a non-null value. Visiting, deletion and XML reading and writing
 * always handle the client before the server. Reading expects the same order that writing
 * produces.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TimeSynchronization : AutosarObject, ITimeSynchronization, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		private ITimeSyncClientConfiguration _timeSyncClient;

		private ITimeSyncServerConfiguration _timeSyncServer;

		private static ITypeDescriptor _typeDescriptor;

		public TimeSynchronization()
		{
		}

		public TimeSynchronization(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Setting null clears the field without changing the parent of the configuration that was
		/// assigned before.
		/// </summary>
		public ITimeSyncClientConfiguration TimeSyncClient
		{
			get
			{
				return _timeSyncClient;
			}
			set
			{
				_timeSyncClient = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
				}
			}
		}

		public ITimeSyncServerConfiguration TimeSyncServer
		{
			get
			{
				return _timeSyncServer;
			}
			set
			{
				_timeSyncServer = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
				}
			}
		}

		/// <summary>
		/// Only the server configuration is matched by short name. The client configuration is
		/// never returned by this indexer.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] => (TimeSyncServer != null && ((IAutosarReferrableObject)TimeSyncServer).ShortName == shortName) ? TimeSyncServer : null;

		/// <summary>
		/// Always replaces any existing client with a new factory instance, whose parent is set
		/// through the setter.
		/// </summary>
		public ITimeSyncClientConfiguration CreateTimeSyncClient()
		{
			TimeSyncClient = V4xxMain.Factory.CreateTimeSyncClientConfiguration();
			return TimeSyncClient;
		}

		public ITimeSyncServerConfiguration CreateTimeSyncServer()
		{
			TimeSyncServer = V4xxMain.Factory.CreateTimeSyncServerConfiguration();
			return TimeSyncServer;
		}

		/// <summary>
		/// Visits the client and then the server under their role names, provided each exists and
		/// the depth stays within MaxLevel. The level is restored at the end. Nothing is visited
		/// once this object is deleted.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (!base.IsDeleted)
			{
				visitor.Visit(this, role);
				visitor.CurrentLevel++;
				if (visitor.CurrentLevel <= visitor.MaxLevel && TimeSyncClient != null)
				{
					((IAutosarObjectBase)TimeSyncClient).AcceptVisitor(visitor, "TimeSyncClient");
				}
				if (visitor.CurrentLevel <= visitor.MaxLevel && TimeSyncServer != null)
				{
					((IAutosarObjectBase)TimeSyncServer).AcceptVisitor(visitor, "TimeSyncServer");
				}
				visitor.CurrentLevel--;
			}
		}

		/// <summary>
		/// Built once on first read. Besides the base and realized interface descriptors, it
		/// registers two property descriptors, TimeSyncClient and TimeSyncServer.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimeSynchronization))
					{
						XsdName = "TIME-SYNCHRONIZATION",
						QualifiedName = "TimeSynchronization",
						Description = "Defines the servers / clients in a time synchronised network. [LifeCycleStatus = OBSOLETE!!!]"
					};
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeSynchronizationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSynchronizationHelper.TypeDescriptor.PropertyDescriptors["TimeSyncClient"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSynchronizationHelper.TypeDescriptor.PropertyDescriptors["TimeSyncServer"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class is asked first. Only the two configuration names are resolved here; any
		/// other name sets found to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object obj = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return obj;
			}
			switch (propertyName)
			{
			case "TimeSyncClient":
				found = true;
				return TimeSyncClient;
			case "TimeSyncServer":
				found = true;
				return TimeSyncServer;
			default:
				found = false;
				return null;
			}
		}

		/// <summary>
		/// A value of the wrong type becomes null through the as cast. The property is then
		/// cleared, and true is still returned.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
			case "TimeSyncClient":
				TimeSyncClient = (value as ITimeSyncClientConfiguration);
				return true;
			case "TimeSyncServer":
				TimeSyncServer = (value as ITimeSyncServerConfiguration);
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// Marks the given child as deleted after first clearing the child's own children.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || (object)TimeSyncClient == objectToBeDeleted)
			{
				TimeSyncClient = null;
				if (objectToBeDeleted != null) return;
			}
			// With a null argument, the client has already been cleared above and the server is
			// cleared here, so no exception is thrown. A non-null object that is neither
			// configuration leads to the throw.
			if (objectToBeDeleted == null || (object)TimeSyncServer == objectToBeDeleted)
			{
				TimeSyncServer = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Each configuration is wrapped in its own element and written only when it is set, the
		/// client first.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (TimeSyncClient != null)
			{
				xmlWriter.WriteStartElement("TIME-SYNC-CLIENT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TimeSyncClient).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TimeSyncServer != null)
			{
				xmlWriter.WriteStartElement("TIME-SYNC-SERVER", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TimeSyncServer).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Both elements are optional, but a server element is recognized only after any client
		/// element, in the order that WriteElementsAsXml produces. After each configuration has
		/// read itself, the extra Read moves the reader to the next sibling.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNC-CLIENT")
			{
				TimeSyncClient = CreateTimeSyncClient();
				((IXmlFormat)TimeSyncClient).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-SYNC-SERVER")
			{
				TimeSyncServer = CreateTimeSyncServer();
				((IXmlFormat)TimeSyncServer).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
