/*
 * Holds two optional values for a DDS liveliness policy, a lease duration and a liveness kind,
 * each paired with a Has flag so that "unset" differs from a default value. The generic
 * GetPropertyValue and SetPropertyValue route property names to these properties after the base
 * class has had the first chance. Null stands for unset in both. WriteElementsAsXml emits each
 * element only when its flag is set, lease duration first. ReadElementsFromXml expects that same
 * order and treats each element as optional. The type descriptor is built once, on first access.
 */
using System;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <remarks>
	/// Describes the DDS LIVELINESS QoS policy. [LifeCycleStatus = CANDIDATE!!!]
	/// </remarks>
	public class DdsLiveliness : AutosarObject, IDdsLiveliness
	{
		/// <summary>
		/// Each value field is read only while its flag is true; clearing the flag leaves the old
		/// value in the field but hides it.
		/// </summary>
		private double _livelinessLeaseDuration;
		private Boolean _hasLivelinessLeaseDuration;
		private DdsLivenessKindEnum _livenessKind;
		private Boolean _hasLivenessKind;

		#region C'tors
		public DdsLiveliness()
		{
		}

		public DdsLiveliness(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		#endregion

		#region Properties
		public double LivelinessLeaseDuration
		{
			get
			{
				// Throwing here, rather than returning 0.0, keeps an unset duration distinct from
				// a real duration of zero.
				if (!HasLivelinessLeaseDuration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsLiveliness.LivelinessLeaseDuration' failed. A value must be assigned first.");
				}
				return _livelinessLeaseDuration;
			}
			set
			{
				_livelinessLeaseDuration = value;
				// Assigning the value is the only way the flag becomes true; clearing goes through
				// HasLivelinessLeaseDuration = false or SetPropertyValue with null.
				HasLivelinessLeaseDuration = true;
			}
		}

		public bool HasLivelinessLeaseDuration
		{
			get { return _hasLivelinessLeaseDuration; }
			set { _hasLivelinessLeaseDuration = value; }
		}

		public DdsLivenessKindEnum LivenessKind
		{
			get
			{
				if (!HasLivenessKind)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsLiveliness.LivenessKind' failed. A value must be assigned first.");
				}
				return _livenessKind;
			}
			set
			{
				_livenessKind = value;
				HasLivenessKind = true;
			}
		}

		public bool HasLivenessKind
		{
			get { return _hasLivenessKind; }
			set { _hasLivenessKind = value; }
		}
		#endregion

		#region IVisitableObject Members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is not passed to the visitor at all, so visitors never see it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region Meta-Model Helpers
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		///		Get the type descriptor for this class.
		/// </summary>
		/// <remarks>	
		///		This property is always implemented in each concrete class. 
		/// </remarks>
		/// <returns>
		///		The ITypeDescription for this type.
		/// </returns>
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is created on first access and cached in a static field shared by
				// all instances; its property list follows the same order as the XML elements.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DdsLiveliness));
					_typeDescriptor.XsdName = "DDS-LIVELINESS";
					_typeDescriptor.QualifiedName = "DdsLiveliness";
					_typeDescriptor.Description = "Describes the DDS LIVELINESS QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsLivelinessHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsLivelinessHelper.TypeDescriptor.PropertyDescriptors["LivelinessLeaseDuration"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsLivelinessHelper.TypeDescriptor.PropertyDescriptors["LivenessKind"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		///		Gets the metamodel type descriptor of this object.
		/// </summary>
		/// <returns>
		///		The ITypeDescription for this type.
		/// </returns>
		/// <remarks>
		///		This method is mainly introduced to circumvent explicit interface 
		///		implementations for derived classes.
		/// </remarks>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a name it recognises never reaches the checks
			// below.
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "LivelinessLeaseDuration")
			{
				found = true;
				// A boxed nullable is returned, so an unset duration yields null instead of the
				// getter's exception.
				return HasLivelinessLeaseDuration ? (double?)LivelinessLeaseDuration : null;
			}
			if (propertyName == "LivenessKind")
			{
				found = true;
				return HasLivenessKind ? (DdsLivenessKindEnum?)LivenessKind : null;
			}

			found = false;
			return null;

		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "LivelinessLeaseDuration")
			{
				// Null clears only the flag. A non-null value must be a boxed double: unboxing,
				// say, a boxed int as double throws InvalidCastException.
				if (value == null)
				{
					HasLivelinessLeaseDuration = false;
				}
				else
				{
					LivelinessLeaseDuration = (double)value;
				}
				return true;
			}
			if (propertyName == "LivenessKind")
			{
				if (value == null)
				{
					HasLivenessKind = false;
				}
				else
				{
					LivenessKind = (DdsLivenessKindEnum)value;
				}
				return true;
			}

			return false;
		}

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			//	Attention: Here is the right place to write elements from base classes!!!
			base.WriteElementsAsXml(xmlWriter);
			// Order matters here: the reader accepts LIVELINESS-LEASE-DURATION only before
			// LIVENESS-KIND.
			if (HasLivelinessLeaseDuration)
			{
				xmlWriter.WriteStartElement("LIVELINESS-LEASE-DURATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(LivelinessLeaseDuration));
				xmlWriter.WriteEndElement();
			}
			if (HasLivenessKind)
			{
				xmlWriter.WriteStartElement("LIVENESS-KIND", XmlFormatHelpers.ArNamespaceUrl);
				// Underscores in the enum name become hyphens in the XML, so a member named X_Y is
				// written as X-Y; the reader reverses this.
				xmlWriter.WriteString(LivenessKind.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}

		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			//	Attention: Here is the right place to read attributes from base classes!!!
			//	Attention: Assumes an open start tag!
			base.ReadElementsFromXml(xmlReader);
			// process LivelinessLeaseDuration
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIVELINESS-LEASE-DURATION")
			{
				// For an empty element such as <LIVELINESS-LEASE-DURATION/>, nothing is parsed and
				// the value stays unset; the Read below then moves past the element itself.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();     //NEXT EXPECTED ELEMENT
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LIVELINESS-LEASE-DURATION");
					// ReadContentAsDouble consumes the text and leaves the reader on the end tag.
					// It throws if the text is not a valid double.
					LivelinessLeaseDuration = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read(); //throw away "EndElement" of LivelinessLeaseDuration"
			}
			// process LivenessKind
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIVENESS-KIND")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();     //NEXT EXPECTED ELEMENT
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LIVENESS-KIND");
					DdsLivenessKindEnum parsedLivenessKind;
					var parsedEnum = XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
						out parsedLivenessKind, this, "LivenessKind");
					// If the text does not parse, LivenessKind stays unset, but the reader still
					// moves past the end tag.
					if (parsedEnum)
					{
						LivenessKind = parsedLivenessKind;
					}
				}
				xmlReader.Read(); //throw away "EndElement" of LivenessKind"
			}
		}

		#endregion
	}
}
