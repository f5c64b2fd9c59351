using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// [CONCRETE] Role owner. Defines the configuration of the time synchronization client. [LifeCycleStatus = OBSOLETE!!!]
	/// </summary>
	public class TimeSyncClientConfiguration : AutosarObject, ITimeSyncClientConfiguration
	{
		// ----------------------------------------------------------------------------

		#region Attributes

		private IOrderedMasterCollection _orderedMasterLists;
		/// <summary>
		/// The enum value is only meaningful while the matching Has flag is true; the flag, not the
		/// field, decides whether the property is set.
		/// </summary>
		private TimeSyncTechnologyEnum _timeSyncTechnology;
		private Boolean _hasTimeSyncTechnology;
		private static ITypeDescriptor _typeDescriptor;

		// ----------------------------------------------------------------------------

		#endregion

		#region Constructors

		/// <summary>
		/// Standard constructor. The parent will be set to null.
		/// </summary>
		public TimeSyncClientConfiguration()
		{
		}

		/// <summary>
		/// Standard constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public TimeSyncClientConfiguration(IAutosarObjectBase parent) : base(parent)
		{
		}

		// ----------------------------------------------------------------------------

		#endregion

		#region Properties

		/// <summary>
		/// Collection of ordered multi-master lists.
		/// </summary>
		public IOrderedMasterCollection OrderedMasterLists
		{
			get
			{
				// Created on first access so the collection always exists and is parented to this
				// object; callers never see null.
				if (_orderedMasterLists == null)
				{
					_orderedMasterLists = new OrderedMasterCollection(this);
				}
				return _orderedMasterLists;
			}
		}

		/// <summary>
		/// Defines which clock synchronization technology is used in this context.
		/// </summary>
		public TimeSyncTechnologyEnum TimeSyncTechnology
		{
			get
			{
				// Reading an unset optional value throws rather than returning the enum default,
				// so an absent value cannot be mistaken for a real one.
				if (!HasTimeSyncTechnology)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeSyncClientConfiguration.TimeSyncTechnology' failed. A value must be assigned first.");
				}

				return _timeSyncTechnology;
			}
			set
			{
				_timeSyncTechnology = value;
				// Any assignment marks the value as present; only clearing the Has flag makes it
				// absent again.
				HasTimeSyncTechnology = true;
			}
		}

		/// <summary>
		/// True, if the optional property TimeSyncTechnology contains a value.
		/// </summary>
		public Boolean HasTimeSyncTechnology
		{
			get
			{
				return _hasTimeSyncTechnology;
			}

			set
			{
				_hasTimeSyncTechnology = value;
			}
		}

		// ----------------------------------------------------------------------------

		#endregion

		#region Overrides/Overloads of AutosarObject

		/// <summary>
		/// Generic visitor function to avoid type casts in client code.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		/// <param name="role">The role name of this object in the parent context.</param>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			// Deleted objects and everything below them are skipped, so a visitor never reaches a
			// removed subtree.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before the children and lowered after them, keeping it balanced
			// for siblings; children are visited only while it stays within MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (OrderedMasterLists.Count > 0)
				{
					OrderedMasterLists.AcceptVisitor(visitor, "OrderedMasterLists");
				}
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Type descriptor to get runtime meta-information abount this type.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Built lazily once and shared by all instances; the property descriptors come
					// from the interface helper so both report the same metadata.
					_typeDescriptor = new TypeDescriptor(typeof(TimeSyncClientConfiguration));
					_typeDescriptor.XsdName = "TIME-SYNC-CLIENT-CONFIGURATION";
					_typeDescriptor.QualifiedName = "TimeSyncClientConfiguration";
					_typeDescriptor.Description = "Defines the configuration of the time synchronisation client. [LifeCycleStatus = OBSOLETE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimeSyncClientConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncClientConfigurationHelper.TypeDescriptor.PropertyDescriptors["OrderedMasterLists"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimeSyncClientConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSyncTechnology"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this instance.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Serves the generic getting of properties (with reflection).
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Set to true, if the property was found.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(String propertyName, ref Boolean found)
		{
			// Base properties take precedence; a name matched there never reaches the checks
			// below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "OrderedMasterLists")
			{
				found = true;
				return OrderedMasterLists;
			}
			if (propertyName == "TimeSyncTechnology")
			{
				found = true;
				// An unset optional value is returned as null, so generic callers can tell it
				// apart from a set value.
				return HasTimeSyncTechnology ? TimeSyncTechnology : (TimeSyncTechnologyEnum?)null;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Serves the generic setting of properties (with reflection).
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">New value to set.</param>
		/// <returns>True, if the property was found and has been set.</returns>
		public override Boolean SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "OrderedMasterLists")
			{
				// The existing entries are replaced, not merged, so the value must hold the whole
				// list; a value that is not an IOrderedMaster sequence makes the loop throw after
				// the clear.
				OrderedMasterLists.Clear();
				foreach (IOrderedMaster item in (value as IEnumerable<IOrderedMaster>))
				{
					OrderedMasterLists.Add(item);
				}
				return true;
			}
			if (propertyName == "TimeSyncTechnology")
			{
				// A null value clears the optional property instead of assigning the enum default.
				if (value == null)
				{
					HasTimeSyncTechnology = false;
				}
				else
				{
					TimeSyncTechnology = (TimeSyncTechnologyEnum)value;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Delete a child from this context.
		/// </summary>
		/// <param name="objectToBeDeleted">The child element to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own children are deleted and the child is flagged before it is
				// detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument is passed on to the collection; a non-null object that is not in the
			// list is rejected.
			if ((objectToBeDeleted == null) || (OrderedMasterLists.Contains(objectToBeDeleted as IOrderedMaster) == true))
			{
				((IAutosarObjectBase)OrderedMasterLists).DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		/// <summary>
		/// Writes the contained elements of this object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// An empty list writes no wrapper element, so empty and absent read back the same way.
			if (OrderedMasterLists.Count > 0)
			{
				xmlWriter.WriteStartElement("ORDERED-MASTER-LIST", XmlFormatHelpers.ArNamespaceUrl);

				foreach (OrderedMaster item in (IEnumerable<IOrderedMaster>)OrderedMasterLists)
				{
					xmlWriter.WriteStartElement("ORDERED-MASTER", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
			if (HasTimeSyncTechnology)
			{
				xmlWriter.WriteStartElement("TIME-SYNC-TECHNOLOGY", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in enum names become hyphens to match the XML spelling; reading
				// reverses this.
				xmlWriter.WriteString(TimeSyncTechnology.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the contained elements from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Elements are matched in schema order, so this block must stay before
			// TIME-SYNC-TECHNOLOGY, or a file in the expected order is misread.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ORDERED-MASTER-LIST"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Steps inside the wrapper; the loop then reads each ORDERED-MASTER until the
					// wrapper's end tag.
					xmlReader.Read();
					do
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ORDERED-MASTER"))
						{
							((IXmlFormat)(OrderedMasterLists.AddNew())).ReadFromXml(xmlReader);
							// Moves past the element that the child reader finished on.
							xmlReader.Read();
							continue;
						}

						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ORDERED-MASTER-LIST"))
						{
							break;
						}
						// Any other node is passed to the shared handler instead of stopping the
						// loop.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ORDERED-MASTER-LIST");
					}
					while (true);
				}
				// Consumes the end tag, or the empty element, so the reader is left on the next
				// sibling.
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-SYNC-TECHNOLOGY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SYNC-TECHNOLOGY");
					TimeSyncTechnologyEnum value;
					// The value is assigned only when parsing succeeds; otherwise the property
					// stays unset.
					if (XmlFormatUtilities.TryParseEnum<TimeSyncTechnologyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "TimeSyncTechnology"))
					{
						TimeSyncTechnology = value;
					}
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
