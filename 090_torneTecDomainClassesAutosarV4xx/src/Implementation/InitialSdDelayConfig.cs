/*
 * Holds four optional settings and moves them between typed properties, a name-based property
 * interface and XML. Each of the three double values is paired with a "has" flag. Setting the
 * value raises the flag, and the getter throws while the flag is down. The generic accessors, the
 * XML writer and the XML reader all test that flag rather than the field. The string value has no
 * flag and null means absent. WriteElementsAsXml emits the child elements in a fixed order, and
 * ReadElementsFromXml only consumes them in that same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class InitialSdDelayConfig : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IInitialSdDelayConfig
	{
		/// <summary>
		/// Meaningful only while _hasInitialDelayMaxValue is true. Before the first assignment it
		/// holds the default 0.0, which must not be read as a real setting.
		/// </summary>
		private double _initialDelayMaxValue;

		private bool _hasInitialDelayMaxValue = false;

		private double _initialDelayMinValue;

		private bool _hasInitialDelayMinValue = false;

		private double _initialRepetitionsBaseDelay;

		private bool _hasInitialRepetitionsBaseDelay = false;

		/// <summary>
		/// Null means not set; there is no separate flag for this property.
		/// </summary>
		private string _initialRepetitionsMax;

		/// <summary>
		/// Shared by all instances. It is built on the first read of TypeDescriptor and cached
		/// here.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public double InitialDelayMaxValue
		{
			get
			{
				// Throwing here keeps an unset value from being mistaken for a real 0.0. Callers
				// check HasInitialDelayMaxValue first, as GetPropertyValue does.
				if (!HasInitialDelayMaxValue)
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'InitialSdDelayConfig.InitialDelayMaxValue' failed. A value must be assigned first.");
				}
				return _initialDelayMaxValue;
			}
			set
			{
				_initialDelayMaxValue = value;
				// Any assigned value marks the property present, including 0.0.
				HasInitialDelayMaxValue = true;
			}
		}

		/// <summary>
		/// Clearing this flag hides the stored double without resetting it. Setting it to true
		/// without assigning exposes whatever the field last held, or 0.0 if it was never assigned.
		/// </summary>
		public bool HasInitialDelayMaxValue
		{
			get
			{
				return _hasInitialDelayMaxValue;
			}
			set
			{
				_hasInitialDelayMaxValue = value;
			}
		}

		public double InitialDelayMinValue
		{
			get
			{
				if (!HasInitialDelayMinValue)
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'InitialSdDelayConfig.InitialDelayMinValue' failed. A value must be assigned first.");
				}
				return _initialDelayMinValue;
			}
			set
			{
				_initialDelayMinValue = value;
				HasInitialDelayMinValue = true;
			}
		}

		public bool HasInitialDelayMinValue
		{
			get
			{
				return _hasInitialDelayMinValue;
			}
			set
			{
				_hasInitialDelayMinValue = value;
			}
		}

		public double InitialRepetitionsBaseDelay
		{
			get
			{
				if (!HasInitialRepetitionsBaseDelay)
				{
					throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'InitialSdDelayConfig.InitialRepetitionsBaseDelay' failed. A value must be assigned first.");
				}
				return _initialRepetitionsBaseDelay;
			}
			set
			{
				_initialRepetitionsBaseDelay = value;
				HasInitialRepetitionsBaseDelay = true;
			}
		}

		public bool HasInitialRepetitionsBaseDelay
		{
			get
			{
				return _hasInitialRepetitionsBaseDelay;
			}
			set
			{
				_hasInitialRepetitionsBaseDelay = value;
			}
		}

		public string InitialRepetitionsMax
		{
			get
			{
				return _initialRepetitionsMax;
			}
			set
			{
				// When the helper check rejects the text, a message is only submitted to the
				// validator. The assignment below still runs, so the text is stored and later
				// written to XML.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one it
					// is just "/.../".
					torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>()?.ElementPath + "/.../", "InitialRepetitionsMax", value));
				}
				// Runs whether or not the check passed.
				_initialRepetitionsMax = value;
			}
		}

		public InitialSdDelayConfig()
		{
		}

		public InitialSdDelayConfig(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// A deleted object is not reported to the visitor at all.
			if (!base.IsDeleted)
			{
				visitor.Visit<InitialSdDelayConfig>(this, role);
			}
		}

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The property descriptors below are looked up by name in the interface
					// helper's descriptor, so each name must match an entry there.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(InitialSdDelayConfig));
					_typeDescriptor.XsdName = "INITIAL-SD-DELAY-CONFIG";
					_typeDescriptor.QualifiedName = "InitialSdDelayConfig";
					_typeDescriptor.Description = "This element is used to configure the offer behavior of the server and the find behavior on the client.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor.PropertyDescriptors["InitialDelayMaxValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor.PropertyDescriptors["InitialDelayMinValue"]);
					_typeDescriptor.PropertyDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor.PropertyDescriptors["InitialRepetitionsBaseDelay"]);
					_typeDescriptor.PropertyDescriptors.Add(IInitialSdDelayConfigHelper.TypeDescriptor.PropertyDescriptors["InitialRepetitionsMax"]);
				}
				return _typeDescriptor;
			}
		}

		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets the first chance, so a name it handles never reaches this
			// switch.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			switch (propertyName)
			{
			case "InitialDelayMaxValue":
				found = true;
				// An unset double comes back as null with found set to true. For example, after
				// SetPropertyValue("InitialDelayMaxValue", null) this returns null with found
				// true.
				if (HasInitialDelayMaxValue)
				{
					return InitialDelayMaxValue;
				}
				return null;
			case "InitialDelayMinValue":
				found = true;
				if (HasInitialDelayMinValue)
				{
					return InitialDelayMinValue;
				}
				return null;
			case "InitialRepetitionsBaseDelay":
				found = true;
				if (HasInitialRepetitionsBaseDelay)
				{
					return InitialRepetitionsBaseDelay;
				}
				return null;
			case "InitialRepetitionsMax":
				found = true;
				return InitialRepetitionsMax;
			default:
				// found stays false for an unknown name. That is how callers tell an unknown name
				// apart from a known property whose value is null.
				found = false;
				return null;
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
			case "InitialDelayMaxValue":
				// Null only lowers the flag and leaves the old double in the field. Unboxing with
				// (double) needs a boxed double exactly; a boxed int throws InvalidCastException.
				if (value == null)
				{
					HasInitialDelayMaxValue = false;
					return true;
				}
				InitialDelayMaxValue = (double)value;
				return true;
			case "InitialDelayMinValue":
				if (value == null)
				{
					HasInitialDelayMinValue = false;
					return true;
				}
				InitialDelayMinValue = (double)value;
				return true;
			case "InitialRepetitionsBaseDelay":
				if (value == null)
				{
					HasInitialRepetitionsBaseDelay = false;
					return true;
				}
				InitialRepetitionsBaseDelay = (double)value;
				return true;
			case "InitialRepetitionsMax":
				// With "as", any non-string value becomes null and clears the property. The text
				// still passes through the setter's validation.
				InitialRepetitionsMax = (value as string);
				return true;
			default:
				return false;
			}
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first and these follow in a fixed order, the same order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (HasInitialDelayMaxValue)
			{
				xmlWriter.WriteStartElement("INITIAL-DELAY-MAX-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(InitialDelayMaxValue));
				xmlWriter.WriteEndElement();
			}
			if (HasInitialDelayMinValue)
			{
				xmlWriter.WriteStartElement("INITIAL-DELAY-MIN-VALUE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(InitialDelayMinValue));
				xmlWriter.WriteEndElement();
			}
			if (HasInitialRepetitionsBaseDelay)
			{
				xmlWriter.WriteStartElement("INITIAL-REPETITIONS-BASE-DELAY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(InitialRepetitionsBaseDelay));
				xmlWriter.WriteEndElement();
			}
			// Tests the field rather than a flag. An empty string is still written, as an empty
			// element.
			if (_initialRepetitionsMax != null)
			{
				xmlWriter.WriteStartElement("INITIAL-REPETITIONS-MAX", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(InitialRepetitionsMax);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// The reader must already be on the first child element after the base elements. Each
			// block consumes at most one element, and only when the name matches. An element that
			// appears out of this order is left unread.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-DELAY-MAX-VALUE")
			{
				// An empty element such as <INITIAL-DELAY-MAX-VALUE/> leaves the flag unset, and
				// the Read below simply steps past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-DELAY-MAX-VALUE");
					// ReadContentAsDouble stops on the end tag, and the following Read moves past
					// it to the next sibling.
					InitialDelayMaxValue = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-DELAY-MIN-VALUE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-DELAY-MIN-VALUE");
					InitialDelayMinValue = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-REPETITIONS-BASE-DELAY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-REPETITIONS-BASE-DELAY");
					InitialRepetitionsBaseDelay = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-REPETITIONS-MAX")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "INITIAL-REPETITIONS-MAX");
					// Assigning through the setter means the same validation runs on load as on
					// edit.
					InitialRepetitionsMax = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
