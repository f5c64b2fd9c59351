/*
 * Holds the optional transmission settings of a communication spec: two doubles and an enum, each
 * paired with a Has flag, plus a lazily created collection of on-change data prototype references.
 * Reading an unset optional property throws. The string-keyed GetPropertyValue and
 * SetPropertyValue instead report an unset value as null and clear a value when given null, and
 * both try the base class first. AcceptVisitor, DeleteChild and the XML writer reach the
 * collection's items. The XML reader and writer map each property to one AUTOSAR element, always
 * in the fixed order data update period, minimum send interval, on-change data prototypes,
 * transmission mode.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Generated class TransmissionComSpecProps.</summary>
	public class TransmissionComSpecProps : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, ITransmissionComSpecProps
	{
		/// <summary>
		/// Stored value, meaningful only while _hasDataUpdatePeriod is true; clearing the flag
		/// keeps the old number in the field but hides it from the getter.
		/// </summary>
		private double _dataUpdatePeriod;
		private bool _hasDataUpdatePeriod;
		private double _minimumSendInterval;
		private bool _hasMinimumSendInterval;
		/// <summary>
		/// Stays null until OnChangeDataPrototypes is first read, which creates it.
		/// </summary>
		private ITransmissionComSpecProps_OnChangeDataPrototypesCollection _onChangeDataPrototypes;
		private TransmissionModeDefinitionEnum _transmissionMode;
		private bool _hasTransmissionMode;
        /// <summary>
        /// Shared by all instances and built once by the static TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
		public TransmissionComSpecProps()
			: base()
		{
		}
		public TransmissionComSpecProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// Assigning any value, including 0, marks the property as set. The getter throws
		/// AutosarPropertyValueNotSetException until then, so check HasDataUpdatePeriod first when
		/// the value may be absent.
		/// </summary>
		public double DataUpdatePeriod
		{
			get
			{
				if (this.HasDataUpdatePeriod==false)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TransmissionComSpecProps.DataUpdatePeriod' failed. A value must be assigned first.");
				}
				return _dataUpdatePeriod;
			}
			set
			{
				_dataUpdatePeriod = value;
				HasDataUpdatePeriod = true;
			}
		}
		/// <summary>
		/// Setting this to false unsets the property without touching the stored number. Setting it
		/// to true on a fresh object makes DataUpdatePeriod return 0.0, the field's default.
		/// </summary>
		public bool HasDataUpdatePeriod
		{
			get { return _hasDataUpdatePeriod; }
			set { _hasDataUpdatePeriod = value; }
		}
		/// <summary>
		/// Uses the same set-flag scheme as DataUpdatePeriod, backed by _minimumSendInterval and
		/// HasMinimumSendInterval.
		/// </summary>
		public double MinimumSendInterval
		{
			get
			{
				if (this.HasMinimumSendInterval==false)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TransmissionComSpecProps.MinimumSendInterval' failed. A value must be assigned first.");
				}
				return _minimumSendInterval;
			}
			set
			{
				_minimumSendInterval = value;
				HasMinimumSendInterval = true;
			}
		}
		public bool HasMinimumSendInterval
		{
			get { return _hasMinimumSendInterval; }
			set { _hasMinimumSendInterval = value; }
		}
		/// <summary>
		/// Never returns null: the first call creates the collection with this object as its
		/// parent.
		/// </summary>
		public ITransmissionComSpecProps_OnChangeDataPrototypesCollection OnChangeDataPrototypes
		{
			get
			{
				if (_onChangeDataPrototypes==null)
				{
					_onChangeDataPrototypes=new TransmissionComSpecProps_OnChangeDataPrototypesCollection(this);
				}
				return _onChangeDataPrototypes;
			}
		}
		/// <summary>
		/// Throws until a value is assigned; a fresh object with HasTransmissionMode forced to true
		/// reads the enum's default value.
		/// </summary>
		public TransmissionModeDefinitionEnum TransmissionMode
		{
			get
			{
				if (this.HasTransmissionMode==false)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TransmissionComSpecProps.TransmissionMode' failed. A value must be assigned first.");
				}
				return _transmissionMode;
			}
			set
			{
				_transmissionMode = value;
				HasTransmissionMode = true;
			}
		}
		public bool HasTransmissionMode
		{
			get { return _hasTransmissionMode; }
			set { _hasTransmissionMode = value; }
		}
		/// <summary>
		/// Deleted objects and everything below them are skipped. Otherwise this object is visited
		/// at the current level, the level is raised for its children and restored afterwards. For
		/// example, with CurrentLevel 0 and MaxLevel 1 on entry the collection is visited, but with
		/// MaxLevel 0 it is skipped.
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
				// An empty collection is not visited at all, so visitors never see it under this
				// role name.
				if (this.OnChangeDataPrototypes.Count>0)
				{
					this.OnChangeDataPrototypes.AcceptVisitor(visitor, "OnChangeDataPrototypes");
				}
			}
			visitor.CurrentLevel--;
		}
        /// <summary>
        /// Built on first access and cached in _typeDescriptor. The property descriptors are looked
        /// up by name in the interface helper's descriptor, so these names must match those
        /// registered for ITransmissionComSpecProps.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TransmissionComSpecProps));
                    _typeDescriptor.XsdName = "TRANSMISSION-COM-SPEC-PROPS";
                    _typeDescriptor.QualifiedName = "TransmissionComSpecProps";
                    _typeDescriptor.Description = "This meta-class defines a set of transmission attributes which the application software is assumed to implement.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionComSpecPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["DataUpdatePeriod"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["MinimumSendInterval"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["OnChangeDataPrototypes"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionComSpecPropsHelper.TypeDescriptor.PropertyDescriptors["TransmissionMode"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TransmissionComSpecProps.TypeDescriptor;
        }
		/// <summary>
		/// Base properties win: if the base class reports found, its value is returned as is. Unset
		/// optional properties come back as null with found set to true, which lets callers tell a
		/// known but empty property from an unknown name, where found ends up false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object baseValue=base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			if (propertyName=="DataUpdatePeriod")
			{
				found=true;
				if (HasDataUpdatePeriod)
				{
					return DataUpdatePeriod;
				}
				else
				{
					return null;
				}
			}
			if (propertyName=="MinimumSendInterval")
			{
				found=true;
				if (HasMinimumSendInterval)
				{
					return MinimumSendInterval;
				}
				else
				{
					return null;
				}
			}
			if (propertyName=="OnChangeDataPrototypes")
			{
				found=true;
				return OnChangeDataPrototypes;
			}
			if (propertyName=="TransmissionMode")
			{
				found=true;
				if (HasTransmissionMode)
				{
					return TransmissionMode;
				}
				else
				{
					return null;
				}
			}
			found=false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			// Null clears the Has flag. Any other value is unboxed, so it must be a boxed double:
			// a boxed int 5 throws InvalidCastException rather than becoming 5.0.
			if (propertyName=="DataUpdatePeriod")
			{
				if (value==null)
				{
					HasDataUpdatePeriod=false;
					return true;
				}
				DataUpdatePeriod = (double)value;
				return true;
			}
			if (propertyName=="MinimumSendInterval")
			{
				if (value==null)
				{
					HasMinimumSendInterval=false;
					return true;
				}
				MinimumSendInterval = (double)value;
				return true;
			}
			// Replaces the whole contents: the collection is cleared first, then each item of the
			// given sequence goes through the collection's Add, which makes the collection its
			// parent.
			if (propertyName=="OnChangeDataPrototypes")
			{
				OnChangeDataPrototypes.Clear();
				IEnumerator<ITransmissionComSpecProps_OnChangeDataPrototype> enumerator = (value as IEnumerable<ITransmissionComSpecProps_OnChangeDataPrototype>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					ITransmissionComSpecProps_OnChangeDataPrototype item = enumerator.Current;
					OnChangeDataPrototypes.Add(item);
				}
				return true;
			}
			if (propertyName=="TransmissionMode")
			{
				if (value==null)
				{
					HasTransmissionMode=false;
					return true;
				}
				// Unboxing needs a TransmissionModeDefinitionEnum value; null unsets the property
				// instead.
				TransmissionMode = (TransmissionModeDefinitionEnum)value;
				return true;
			}
			return false;
		}
		/// <summary>
		/// A non-null target is first asked to delete its own children (by passing null) and is
		/// flagged IsDeleted. The only children here are items of OnChangeDataPrototypes, so a
		/// contained item, or null, is handed to the collection's DeleteChild; any other object
		/// raises ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted!=null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted==null || OnChangeDataPrototypes.Contains(objectToBeDeleted as ITransmissionComSpecProps_OnChangeDataPrototype))
			{
				(OnChangeDataPrototypes as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes the element properties of the <see cref="TransmissionComSpecProps"/> instance to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to write to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Write the element properties of the <see cref="AutosarObject"/> instance to XML.
			base.WriteElementsAsXml(xmlWriter);
			// Write instance property 'DataUpdatePeriod' to xml.
			if (this.HasDataUpdatePeriod)
			{
				xmlWriter.WriteStartElement("DATA-UPDATE-PERIOD", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.DataUpdatePeriod));
				xmlWriter.WriteEndElement();
			}
			// Write instance property 'MinimumSendInterval' to xml.
			if (this.HasMinimumSendInterval)
			{
				xmlWriter.WriteStartElement("MINIMUM-SEND-INTERVAL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinimumSendInterval));
				xmlWriter.WriteEndElement();
			}
			// Write instance property 'OnChangeDataPrototypes' to xml.
			if (this.OnChangeDataPrototypes.Count > 0)
			{
				xmlWriter.WriteStartElement("ON-CHANGE-DATA-PROTOTYPES", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ITransmissionComSpecProps_OnChangeDataPrototype> arEnumerator = this.OnChangeDataPrototypes.GetEnumerator();
				bool hasNext = arEnumerator.MoveNext();
				while (hasNext)
				{
					// Reset so that the outer loop ends unless one of the inner loops advances
					// onto another item.
					hasNext = false;
					while (arEnumerator.Current is IDataPrototypeInPortInterfaceRef)
					{
						IDataPrototypeInPortInterfaceRef arObject = (IDataPrototypeInPortInterfaceRef) arEnumerator.Current;
						xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
						arObject.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = arEnumerator.MoveNext();
					}
					while (arEnumerator.Current is IImplementationDataTypeElementInPortInterfaceRef)
					{
						IImplementationDataTypeElementInPortInterfaceRef arObject = (IImplementationDataTypeElementInPortInterfaceRef) arEnumerator.Current;
						xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
						arObject.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = arEnumerator.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Write enum property 'TransmissionMode' to xml.
			if (this.HasTransmissionMode)
			{
				xmlWriter.WriteStartElement("TRANSMISSION-MODE", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores where the XML text uses hyphens, so a member
				// A_B is written as A-B; ReadElementsFromXml reverses this mapping.
				xmlWriter.WriteString(this.TransmissionMode.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads property-elements from xml.
		/// </summary>
		/// <param name="xmlReader">The XML reader where to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Read the element properties of the <see cref="AutosarObject"/> instance from XML.
			base.ReadElementsFromXml(xmlReader);
			// Read element DataUpdatePeriod if it exists.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-UPDATE-PERIOD")
			{
				// Each block only inspects the current node, so the elements are consumed in this
				// fixed order and one out of order is not read here. An empty element carries no
				// text and leaves the property as it was. Otherwise the reader moves onto the text
				// node and checks it, and ReadContentAsDouble stops at the end tag, which the
				// following Read steps past.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DATA-UPDATE-PERIOD");
					DataUpdatePeriod = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			// Read element MinimumSendInterval if it exists.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SEND-INTERVAL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-SEND-INTERVAL");
					MinimumSendInterval = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			// Read element OnChangeDataPrototypes if it exists.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ON-CHANGE-DATA-PROTOTYPES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops over the child references until the closing ON-CHANGE-DATA-PROTOTYPES
					// tag. Each recognised element adds a new item through the collection's
					// factory-backed AddNew method and lets it read itself; any other node goes to
					// HandleUnexpectedXmlNode.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF")
						{
							 this.OnChangeDataPrototypes.AddNewDataPrototypeInPortInterfaceRef().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-PORT-INTERFACE-REF")
						{
							 this.OnChangeDataPrototypes.AddNewImplementationDataTypeElementInPortInterfaceRef().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ON-CHANGE-DATA-PROTOTYPES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ON-CHANGE-DATA-PROTOTYPES");
						}
					}
				}
				// Steps past the end tag, or past the empty element, so the next block sees the
				// following sibling.
				xmlReader.Read();
			}
			// Read element TransmissionMode if it exists.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-MODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMISSION-MODE");
					TransmissionModeDefinitionEnum parsedEnum;
					// Hyphens are turned back into underscores before parsing. When TryParseEnum
					// fails, TransmissionMode is not assigned and its Has flag is left unchanged.
					if (XmlFormatUtilities.TryParseEnum<TransmissionModeDefinitionEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out parsedEnum, this, "TransmissionMode"))
					{
						TransmissionMode = parsedEnum;
					}
				}
				xmlReader.Read();
			}
		}
	}
}
