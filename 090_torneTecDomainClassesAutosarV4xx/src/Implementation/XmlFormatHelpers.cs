using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides methods to convert XML strings to enumeration values and vice versa.
	/// </summary>
	public class XmlFormatHelpers : IXmlFormatHelpers
	{
		/// <summary>
		/// Null means no override has been set. The getter then falls back to the built-in default,
		/// so the field itself never has to be initialised.
		/// </summary>
		private static string _arNamespaceUrl;
		/// <summary>
		/// Same rule as the schema namespace field: null selects the built-in default returned by
		/// the getter.
		/// </summary>
		private static string _xmlNamespaceUrl;

		
		/// <summary>
		/// The namespace URL of the current AUTOSAR version used in the model.
		/// </summary>
		public static string ArNamespaceUrl
		{
			// The fallback is evaluated on every read, so assigning null later restores the
			// default rather than leaving the property null.
			get
			{
				if (_arNamespaceUrl == null)
				{
				   return "http://autosar.org/schema/r4.0";
				}
				else
				{
				   return _arNamespaceUrl;
				}
			}
			// The value is static and therefore shared by every instance and every caller in the
			// process. Changing it affects all later reads, not just this helper.
			set
			{
				_arNamespaceUrl = value;
			}
		}

		/// <summary>
		/// The XML namespace URL.
		/// </summary>
		public static string XmlNamespaceUrl
		{
			// Returns the fixed XML namespace unless an override has been assigned. Assigning null
			// brings the default back.
			get
			{
				if (_xmlNamespaceUrl == null)
				{
				   return "http://www.w3.org/XML/1998/namespace";
				}
				else
				{
				   return _xmlNamespaceUrl;
				}
			}
			// This is static and process-wide like ArNamespaceUrl. No check is made on the
			// assigned string.
			set
			{
				_xmlNamespaceUrl = value;
			}
		}

		/// <summary>
		/// Applies a schema descriptor.
		/// </summary>
		/// <param name="schemaDescriptor">The schema descriptor that should be applied.
		/// </param>
		public void ApplySchemaDescriptor(ISchemaDescriptor schemaDescriptor)
		{
		}

		/// <summary>
		/// Resets the helper class to its default behavior.
		/// </summary>
		public void ResetToDefault()
		{
		}

		/// <summary>
		/// Converts a <see cref="EthernetPhysicalLayerTypeEnum"/> value to XML.
		/// </summary>
		/// <param name="enumValue">The enum value to be converted.</param>
		/// <returns>The enum value as XML-serialized value (string).</returns>
		public static string EthernetPhysicalLayerTypeEnumToXml(EthernetPhysicalLayerTypeEnum enumValue)
		{
			// Each case must produce exactly the text that
			// EthernetPhysicalLayerTypeEnumTryParseXml accepts, so that a value written and read
			// back stays the same. Adding a member to the enum means adding it both here and in
			// the parser.
			switch (enumValue)
			{
				// Enum member names cannot begin with a digit or contain a hyphen. The member
				// names therefore differ from the XML text, and this mapping cannot be replaced by
				// ToString.
				case EthernetPhysicalLayerTypeEnum.EnumValue_10000BASE_T1:
					return "10000BASE-T1";
				case EthernetPhysicalLayerTypeEnum.EnumValue_1000BASE_T:
					return "1000BASE-T";
				case EthernetPhysicalLayerTypeEnum.EnumValue_1000BASE_T1:
					return "1000BASE-T1";
				case EthernetPhysicalLayerTypeEnum.EnumValue_100BASE_T1:
					return "100BASE-T1";
				case EthernetPhysicalLayerTypeEnum.EnumValue_100BASE_TX:
					return "100BASE-TX";
				case EthernetPhysicalLayerTypeEnum.EnumValue_10BASE_T1S:
					return "10BASE-T1S";
				case EthernetPhysicalLayerTypeEnum.EnumValue_2500BASE_T1:
					return "2500BASE-T1";
				case EthernetPhysicalLayerTypeEnum.EnumValue_5000BASE_T1:
					return "5000BASE-T1";
				case EthernetPhysicalLayerTypeEnum.BASE_T:
					return "BASE-T";
				case EthernetPhysicalLayerTypeEnum.BROAD_R_REACH:
					return "BROAD-R-REACH";
				case EthernetPhysicalLayerTypeEnum.IEEE802_11P:
					return "IEEE802-11P";
				case EthernetPhysicalLayerTypeEnum.RTPGE:
					return "RTPGE";
				case EthernetPhysicalLayerTypeEnum.X_MII:
					return "X-MII";
				case EthernetPhysicalLayerTypeEnum.X_MMI:
					return "X-MMI";
				// This is reached by a numeric value cast to the enum that matches no declared
				// member. No text is returned in that case.
				default:
				   throw new AutosarXmlFormatException("Invalid enum value: " + enumValue.ToString());
			}
		}

		/// <summary>
		/// Tries to convert an XML string to a <see cref="EthernetPhysicalLayerTypeEnum"/> value.
		/// </summary>
		/// <param name="xmlValue">The XML string to be converted.</param>
		/// <param name="enumValue">The corresponding enum value if the conversion was successful; otherwise,
		/// the first enum value of the enumeration.</param>
		/// <param name="element">The object on which the type conversion is executed.</param>
		/// <param name="propertyName">The name of the property on which the type conversion is executed.</param>
		/// <returns><i>true</i> if the conversion was successful; otherwise <i>false</i>.</returns>
		/// <remarks>
		/// If the conversion was not successful, a message is generated and submitted to
		/// the validator.
		/// </remarks>
		public static bool EthernetPhysicalLayerTypeEnumTryParseXml(string xmlValue, out EthernetPhysicalLayerTypeEnum enumValue, IAutosarObjectBase element, string propertyName)
		{
			// The match is exact and ordinal, as string equality is in C#. Case differences,
			// surrounding whitespace, or a null value all fall through to the error branch.
			if(xmlValue == "10000BASE-T1")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_10000BASE_T1;
				return true;
			}
			else if(xmlValue == "1000BASE-T")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_1000BASE_T;
				return true;
			}
			else if(xmlValue == "1000BASE-T1")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_1000BASE_T1;
				return true;
			}
			else if(xmlValue == "100BASE-T1")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_100BASE_T1;
				return true;
			}
			else if(xmlValue == "100BASE-TX")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_100BASE_TX;
				return true;
			}
			else if(xmlValue == "10BASE-T1S")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_10BASE_T1S;
				return true;
			}
			else if(xmlValue == "2500BASE-T1")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_2500BASE_T1;
				return true;
			}
			else if(xmlValue == "5000BASE-T1")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.EnumValue_5000BASE_T1;
				return true;
			}
			else if(xmlValue == "BASE-T")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.BASE_T;
				return true;
			}
			else if(xmlValue == "BROAD-R-REACH")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.BROAD_R_REACH;
				return true;
			}
			else if(xmlValue == "IEEE802-11P")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.IEEE802_11P;
				return true;
			}
			else if(xmlValue == "RTPGE")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.RTPGE;
				return true;
			}
			else if(xmlValue == "X-MII")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.X_MII;
				return true;
			}
			else if(xmlValue == "X-MMI")
			{
				enumValue = EthernetPhysicalLayerTypeEnum.X_MMI;
				return true;
			}
			else
			{
			   // An unknown text does not throw. It is reported against the element and property,
			   // and the caller gets false. The element must be non-null here, because GetType is
			   // called on it.
			   FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(element.GetType().Name, propertyName, xmlValue));
			   // new on an enum yields the member with numeric value zero. This is the first
			   // declared member only when no explicit values have been assigned. The false return
			   // is the only reliable signal that this value is not real.
			   enumValue = new EthernetPhysicalLayerTypeEnum();
			   return false;
			}
		}

		/// <summary>
		/// Converts a <see cref="Ieee1722TpAafNominalRateEnum"/> value to XML.
		/// </summary>
		/// <param name="enumValue">The enum value to be converted.</param>
		/// <returns>The enum value as XML-serialized value (string).</returns>
		public static string Ieee1722TpAafNominalRateEnumToXml(Ieee1722TpAafNominalRateEnum enumValue)
		{
			// The output strings must match those accepted by
			// Ieee1722TpAafNominalRateEnumTryParseXml, so that serialisation round-trips.
			switch (enumValue)
			{
				case Ieee1722TpAafNominalRateEnum.EnumValue_16_KHZ:
					return "16-KHZ";
				// The decimal point of a rate is written as a hyphen in the XML text: 176.4 kHz
				// becomes "176-4-KHZ", and 44.1 kHz becomes "44-1-KHZ".
				case Ieee1722TpAafNominalRateEnum.EnumValue_176_4_KHZ:
					return "176-4-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_192_KHZ:
					return "192-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_24_KHZ:
					return "24-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_32_KHZ:
					return "32-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_44_1_KHZ:
					return "44-1-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_48_KHZ:
					return "48-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_8_KHZ:
					return "8-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_88_2_KHZ:
					return "88-2-KHZ";
				case Ieee1722TpAafNominalRateEnum.EnumValue_96_KHZ:
					return "96-KHZ";
				case Ieee1722TpAafNominalRateEnum.USER:
					return "USER";
				default:
				   throw new AutosarXmlFormatException("Invalid enum value: " + enumValue.ToString());
			}
		}

		/// <summary>
		/// Tries to convert an XML string to a <see cref="Ieee1722TpAafNominalRateEnum"/> value.
		/// </summary>
		/// <param name="xmlValue">The XML string to be converted.</param>
		/// <param name="enumValue">The corresponding enum value if the conversion was successful; otherwise,
		/// the first enum value of the enumeration.</param>
		/// <param name="element">The object on which the type conversion is executed.</param>
		/// <param name="propertyName">The name of the property on which the type conversion is executed.</param>
		/// <returns><i>true</i> if the conversion was successful; otherwise <i>false</i>.</returns>
		/// <remarks>
		/// If the conversion was not successful, a message is generated and submitted to
		/// the validator.
		/// </remarks>
		public static bool Ieee1722TpAafNominalRateEnumTryParseXml(string xmlValue, out Ieee1722TpAafNominalRateEnum enumValue, IAutosarObjectBase element, string propertyName)
		{
			// The comparison is exact and case-sensitive. For example, "48-kHz" and "48.0-KHZ" are
			// both rejected and reported to the validator.
			if(xmlValue == "16-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_16_KHZ;
				return true;
			}
			else if(xmlValue == "176-4-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_176_4_KHZ;
				return true;
			}
			else if(xmlValue == "192-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_192_KHZ;
				return true;
			}
			else if(xmlValue == "24-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_24_KHZ;
				return true;
			}
			else if(xmlValue == "32-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_32_KHZ;
				return true;
			}
			else if(xmlValue == "44-1-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_44_1_KHZ;
				return true;
			}
			else if(xmlValue == "48-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_48_KHZ;
				return true;
			}
			else if(xmlValue == "8-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_8_KHZ;
				return true;
			}
			else if(xmlValue == "88-2-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_88_2_KHZ;
				return true;
			}
			else if(xmlValue == "96-KHZ")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.EnumValue_96_KHZ;
				return true;
			}
			else if(xmlValue == "USER")
			{
				enumValue = Ieee1722TpAafNominalRateEnum.USER;
				return true;
			}
			else
			{
			   // The element is dereferenced for its type name in the message, so a null element
			   // throws here instead of reporting.
			   FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(element.GetType().Name, propertyName, xmlValue));
			   // The default zero-valued member is returned together with false. Callers must
			   // check the return value before using it.
			   enumValue = new Ieee1722TpAafNominalRateEnum();
			   return false;
			}
		}

		/// <summary>
		/// Converts a <see cref="Ieee1722TpCrfPullEnum"/> value to XML.
		/// </summary>
		/// <param name="enumValue">The enum value to be converted.</param>
		/// <returns>The enum value as XML-serialized value (string).</returns>
		public static string Ieee1722TpCrfPullEnumToXml(Ieee1722TpCrfPullEnum enumValue)
		{
			// The texts written here must stay in step with the parser below.
			switch (enumValue)
			{
				// Digits separated by hyphens cannot form an identifier. EnumValue_1_001 therefore
				// maps to "1-001", and EnumValue_1_1_001 to "1-1-001".
				case Ieee1722TpCrfPullEnum.EnumValue_1_0:
					return "1-0";
				case Ieee1722TpCrfPullEnum.EnumValue_1_001:
					return "1-001";
				case Ieee1722TpCrfPullEnum.EnumValue_1_1_001:
					return "1-1-001";
				case Ieee1722TpCrfPullEnum.EnumValue_1_8:
					return "1-8";
				case Ieee1722TpCrfPullEnum.EnumValue_24_25:
					return "24-25";
				case Ieee1722TpCrfPullEnum.EnumValue_25_24:
					return "25-24";
				default:
				   throw new AutosarXmlFormatException("Invalid enum value: " + enumValue.ToString());
			}
		}

		/// <summary>
		/// Tries to convert an XML string to a <see cref="Ieee1722TpCrfPullEnum"/> value.
		/// </summary>
		/// <param name="xmlValue">The XML string to be converted.</param>
		/// <param name="enumValue">The corresponding enum value if the conversion was successful; otherwise,
		/// the first enum value of the enumeration.</param>
		/// <param name="element">The object on which the type conversion is executed.</param>
		/// <param name="propertyName">The name of the property on which the type conversion is executed.</param>
		/// <returns><i>true</i> if the conversion was successful; otherwise <i>false</i>.</returns>
		/// <remarks>
		/// If the conversion was not successful, a message is generated and submitted to
		/// the validator.
		/// </remarks>
		public static bool Ieee1722TpCrfPullEnumTryParseXml(string xmlValue, out Ieee1722TpCrfPullEnum enumValue, IAutosarObjectBase element, string propertyName)
		{
			// "1-0" and "1-001" are different strings, and equality is exact, so neither can be
			// mistaken for the other whatever the branch order.
			if(xmlValue == "1-0")
			{
				enumValue = Ieee1722TpCrfPullEnum.EnumValue_1_0;
				return true;
			}
			else if(xmlValue == "1-001")
			{
				enumValue = Ieee1722TpCrfPullEnum.EnumValue_1_001;
				return true;
			}
			else if(xmlValue == "1-1-001")
			{
				enumValue = Ieee1722TpCrfPullEnum.EnumValue_1_1_001;
				return true;
			}
			else if(xmlValue == "1-8")
			{
				enumValue = Ieee1722TpCrfPullEnum.EnumValue_1_8;
				return true;
			}
			else if(xmlValue == "24-25")
			{
				enumValue = Ieee1722TpCrfPullEnum.EnumValue_24_25;
				return true;
			}
			else if(xmlValue == "25-24")
			{
				enumValue = Ieee1722TpCrfPullEnum.EnumValue_25_24;
				return true;
			}
			else
			{
			   // An unknown or null text is reported here; a null element raises instead.
			   FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(element.GetType().Name, propertyName, xmlValue));
			   // Returns the zero-valued member together with false.
			   enumValue = new Ieee1722TpCrfPullEnum();
			   return false;
			}
		}

		/// <summary>
		/// Converts a <see cref="Ieee1722TpRvfFrameRateEnum"/> value to XML.
		/// </summary>
		/// <param name="enumValue">The enum value to be converted.</param>
		/// <returns>The enum value as XML-serialized value (string).</returns>
		public static string Ieee1722TpRvfFrameRateEnumToXml(Ieee1722TpRvfFrameRateEnum enumValue)
		{
			// Numeric rates are written as plain digit strings. The parser must accept each of
			// them unchanged for values to round-trip.
			switch (enumValue)
			{
				case Ieee1722TpRvfFrameRateEnum.EnumValue_1:
					return "1";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_10:
					return "10";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_100:
					return "100";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_120:
					return "120";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_15:
					return "15";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_150:
					return "150";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_2:
					return "2";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_20:
					return "20";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_200:
					return "200";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_24:
					return "24";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_240:
					return "240";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_25:
					return "25";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_30:
					return "30";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_300:
					return "300";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_48:
					return "48";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_5:
					return "5";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_50:
					return "50";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_60:
					return "60";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_72:
					return "72";
				case Ieee1722TpRvfFrameRateEnum.EnumValue_85:
					return "85";
				case Ieee1722TpRvfFrameRateEnum.USER:
					return "USER";
				default:
				   throw new AutosarXmlFormatException("Invalid enum value: " + enumValue.ToString());
			}
		}

		/// <summary>
		/// Tries to convert an XML string to a <see cref="Ieee1722TpRvfFrameRateEnum"/> value.
		/// </summary>
		/// <param name="xmlValue">The XML string to be converted.</param>
		/// <param name="enumValue">The corresponding enum value if the conversion was successful; otherwise,
		/// the first enum value of the enumeration.</param>
		/// <param name="element">The object on which the type conversion is executed.</param>
		/// <param name="propertyName">The name of the property on which the type conversion is executed.</param>
		/// <returns><i>true</i> if the conversion was successful; otherwise <i>false</i>.</returns>
		/// <remarks>
		/// If the conversion was not successful, a message is generated and submitted to
		/// the validator.
		/// </remarks>
		public static bool Ieee1722TpRvfFrameRateEnumTryParseXml(string xmlValue, out Ieee1722TpRvfFrameRateEnum enumValue, IAutosarObjectBase element, string propertyName)
		{
			// This is a string comparison, not a numeric one. "01", "1.0" or " 1" do not match "1"
			// and are reported as out of range.
			if(xmlValue == "1")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_1;
				return true;
			}
			else if(xmlValue == "10")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_10;
				return true;
			}
			else if(xmlValue == "100")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_100;
				return true;
			}
			else if(xmlValue == "120")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_120;
				return true;
			}
			else if(xmlValue == "15")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_15;
				return true;
			}
			else if(xmlValue == "150")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_150;
				return true;
			}
			else if(xmlValue == "2")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_2;
				return true;
			}
			else if(xmlValue == "20")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_20;
				return true;
			}
			else if(xmlValue == "200")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_200;
				return true;
			}
			else if(xmlValue == "24")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_24;
				return true;
			}
			else if(xmlValue == "240")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_240;
				return true;
			}
			else if(xmlValue == "25")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_25;
				return true;
			}
			else if(xmlValue == "30")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_30;
				return true;
			}
			else if(xmlValue == "300")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_300;
				return true;
			}
			else if(xmlValue == "48")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_48;
				return true;
			}
			else if(xmlValue == "5")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_5;
				return true;
			}
			else if(xmlValue == "50")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_50;
				return true;
			}
			else if(xmlValue == "60")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_60;
				return true;
			}
			else if(xmlValue == "72")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_72;
				return true;
			}
			else if(xmlValue == "85")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.EnumValue_85;
				return true;
			}
			else if(xmlValue == "USER")
			{
				enumValue = Ieee1722TpRvfFrameRateEnum.USER;
				return true;
			}
			else
			{
			   // A rate outside the listed set is reported rather than rounded to a nearby value.
			   FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(element.GetType().Name, propertyName, xmlValue));
			   // The zero-valued member paired with false is a placeholder, not a parsed rate.
			   enumValue = new Ieee1722TpRvfFrameRateEnum();
			   return false;
			}
		}

		/// <summary>
		/// Converts a <see cref="Ieee1722TpRvfPixelDepthEnum"/> value to XML.
		/// </summary>
		/// <param name="enumValue">The enum value to be converted.</param>
		/// <returns>The enum value as XML-serialized value (string).</returns>
		public static string Ieee1722TpRvfPixelDepthEnumToXml(Ieee1722TpRvfPixelDepthEnum enumValue)
		{
			// This shares the digit texts "10" and "16" with the frame rate mapping. Which enum
			// applies is decided by the caller, not by the text.
			switch (enumValue)
			{
				case Ieee1722TpRvfPixelDepthEnum.EnumValue_10:
					return "10";
				case Ieee1722TpRvfPixelDepthEnum.EnumValue_12:
					return "12";
				case Ieee1722TpRvfPixelDepthEnum.EnumValue_16:
					return "16";
				case Ieee1722TpRvfPixelDepthEnum.EnumValue_8:
					return "8";
				case Ieee1722TpRvfPixelDepthEnum.USER:
					return "USER";
				default:
				   throw new AutosarXmlFormatException("Invalid enum value: " + enumValue.ToString());
			}
		}

		/// <summary>
		/// Tries to convert an XML string to a <see cref="Ieee1722TpRvfPixelDepthEnum"/> value.
		/// </summary>
		/// <param name="xmlValue">The XML string to be converted.</param>
		/// <param name="enumValue">The corresponding enum value if the conversion was successful; otherwise,
		/// the first enum value of the enumeration.</param>
		/// <param name="element">The object on which the type conversion is executed.</param>
		/// <param name="propertyName">The name of the property on which the type conversion is executed.</param>
		/// <returns><i>true</i> if the conversion was successful; otherwise <i>false</i>.</returns>
		/// <remarks>
		/// If the conversion was not successful, a message is generated and submitted to
		/// the validator.
		/// </remarks>
		public static bool Ieee1722TpRvfPixelDepthEnumTryParseXml(string xmlValue, out Ieee1722TpRvfPixelDepthEnum enumValue, IAutosarObjectBase element, string propertyName)
		{
			// The same exact-match rule applies: only the four depth strings and "USER" are
			// accepted.
			if(xmlValue == "10")
			{
				enumValue = Ieee1722TpRvfPixelDepthEnum.EnumValue_10;
				return true;
			}
			else if(xmlValue == "12")
			{
				enumValue = Ieee1722TpRvfPixelDepthEnum.EnumValue_12;
				return true;
			}
			else if(xmlValue == "16")
			{
				enumValue = Ieee1722TpRvfPixelDepthEnum.EnumValue_16;
				return true;
			}
			else if(xmlValue == "8")
			{
				enumValue = Ieee1722TpRvfPixelDepthEnum.EnumValue_8;
				return true;
			}
			else if(xmlValue == "USER")
			{
				enumValue = Ieee1722TpRvfPixelDepthEnum.USER;
				return true;
			}
			else
			{
			   // Unknown text is reported against the given property name and element type.
			   FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(element.GetType().Name, propertyName, xmlValue));
			   // The zero-valued member is returned together with false.
			   enumValue = new Ieee1722TpRvfPixelDepthEnum();
			   return false;
			}
		}

		/// <summary>
		/// Converts a <see cref="Ieee1722TpRvfPixelFormatEnum"/> value to XML.
		/// </summary>
		/// <param name="enumValue">The enum value to be converted.</param>
		/// <returns>The enum value as XML-serialized value (string).</returns>
		public static string Ieee1722TpRvfPixelFormatEnumToXml(Ieee1722TpRvfPixelFormatEnum enumValue)
		{
			// Chroma ratios are written with hyphens, so EnumValue_4_2_2_4 maps to "4-2-2-4". The
			// text must match the parser below.
			switch (enumValue)
			{
				case Ieee1722TpRvfPixelFormatEnum.EnumValue_4_1_1:
					return "4-1-1";
				case Ieee1722TpRvfPixelFormatEnum.EnumValue_4_2_0:
					return "4-2-0";
				case Ieee1722TpRvfPixelFormatEnum.EnumValue_4_2_2:
					return "4-2-2";
				case Ieee1722TpRvfPixelFormatEnum.EnumValue_4_2_2_4:
					return "4-2-2-4";
				case Ieee1722TpRvfPixelFormatEnum.EnumValue_4_4_4:
					return "4-4-4";
				case Ieee1722TpRvfPixelFormatEnum.EnumValue_4_4_4_4:
					return "4-4-4-4";
				case Ieee1722TpRvfPixelFormatEnum.BAYER_BGGR:
					return "BAYER-BGGR";
				case Ieee1722TpRvfPixelFormatEnum.BAYER_GBRG:
					return "BAYER-GBRG";
				case Ieee1722TpRvfPixelFormatEnum.BAYER_GRBG:
					return "BAYER-GRBG";
				case Ieee1722TpRvfPixelFormatEnum.BAYER_RGGB:
					return "BAYER-RGGB";
				case Ieee1722TpRvfPixelFormatEnum.MONOCHROME:
					return "MONOCHROME";
				case Ieee1722TpRvfPixelFormatEnum.USER:
					return "USER";
				default:
				   throw new AutosarXmlFormatException("Invalid enum value: " + enumValue.ToString());
			}
		}

		/// <summary>
		/// Tries to convert an XML string to a <see cref="Ieee1722TpRvfPixelFormatEnum"/> value.
		/// </summary>
		/// <param name="xmlValue">The XML string to be converted.</param>
		/// <param name="enumValue">The corresponding enum value if the conversion was successful; otherwise,
		/// the first enum value of the enumeration.</param>
		/// <param name="element">The object on which the type conversion is executed.</param>
		/// <param name="propertyName">The name of the property on which the type conversion is executed.</param>
		/// <returns><i>true</i> if the conversion was successful; otherwise <i>false</i>.</returns>
		/// <remarks>
		/// If the conversion was not successful, a message is generated and submitted to
		/// the validator.
		/// </remarks>
		public static bool Ieee1722TpRvfPixelFormatEnumTryParseXml(string xmlValue, out Ieee1722TpRvfPixelFormatEnum enumValue, IAutosarObjectBase element, string propertyName)
		{
			// "4-2-2" and "4-2-2-4" are distinct exact strings. A prefix never matches, so the
			// order of the branches does not matter.
			if(xmlValue == "4-1-1")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.EnumValue_4_1_1;
				return true;
			}
			else if(xmlValue == "4-2-0")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.EnumValue_4_2_0;
				return true;
			}
			else if(xmlValue == "4-2-2")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.EnumValue_4_2_2;
				return true;
			}
			else if(xmlValue == "4-2-2-4")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.EnumValue_4_2_2_4;
				return true;
			}
			else if(xmlValue == "4-4-4")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.EnumValue_4_4_4;
				return true;
			}
			else if(xmlValue == "4-4-4-4")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.EnumValue_4_4_4_4;
				return true;
			}
			else if(xmlValue == "BAYER-BGGR")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.BAYER_BGGR;
				return true;
			}
			else if(xmlValue == "BAYER-GBRG")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.BAYER_GBRG;
				return true;
			}
			else if(xmlValue == "BAYER-GRBG")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.BAYER_GRBG;
				return true;
			}
			else if(xmlValue == "BAYER-RGGB")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.BAYER_RGGB;
				return true;
			}
			else if(xmlValue == "MONOCHROME")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.MONOCHROME;
				return true;
			}
			else if(xmlValue == "USER")
			{
				enumValue = Ieee1722TpRvfPixelFormatEnum.USER;
				return true;
			}
			else
			{
			   // Unknown formats are reported to the validator, and false is returned.
			   FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(element.GetType().Name, propertyName, xmlValue));
			   // The zero-valued member is returned together with false.
			   enumValue = new Ieee1722TpRvfPixelFormatEnum();
			   return false;
			}
		}	
	}
}
