/*
 * Holds the four child collections of one SoAd configuration: socket connections, connection
 * bundles, logic addresses and socket addresses. Each collection is created on first access with
 * this object as its parent. The object serves them through a short-name indexer, generic property
 * get and set, visitor traversal and child deletion. It writes them to XML and reads them back as
 * wrapper elements in one fixed order. Base-class members run first in the visitor-independent
 * get, set, write and read paths, so base properties and elements take precedence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Every child-handling member below covers the same four collections, so adding a collection
	/// means extending the indexer, visitor, descriptor, get, set, delete, write and read paths
	/// together.
	/// </summary>
	public class SoAdConfig : AutosarObject, ISoAdConfig
	{
		#region Constructors

		public SoAdConfig ()
		{
		}

		public SoAdConfig (IAutosarObjectBase parent)
			: base (parent)
		{
		}

		#endregion Constructors

		#region Logical child collections

		/// <summary>
		/// Stays null until Connections is first read. Code inside this class goes through the
		/// property, never the field, so the collection always exists when used.
		/// </summary>
		private ISocketConnectionCollection _connections;

		/// <summary>
		/// Stores a collection of SocketConnection objects.
		/// </summary>
		/// <remarks>
		/// This collection provides the SocketConnections that list the related SocketAddresses grouped as a fixed size
		/// pair of a source and a target.
		/// </remarks>
		public ISocketConnectionCollection Connections
		{ 
			get	{
				// The first read creates the collection with this object as its parent. Every
				// later read returns that same instance, so all callers share one collection.
				if (_connections == null)
				{
					_connections = new SocketConnectionCollection (this);
				}
				return _connections;
			}
		}
		private ISocketConnectionBundleCollection _connectionBundles;

		/// <summary>
		/// This is a container of SocketConnectionBundles listing SocketAddresses which build up an 1:n relationship.
		/// </summary>
		/// <remarks>
		/// The containedview acts as a container of SocketConnectionBundles listing SocketAddresses which build up an 1:n relationship. This is 
		/// done with the help of socket address bundles.
		/// </remarks>
		public ISocketConnectionBundleCollection ConnectionBundles
		{ 
			get	{
				if (_connectionBundles == null)
				{
					_connectionBundles = new SocketConnectionBundleCollection (this);
				}
				return _connectionBundles;
			}
		}
		/// <summary>
		/// The triple "s" in this name and in LogicAddresss, SocketAddresss and the XML tags is
		/// used consistently, including in the property-name strings matched below.
		/// </summary>
		private ILogicAddressCollection _logicAddresss;

		/// <summary>
		/// It is a container for SoAd LogicAddresses.
		/// </summary>
		public ILogicAddressCollection LogicAddresss
		{ 
			get	{
				if (_logicAddresss == null)
				{
					_logicAddresss = new LogicAddressCollection (this);
				}
				return _logicAddresss;
			}
		}
		private ISocketAddressCollection _socketAddresss;

		/// <summary>
		/// This is a container for SoAdSocketAddresses. These are the addresses which are used to send or receive data.
		/// </summary>
		/// <remarks>
		/// This container stores all SocketAddresss which are the local addresses of a torneTec realtime or HIL system.
		/// </remarks>
		public ISocketAddressCollection SocketAddresss
		{ 
			get	{
				if (_socketAddresss == null)
				{
					_socketAddresss = new SocketAddressCollection (this);
				}
				return _socketAddresss;
			}
		}
		/// <summary>
		/// Enables indexed read-only access to logical child collections by specifying the short name.
		/// </summary>
		/// <param name="shortName">The short name of the referrable object.</param>
		/// <returns>The referrable object with the specified short name or null if no
		/// referrable object with the specified short name could be found.</returns>
		public override IAutosarReferrableObject this [string shortName]
		{
			get	{
				// Searches ConnectionBundles, LogicAddresss, SocketAddresss and then Connections,
				// returning the first non-null hit. If two collections hold the same short name,
				// the earlier one in this order hides the later. Reading each property also
				// creates any collection that did not yet exist.
				IAutosarReferrableObject result;
				result = ConnectionBundles [shortName];
				if (result != null)
				{
					return result;
				}
				result = LogicAddresss [shortName];
				if (result != null)
				{
					return result;
				}
				result = SocketAddresss [shortName];
				if (result != null)
				{
					return result;
				}
				result = Connections [shortName];
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}
		#endregion Logical child collections

		#region IAutosarVisitableObject Members

		/// <summary>
		/// Makes a visitor visit this object and calls the visitor to visit
		/// the child objects, if @a AutosarVisitor.MaxLevel is not reached.
		/// </summary>
		public override void AcceptVisitor (IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit (this, role);
			// The level is raised before the children are visited and lowered again at the end, so
			// the caller sees its own level restored. For example, starting at 0 with MaxLevel 1,
			// the level becomes 1 and the children are visited. With MaxLevel 0, only this object
			// is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are not visited at all, so the visitor never receives an empty
				// role such as "Connections".
				if (Connections.Count > 0)
				{
					Connections.AcceptVisitor (visitor, "Connections");
				}
				if (ConnectionBundles.Count > 0)
				{
					ConnectionBundles.AcceptVisitor (visitor, "ConnectionBundles");
				}
				if (LogicAddresss.Count > 0)
				{
					LogicAddresss.AcceptVisitor (visitor, "LogicAddresss");
				}
				if (SocketAddresss.Count > 0)
				{
					SocketAddresss.AcceptVisitor (visitor, "SocketAddresss");
				}
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Shared by all instances and built once, on the first read of TypeDescriptor.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The property descriptors are taken from the interface helper's descriptor by
				// name. Each of the four names must exist there, or the indexer lookup fails while
				// this descriptor is being built.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor (typeof (SoAdConfig));
					_typeDescriptor.XsdName = @"SO-AD-CONFIG";
					_typeDescriptor.QualifiedName = @"SoAdConfig";
					_typeDescriptor.Description = @"SoAd Configuration for one specific Physical Channel.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add (ISoAdConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add (ISoAdConfigHelper.TypeDescriptor.PropertyDescriptors [@"Connections"]);
					_typeDescriptor.PropertyDescriptors.Add (ISoAdConfigHelper.TypeDescriptor.PropertyDescriptors [@"ConnectionBundles"]);
					_typeDescriptor.PropertyDescriptors.Add (ISoAdConfigHelper.TypeDescriptor.PropertyDescriptors [@"LogicAddresss"]);
					_typeDescriptor.PropertyDescriptors.Add (ISoAdConfigHelper.TypeDescriptor.PropertyDescriptors [@"SocketAddresss"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor ()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IDescribable implementation
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a base property of the same name wins over the
			// collections below.
			object rValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return rValue;
			}
			else if (propertyName == @"Connections")
			{
				found = true;
				return Connections;
			}
			else if (propertyName == @"ConnectionBundles")
			{
				found = true;
				return ConnectionBundles;
			}
			else if (propertyName == @"LogicAddresss")
			{
				found = true;
				return LogicAddresss;
			}
			else if (propertyName == @"SocketAddresss")
			{
				found = true;
				return SocketAddresss;
			}
			// An unknown name leaves found false and returns null.
			found = false;
			return null;
		}
		#endregion

		#region ISettable implementation

		public override bool SetPropertyValue(string propertyName, object value)
		{
			// A name handled by the base class never reaches the collection branches.
			if (base.SetPropertyValue (propertyName, value))
			{
				return true;
			}
			if (propertyName == @"Connections")
			{
				// The collection is cleared before being refilled, so the value replaces the
				// contents rather than merging with them. If value is not a sequence of the
				// matching item type, the as-cast yields null and GetEnumerator throws
				// NullReferenceException after the clear has already happened.
				Connections.Clear();
				var enumerator = (value as IEnumerable<ISocketConnection>).GetEnumerator ();
				while (enumerator.MoveNext ())
				{
					ISocketConnection item = enumerator.Current;
					Connections.Add (item);
				}
				return true;
			}
			if (propertyName == @"ConnectionBundles")
			{
				ConnectionBundles.Clear();
				var enumerator = (value as IEnumerable<ISocketConnectionBundle>).GetEnumerator ();
				while (enumerator.MoveNext ())
				{
					ISocketConnectionBundle item = enumerator.Current;
					ConnectionBundles.Add (item);
				}
				return true;
			}
			if (propertyName == @"LogicAddresss")
			{
				LogicAddresss.Clear();
				var enumerator = (value as IEnumerable<ILogicAddress>).GetEnumerator ();
				while (enumerator.MoveNext ())
				{
					ILogicAddress item = enumerator.Current;
					LogicAddresss.Add (item);
				}
				return true;
			}
			if (propertyName == @"SocketAddresss")
			{
				SocketAddresss.Clear();
				var enumerator = (value as IEnumerable<ISocketAddress>).GetEnumerator ();
				while (enumerator.MoveNext ())
				{
					ISocketAddress item = enumerator.Current;
					SocketAddresss.Add (item);
				}
				return true;
			}
			// False tells the caller the name matched no settable property here or in the base.
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own children deleted through DeleteChild(null) and
			// is marked deleted. Only then is it removed from whichever collection holds it.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild (null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A non-null object is removed from the first collection that contains it, and the
			// method returns. A null argument falls through every branch, so DeleteChild(null)
			// reaches all four collections.
			if ((objectToBeDeleted == null) || Connections.Contains(objectToBeDeleted as ISocketConnection))
			{
				Connections.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || ConnectionBundles.Contains(objectToBeDeleted as ISocketConnectionBundle))
			{
				ConnectionBundles.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || LogicAddresss.Contains(objectToBeDeleted as ILogicAddress))
			{
				LogicAddresss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || SocketAddresss.Contains(objectToBeDeleted as ISocketAddress))
			{
				SocketAddresss.DeleteChild(objectToBeDeleted);
			}
			else
			{
				// Reached only for a non-null object found in none of the collections. By then it
				// has already been marked deleted and had its children removed.
				throw new ArgumentOutOfRangeException ("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region IXmlFormat Members

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written before the children, matching the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml (xmlWriter);
			// 
			// Write all subelements.
			// 
			if (Connections.Count > 0)
			{
				xmlWriter.WriteStartElement("CONNECTIONS", XmlFormatHelpers.ArNamespaceUrl);
				// ToList iterates over a snapshot of the collection. The cast to the concrete
				// class throws InvalidCastException for any item of another implementation.
				foreach (var item in ((Connections as ICollection<ISocketConnection>).ToList()))
				{
					SocketConnection writeObject = (SocketConnection)item;
					// The item element is opened here and closed after WriteAsXml, so WriteAsXml
					// writes only the item's content inside it.
					xmlWriter.WriteStartElement("SOCKET-CONNECTION", XmlFormatHelpers.ArNamespaceUrl);
					writeObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (ConnectionBundles.Count > 0)
			{
				xmlWriter.WriteStartElement("CONNECTION-BUNDLES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in ((ConnectionBundles as ICollection<ISocketConnectionBundle>).ToList()))
				{
					SocketConnectionBundle writeObject = (SocketConnectionBundle)item;
					xmlWriter.WriteStartElement("SOCKET-CONNECTION-BUNDLE", XmlFormatHelpers.ArNamespaceUrl);
					writeObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (LogicAddresss.Count > 0)
			{
				xmlWriter.WriteStartElement("LOGIC-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in ((LogicAddresss as ICollection<ILogicAddress>).ToList()))
				{
					LogicAddress writeObject = (LogicAddress)item;
					xmlWriter.WriteStartElement("LOGIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
					writeObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (SocketAddresss.Count > 0)
			{
				xmlWriter.WriteStartElement("SOCKET-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in ((SocketAddresss as ICollection<ISocketAddress>).ToList()))
				{
					SocketAddress writeObject = (SocketAddress)item;
					xmlWriter.WriteStartElement("SOCKET-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
					writeObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each wrapper is checked once, in sequence, after the base elements. Wrappers must
			// therefore appear in the order the writer uses. A wrapper that is out of order or
			// missing is simply not consumed here.
			base.ReadElementsFromXml (xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONNECTIONS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the wrapper's start tag to its first child.
					xmlReader.Read ();
					// The loop ends only at the wrapper's end tag. Any other node goes to
					// HandleUnexpectedXmlNode, and the loop depends on that call advancing the
					// reader.
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-CONNECTION"))
						{
							// Unlike the other three collections, Connections is grown through the
							// parameterless AddNew.
							IXmlFormat newObject = Connections.AddNew ();
							newObject.ReadFromXml (xmlReader);
							// This assumes ReadFromXml leaves the reader on the child's last node,
							// so that one Read lands on the next sibling.
							xmlReader.Read ();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONNECTIONS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONNECTIONS");
						}
					}
				}
				// Skip the end CONNECTIONS or empty CONNECTIONS tag.
				xmlReader.Read ();
			}
			// An empty wrapper such as an empty CONNECTION-BUNDLES element skips the loop, and the
			// single Read after it moves past the tag.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONNECTION-BUNDLES"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read ();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-CONNECTION-BUNDLE"))
						{
							IXmlFormat newObject = ConnectionBundles.AddNew (null);
							newObject.ReadFromXml (xmlReader);
							xmlReader.Read ();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CONNECTION-BUNDLES"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONNECTION-BUNDLES");
						}
					}
				}
				// Skip the end CONNECTION-BUNDLES or empty CONNECTION-BUNDLES tag.
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOGIC-ADDRESSS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read ();
					while (true)
					{
						// Each LOGIC-ADDRESS child becomes a new item appended in document order.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOGIC-ADDRESS"))
						{
							IXmlFormat newObject = LogicAddresss.AddNew (null);
							newObject.ReadFromXml (xmlReader);
							xmlReader.Read ();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LOGIC-ADDRESSS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOGIC-ADDRESSS");
						}
					}
				}
				// Skip the end LOGIC-ADDRESSS or empty LOGIC-ADDRESSS tag.
				xmlReader.Read ();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-ADDRESSS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read ();
					while (true)
					{
						// Any non-SOCKET-ADDRESS node inside the wrapper goes to the
						// unexpected-node handler with the wrapper name as context.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOCKET-ADDRESS"))
						{
							IXmlFormat newObject = SocketAddresss.AddNew (null);
							newObject.ReadFromXml (xmlReader);
							xmlReader.Read ();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SOCKET-ADDRESSS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-ADDRESSS");
						}
					}
				}
				// Skip the end SOCKET-ADDRESSS or empty SOCKET-ADDRESSS tag.
				xmlReader.Read ();
			}
		}

		#endregion
	}
}
