/*
 * Holds one time-synchronisation server configuration as a referrable model element with four
 * properties, and moves those properties between the object and AUTOSAR XML. SyncInterval and
 * TimeSyncTechnology are optional value types, each paired with a Has flag: assigning a value
 * raises the flag, and the getter throws until the flag is raised. GetPropertyValue and
 * SetPropertyValue map property names to these properties, but only after the base class has had
 * the first chance; for the flagged properties, null stands for unset. The XML methods run after
 * the base class's elements and keep one fixed order: PRIORITY, SYNC-INTERVAL,
 * TIME-SYNC-SERVER-IDENTIFIER, then TIME-SYNC-TECHNOLOGY.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class TimeSyncServerConfiguration : AutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.ITimeSyncServerConfiguration
	{
		#region Fields
		/// <summary>
		/// Kept as text rather than a number. The setter checks it against positive-integer facets,
		/// but it stores the value whether or not the check passes.
		/// </summary>
		private System.String _priority;
		private System.Double _syncInterval;
		/// <summary>
		/// Tells whether _syncInterval holds an assigned value. The getter, GetPropertyValue and
		/// WriteElementsAsXml all check this flag before touching the double.
		/// </summary>
		private System.Boolean _hasSyncInterval;
		private System.String _timeSyncServerIdentifier;
		private torneTec.DomainClasses.Autosar.V4xx.TimeSyncTechnologyEnum _timeSyncTechnology;
		private System.Boolean _hasTimeSyncTechnology;
		#endregion

		#region Constructors
		public TimeSyncServerConfiguration()
			: base()
		{
		}
	
		public TimeSyncServerConfiguration(IAutosarObjectBase parent)
			: base(parent)
		{
		}	
		
		public TimeSyncServerConfiguration(String shortName)
			: base(shortName)
		{
		}
		#endregion
		
		#region Properties
		public String Priority
		{
			get
			{
				return _priority;
			}
			
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Priority", value));
				}
				
				_priority = value;
			}
		}

		public Double SyncInterval
		{
			get
			{
				// Reading before any assignment throws. Callers that may meet an unset value
				// should test HasSyncInterval first, as the generic getter and the XML writer do.
				if (!HasSyncInterval)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeSyncServerConfiguration.SyncInterval' failed. A value must be assigned first.");
				return _syncInterval;
			}
			
			set
			{
				_syncInterval = value;
				// Any assignment marks the value as present, including 0.0. Without this, a set
				// value would still read as unset.
				HasSyncInterval = true;
			}
		}

		public Boolean HasSyncInterval
		{
			get
			{
				return _hasSyncInterval;
			}
			
			set
			{
				// Setting this to false marks the value unset but leaves the stored double in
				// place. Setting it to true without an assignment exposes whatever _syncInterval
				// already holds, which is 0.0 on a new object.
				_hasSyncInterval = value;
			}
		}

		public String TimeSyncServerIdentifier
		{
			get
			{
				return _timeSyncServerIdentifier;
			}
			
			set
			{
				_timeSyncServerIdentifier = value;
			}
		}

		public torneTec.DomainClasses.Autosar.V4xx.TimeSyncTechnologyEnum TimeSyncTechnology
		{
			get
			{
				if (!HasTimeSyncTechnology)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TimeSyncServerConfiguration.TimeSyncTechnology' failed. A value must be assigned first.");
				return _timeSyncTechnology;
			}
			
			set
			{
				_timeSyncTechnology = value;
				HasTimeSyncTechnology = true;
			}
		}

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

		#endregion
		
		#region Methods
		/// <summary>
		/// Deleted objects are skipped together with their children. Otherwise the visitor sees
		/// this object first, and the depth counter is raised around the descent into
		/// ShortNameFragments. For example, with MaxLevel 0 and CurrentLevel 0, the level becomes
		/// 1, which exceeds 0, so the fragments are not visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			
			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			// Restores the depth so that siblings visited after this object are measured from the
			// same level.
			visitor.CurrentLevel--;
		}
		#endregion

		#region ITypeProvider Members
		private static ITypeDescriptor _typeDescriptor;
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field. Each property descriptor
				// is looked up by name in the helper interface's descriptor, so these keys must
				// match the names used there.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimeSyncServerConfiguration));
					_typeDescriptor.XsdName = "TIME-SYNC-SERVER-CONFIGURATION";
					_typeDescriptor.QualifiedName = "TimeSyncServerConfiguration";
					_typeDescriptor.Description = "Defines the configuration of the time synchronisation server. [LifeCycleStatus = OBSOLETE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncServerConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["SyncInterval"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSyncServerIdentifier"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimeSyncServerConfigurationHelper.TypeDescriptor.PropertyDescriptors["TimeSyncTechnology"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IPropertyProvider Members
		public override Object GetPropertyValue(String propertyName, ref Boolean found)
		{
			// The base class resolves inherited property names first. Only names it does not know
			// fall through to the checks below.
			Object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "Priority")
			{
				found = true;
				return Priority;
			}
			if (propertyName == "SyncInterval")
			{
				found = true;
				// Returns null for an unset optional value instead of calling the getter, which
				// would throw.
				if (!HasSyncInterval)
					return null;
				return SyncInterval;
			}
			if (propertyName == "TimeSyncServerIdentifier")
			{
				found = true;
				return TimeSyncServerIdentifier;
			}
			if (propertyName == "TimeSyncTechnology")
			{
				found = true;
				if (!HasTimeSyncTechnology)
					return null;
				return TimeSyncTechnology;
			}
			
			found = false;
			return null;
		}

		public override Boolean SetPropertyValue(String propertyName, Object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "Priority")
			{
				// The as-cast turns any non-string value into null rather than throwing. That null
				// is then passed to the validated setter.
				Priority = value as String;
				return true;
			}
			if (propertyName == "SyncInterval")
			{
				// Null clears the flag. Any other value must be a boxed double; a boxed int or a
				// string makes the cast throw InvalidCastException.
				if (value == null)
				{
					HasSyncInterval = false;
					return true;
				}
				SyncInterval = (Double)value;
				return true;
			}
			if (propertyName == "TimeSyncServerIdentifier")
			{
				TimeSyncServerIdentifier = value as String;
				return true;
			}
			if (propertyName == "TimeSyncTechnology")
			{
				if (value == null)
				{
					HasTimeSyncTechnology = false;
					return true;
				}
				TimeSyncTechnology = (TimeSyncTechnologyEnum)value;
				return true;
			}
			// False tells the caller that neither this class nor its bases know the property name.
			return false;
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// A non-null object first has its own children deleted through DeleteChild(null) and is
		/// flagged deleted. Only then is its membership in ShortNameFragments checked. A null
		/// argument goes straight to the collection's DeleteChild.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				return;
			}
			// This is reached only for an object that is not a short-name fragment, and by then it
			// has already been flagged deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		
		#region IXmlFormat Members implementation

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// Tests the field directly. A null priority writes no element, and a priority set to
			// an empty string still writes an empty PRIORITY element.
			if (_priority != null)
			{
				xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Priority);
				xmlWriter.WriteEndElement();
			}

			if (HasSyncInterval)
			{
				xmlWriter.WriteStartElement("SYNC-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SyncInterval));
				xmlWriter.WriteEndElement();
			}

			if (_timeSyncServerIdentifier != null)
			{
				xmlWriter.WriteStartElement("TIME-SYNC-SERVER-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TimeSyncServerIdentifier);
				xmlWriter.WriteEndElement();
			}

			if (HasTimeSyncTechnology)
			{
				xmlWriter.WriteStartElement("TIME-SYNC-TECHNOLOGY", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores and the XML uses hyphens. The reader reverses
				// this replacement before parsing.
				xmlWriter.WriteString(TimeSyncTechnology.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each element is optional but is recognised only in this order, at the reader's current
		/// position after the base class has read its elements. An element that appears out of
		/// order is left unread for the caller. For an empty element only the final Read runs, so
		/// the property keeps its previous value.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIORITY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
					Priority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYNC-INTERVAL"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SYNC-INTERVAL");
					// ReadContentAsDouble parses the text in XML Schema double format. Assigning
					// the result also raises HasSyncInterval.
					SyncInterval = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-SYNC-SERVER-IDENTIFIER"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SYNC-SERVER-IDENTIFIER");
					TimeSyncServerIdentifier = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-SYNC-TECHNOLOGY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIME-SYNC-TECHNOLOGY");
					TimeSyncTechnologyEnum localTimeSyncTechnology;
					// If parsing fails, TimeSyncTechnology and its flag keep their previous state.
					// The reader is still advanced past the element.
					if (XmlFormatUtilities.TryParseEnum<TimeSyncTechnologyEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out localTimeSyncTechnology, this, "TimeSyncTechnology"))
					{
						TimeSyncTechnology = localTimeSyncTechnology;
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
