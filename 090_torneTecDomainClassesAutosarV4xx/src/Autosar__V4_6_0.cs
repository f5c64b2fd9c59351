namespace torneTec.DomainClasses.Autosar.V4xx
{
   using System;
   using torneTec.DomainClasses;
   
   /// <summary>
   /// Values for IdraleZaElementSubtypesEnum.
   /// </summary>
   public enum IdraleZaElementSubtypesEnum
   {
      /// <summary>
      /// Members of subtype enums are numbered alphabetically, so the value carries no hierarchy.
      /// Here the base kind IDS_COMMON_ELEMENT is 0 only because it sorts first. In other enums the
      /// base kind is in the middle, as with IEEE_1722_TP_CONNECTION at 3.
      /// </summary>
      IDS_COMMON_ELEMENT = 0,
      IDS_MAPPING = 1,
      /// <summary>
      /// IDSM_INSTANCE is 2 here but 0 in IdsmInstanceSubtypesEnum. Any conversion between the
      /// enums must go through the name.
      /// </summary>
      IDSM_INSTANCE = 2,
      IDSM_PROPERTIES = 3,
      SECURITY_EVENT_CONTEXT_DATA_DEFINITION = 4,
      SECURITY_EVENT_CONTEXT_MAPPING = 5,
      SECURITY_EVENT_CONTEXT_MAPPING_APPLICATION = 6,
      SECURITY_EVENT_CONTEXT_MAPPING_BSW_MODULE = 7,
      SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR = 8,
      SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTER = 9,
      SECURITY_EVENT_DEFINITION = 10,
      SECURITY_EVENT_FILTER_CHAIN = 11,
      SECURITY_EVENT_REPORT_INSTANCE_DEFINITION = 12,
      SECURITY_EVENT_REPORT_INSTANCE_VALUE = 13
   }
   
   /// <summary>
   /// Values for IdsPlatformInstantiationSubtypesEnum.
   /// </summary>
   public enum IdsPlatformInstantiationSubtypesEnum
   {
      /// <summary>
      /// These names also occur in NonOsModuleInstantiationSubtypesEnum as 7 and 8. A direct
      /// integer cast between the two enums maps them to unrelated members.
      /// </summary>
      IDS_PLATFORM_INSTANTIATION = 0,
      IDSM_MODULE_INSTANTIATION = 1
   }
   
   /// <summary>
   /// Values for IdsmInstanceSubtypesEnum.
   /// </summary>
   public enum IdsmInstanceSubtypesEnum
   {
      IDSM_INSTANCE = 0
   }
   
   /// <summary>
   /// Values for IdsmModuleInstantiationSubtypesEnum.
   /// </summary>
   public enum IdsmModuleInstantiationSubtypesEnum
   {
      IDSM_MODULE_INSTANTIATION = 0
   }
   
   /// <summary>
   /// Values for IdsmRateLimitationSubtypesEnum.
   /// </summary>
   public enum IdsmRateLimitationSubtypesEnum
   {
      IDSM_RATE_LIMITATION = 0
   }
   
   /// <summary>
   /// Values for IdsmTrafficLimitationSubtypesEnum.
   /// </summary>
   public enum IdsmTrafficLimitationSubtypesEnum
   {
      IDSM_TRAFFIC_LIMITATION = 0
   }
   
   /// <summary>
   /// Values for Ieee1722TpAafAes3DataTypeEnum.
   /// </summary>
   public enum Ieee1722TpAafAes3DataTypeEnum
   {
      /// <summary>
      /// Numbered alphabetically, so UNSPECIFIED (3) is neither 0 nor the default. An unset field
      /// reads as IEC_61937.
      /// </summary>
      IEC_61937 = 0,
      PCM = 1,
      SMPTE_338 = 2,
      UNSPECIFIED = 3,
      VENDOR = 4
   }
   
   /// <summary>
   /// Values for Ieee1722TpAafFormatEnum.
   /// </summary>
   public enum Ieee1722TpAafFormatEnum
   {
      /// <summary>
      /// The default value is AES_3_32_BIT because it sorts first. USER is last only by sort order.
      /// </summary>
      AES_3_32_BIT = 0,
      FLOAT_32_BIT = 1,
      INT_16_BIT = 2,
      INT_24_BIT = 3,
      INT_32_BIT = 4,
      USER = 5
   }
   
   /// <summary>
   /// Values for Ieee1722TpAafNominalRateEnum.
   /// </summary>
   public enum Ieee1722TpAafNominalRateEnum
   {
      /// <summary>
      /// C# identifiers cannot begin with a digit, so numeric rate names carry the EnumValue_
      /// prefix. Underscores stand in for the decimal point, as in 44_1 next to 44_1_KHZ. The
      /// numbers follow alphabetical order of the names, not frequency, so 8 kHz is 7 and 16 kHz is
      /// 0; never derive a rate from the integer value.
      /// </summary>
      EnumValue_16_KHZ = 0,
      EnumValue_176_4_KHZ = 1,
      EnumValue_192_KHZ = 2,
      EnumValue_24_KHZ = 3,
      EnumValue_32_KHZ = 4,
      EnumValue_44_1_KHZ = 5,
      EnumValue_48_KHZ = 6,
      EnumValue_8_KHZ = 7,
      EnumValue_88_2_KHZ = 8,
      EnumValue_96_KHZ = 9,
      /// <summary>
      /// USER is last only because of alphabetical order. It is not a higher rate than the entries
      /// before it.
      /// </summary>
      USER = 10
   }
   
   /// <summary>
   /// Values for Ieee1722TpAcfBusPartSubtypesEnum.
   /// </summary>
   public enum Ieee1722TpAcfBusPartSubtypesEnum
   {
      IEEE_1722_TP_ACF_BUS_PART = 0,
      IEEE_1722_TP_ACF_CAN_PART = 1,
      IEEE_1722_TP_ACF_LIN_PART = 2
   }
   
   /// <summary>
   /// Values for Ieee1722TpAcfBusSubtypesEnum.
   /// </summary>
   public enum Ieee1722TpAcfBusSubtypesEnum
   {
      IEEE_1722_TP_ACF_BUS = 0,
      IEEE_1722_TP_ACF_CAN = 1,
      IEEE_1722_TP_ACF_LIN = 2
   }

   /// <summary>
   /// Values for Ieee1722TpAcfCanMessageTypeEnum.
   /// </summary>
   public enum Ieee1722TpAcfCanMessageTypeEnum
   {
      /// <summary>
      /// CAN_BRIEF is a separate message kind, not a flag on CAN.
      /// </summary>
      CAN = 0,
      CAN_BRIEF = 1
   }
   
   /// <summary>
   /// Values for Ieee1722TpConnectionSubtypesEnum.
   /// </summary>
   public enum Ieee1722TpConnectionSubtypesEnum
   {
      IEEE_1722_TP_AAF_CONNECTION = 0,
      IEEE_1722_TP_ACF_CONNECTION = 1,
      IEEE_1722_TP_AV_CONNECTION = 2,
      /// <summary>
      /// The base connection kind sits at 3, among its own specialisations, because of alphabetical
      /// numbering. Do not test for "any specialisation" with a range check on the value.
      /// </summary>
      IEEE_1722_TP_CONNECTION = 3,
      IEEE_1722_TP_CRF_CONNECTION = 4,
      IEEE_1722_TP_IIDC_CONNECTION = 5,
      IEEE_1722_TP_RVF_CONNECTION = 6
   }
   
   /// <summary>
   /// Values for Ieee1722TpCrfPullEnum.
   /// </summary>
   public enum Ieee1722TpCrfPullEnum
   {
      /// <summary>
      /// The EnumValue_ prefix exists because identifiers cannot start with a digit. Underscores
      /// replace separators in the source names, so these cannot be parsed back into numbers
      /// without knowing that mapping.
      /// </summary>
      EnumValue_1_0 = 0,
      EnumValue_1_001 = 1,
      EnumValue_1_1_001 = 2,
      EnumValue_1_8 = 3,
      EnumValue_24_25 = 4,
      EnumValue_25_24 = 5
   }
   
   /// <summary>
   /// Values for Ieee1722TpCrfTypeEnum.
   /// </summary>
   public enum Ieee1722TpCrfTypeEnum
   {
      /// <summary>
      /// USER is 2, placed between real clock reference kinds by alphabetical order.
      /// </summary>
      AUDIO_SAMPLE = 0,
      MACHINE_CYCLE = 1,
      USER = 2,
      VIDEO_FRAME = 3,
      VIDEO_LINE = 4
   }
   
   /// <summary>
   /// Values for Ieee1722TpRvfColorSpaceEnum.
   /// </summary>
   public enum Ieee1722TpRvfColorSpaceEnum
   {
      /// <summary>
      /// The default value is BT_REC_601 because it sorts first. USER at 5 sits among the real
      /// colour spaces.
      /// </summary>
      BT_REC_601 = 0,
      BT_REC_709 = 1,
      GRAYSCALE = 2,
      ITU_BT_2020 = 3,
      SRGB = 4,
      USER = 5,
      XYZ = 6,
      YCBCR = 7,
      YCGCO = 8,
      YCM = 9
   }
   
   /// <summary>
   /// Values for Ieee1722TpRvfFrameRateEnum.
   /// </summary>
   public enum Ieee1722TpRvfFrameRateEnum
   {
      /// <summary>
      /// The numbers follow string sorting of the rate names, so EnumValue_10 (1) comes before
      /// EnumValue_2 (6), and EnumValue_300 (13) before EnumValue_48 (14). The integer value
      /// neither grows with the frame rate nor equals it.
      /// </summary>
      EnumValue_1 = 0,
      EnumValue_10 = 1,
      EnumValue_100 = 2,
      EnumValue_120 = 3,
      EnumValue_15 = 4,
      EnumValue_150 = 5,
      EnumValue_2 = 6,
      EnumValue_20 = 7,
      EnumValue_200 = 8,
      EnumValue_24 = 9,
      EnumValue_240 = 10,
      EnumValue_25 = 11,
      EnumValue_30 = 12,
      EnumValue_300 = 13,
      EnumValue_48 = 14,
      EnumValue_5 = 15,
      EnumValue_50 = 16,
      EnumValue_60 = 17,
      EnumValue_72 = 18,
      EnumValue_85 = 19,
      USER = 20
   }
   
   /// <summary>
   /// Values for Ieee1722TpRvfPixelDepthEnum.
   /// </summary>
   public enum Ieee1722TpRvfPixelDepthEnum
   {
      /// <summary>
      /// String sorting puts EnumValue_8 after EnumValue_16, so the integer value is not the bit
      /// depth and is not ordered by it.
      /// </summary>
      EnumValue_10 = 0,
      EnumValue_12 = 1,
      EnumValue_16 = 2,
      EnumValue_8 = 3,
      USER = 4
   }
   
   /// <summary>
   /// Values for Ieee1722TpRvfPixelFormatEnum.
   /// </summary>
   public enum Ieee1722TpRvfPixelFormatEnum
   {
      /// <summary>
      /// Digit-led names sort before letter-led ones, so the numeric formats take 0 to 5 and the
      /// BAYER, MONOCHROME and USER entries follow. Adding a numeric format would renumber all of
      /// the later entries.
      /// </summary>
      EnumValue_4_1_1 = 0,
      EnumValue_4_2_0 = 1,
      EnumValue_4_2_2 = 2,
      EnumValue_4_2_2_4 = 3,
      EnumValue_4_4_4 = 4,
      EnumValue_4_4_4_4 = 5,
      BAYER_BGGR = 6,
      BAYER_GBRG = 7,
      BAYER_GRBG = 8,
      BAYER_RGGB = 9,
      MONOCHROME = 10,
      USER = 11
   }
   
   /// <summary>
   /// Interface interfaces for IfPduObjectRef
   /// </summary>
   public interface IfPduObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
   {
      
      /// <summary>
      /// Gets or sets the value of Dest.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.PduSubtypesEnum Dest
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of Target.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IPdu Target
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsContainerIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IContainerIPdu TargetAsContainerIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsDcmIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IDcmIPdu TargetAsDcmIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsGeneralPurposeIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IGeneralPurposeIPdu TargetAsGeneralPurposeIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsGeneralPurposePdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IGeneralPurposePdu TargetAsGeneralPurposePdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsISignalIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IISignalIPdu TargetAsISignalIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsJ1939DcmIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IJ1939DcmIPdu TargetAsJ1939DcmIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsJ1939ProtectedIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IJ1939ProtectedIPdu TargetAsJ1939ProtectedIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsMultiplexedIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IMultiplexedIPdu TargetAsMultiplexedIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsNPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.INPdu TargetAsNPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsNmPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.INmPdu TargetAsNmPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsSecuredIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.ISecuredIPdu TargetAsSecuredIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsUserDefinedIPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IUserDefinedIPdu TargetAsUserDefinedIPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsUserDefinedPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IUserDefinedPdu TargetAsUserDefinedPdu
      {
         get;
         set;
      }
      
      /// <summary>
      /// Gets or sets the value of TargetAsXcpPdu.
      /// </summary>
      torneTec.DomainClasses.Autosar.V4xx.IXcpPdu TargetAsXcpPdu
      {
         get;
         set;
      }
   }
   
   /// <summary>
   /// Values for IkeAuthenticationMethodEnum.
   /// </summary>
   public enum IkeAuthenticationMethodEnum
   {
      /// <summary>
      /// The values are alphabetical positions and are not protocol codes.
      /// </summary>
      DSA = 0,
      PSK = 1
   }
   
   /// <summary>
   /// Values for ImplementationDataTypeElementSubtypesEnum.
   /// </summary>
   public enum ImplementationDataTypeElementSubtypesEnum
   {
       IMPLEMENTATION_DATA_TYPE_ELEMENT = 0
   }
   
   /// <summary>
   /// Values for ImplementationDataTypeSubtypesEnum.
   /// </summary>
   public enum ImplementationDataTypeSubtypesEnum
   {
       IMPLEMENTATION_DATA_TYPE = 0
   }
   
   /// <summary>
   /// Values for ImpositionTimeDefinitionGroupSubtypesEnum.
   /// </summary>
   public enum ImpositionTimeDefinitionGroupSubtypesEnum
   {
       IMPOSITION_TIME_DEFINITION_GROUP = 0
   }


   /// <summary>
   /// Values for ImpositionTimeSubtypesEnum.
   /// </summary>
   public enum ImpositionTimeSubtypesEnum
   {
       IMPOSITION_TIME = 0
   }

   /// <summary>
   /// Values for InternalTriggeringPointSubtypesEnum.
   /// </summary>
   public enum InternalTriggeringPointSubtypesEnum
   {
       INTERNAL_TRIGGERING_POINT = 0
   }
   
   /// <summary>
   /// Values for InterpolationRoutineMappingSetSubtypesEnum.
   /// </summary>
   public enum InterpolationRoutineMappingSetSubtypesEnum
   {
       INTERPOLATION_ROUTINE_MAPPING_SET = 0
   }
   
   /// <summary>
   /// Values for IntervalTypeEnum.
   /// </summary>
   public enum IntervalTypeEnum
   {
      /// <summary>
      /// CLOSED is 0, so an interval kind that was never set reads as closed. INFINITE lies between
      /// CLOSED and OPEN only because of alphabetical order.
      /// </summary>
      CLOSED = 0,
      INFINITE = 1,
      OPEN = 2
   }
   
   /// <summary>
   /// Values for IpAddressKeepEnum.
   /// </summary>
   public enum IpAddressKeepEnum
   {
      /// <summary>
      /// FORGET is 0, so the default does not store the address.
      /// </summary>
      FORGET = 0,
      STORE_PERSISTENTLY = 1
   }
   
   /// <summary>
   /// Values for IpSecConfigPropsSubtypesEnum.
   /// </summary>
   public enum IpSecConfigPropsSubtypesEnum
   {
       IP_SEC_CONFIG_PROPS = 0
   }
   
   /// <summary>
   /// Values for IpSecRuleSubtypesEnum.
   /// </summary>
   public enum IpSecRuleSubtypesEnum
   {
       IP_SEC_RULE = 0
   }

   /// <summary>
   /// Values for IpTransportProtocolEnum.
   /// </summary>
   public enum IpTransportProtocolEnum
   {
      /// <summary>
      /// TCP is 0 and UDP is 1 by name order, not by any protocol number.
      /// </summary>
      TCP = 0,
      UDP = 1
   }
   
   /// <summary>
   /// Values for Ipv4AddressSourceEnum.
   /// </summary>
   public enum Ipv4AddressSourceEnum
   {
      AUTO_IP = 0,
      /// <summary>
      /// Double underscores separate parts of the source name, as in AUTO_IP__DOIP. Keep them when
      /// mapping names to text, because removing one gives a different string.
      /// </summary>
      AUTO_IP__DOIP = 1,
      AUTO_IPDHCPV_4 = 2,
      DHCPV_4 = 3,
      FIXED = 4
   }
   
   /// <summary>
   /// Values for Ipv6AddressSourceEnum.
   /// </summary>
   public enum Ipv6AddressSourceEnum
   {
      DHCPV_6 = 0,
      FIXED = 1,
      LINK_LOCAL = 2,
      /// <summary>
      /// LINK_LOCAL__DOIP is a separate member from LINK_LOCAL. Do not fold the two together when
      /// matching names.
      /// </summary>
      LINK_LOCAL__DOIP = 3,
      ROUTER_ADVERTISEMENT = 4
   }
   
   /// <summary>
   /// Values for ItemLabelPosEnum.
   /// </summary>
   public enum ItemLabelPosEnum
   {
      NEWLINE = 0,
      NEWLINE_IF_NECESSARY = 1,
      NO_NEWLINE = 2
   }
   
   /// <summary>
   /// Values for J1939ClusterSubtypesEnum.
   /// </summary>
   public enum J1939ClusterSubtypesEnum
   {
      J_1939_CLUSTER = 0
   }
   
   /// <summary>
   /// Values for J1939ControllerApplicationSubtypesEnum.
   /// </summary>
   public enum J1939ControllerApplicationSubtypesEnum
   {
      J_1939_CONTROLLER_APPLICATION = 0
   }
   
   /// <summary>
   /// Values for J1939NmAddressConfigurationCapabilityEnum.
   /// </summary>
   public enum J1939NmAddressConfigurationCapabilityEnum
   {
      /// <summary>
      /// Each member keeps the double underscore between the prefix and the code. Text conversion
      /// by name must reproduce it exactly.
      /// </summary>
      J_1939_NM__AAC = 0,
      J_1939_NM__CCA = 1,
      J_1939_NM__NCA = 2,
      J_1939_NM__SCA = 3,
      J_1939_NM__SVCA = 4
   }
   
   /// <summary>
   /// Values for J1939NmNodeSubtypesEnum.
   /// </summary>
   public enum J1939NmNodeSubtypesEnum
   {
       J_1939_NM_NODE = 0
   }
   
   /// <summary>
   /// Values for J1939TpNodeSubtypesEnum.
   /// </summary>
   public enum J1939TpNodeSubtypesEnum
   {
       J_1939_TP_NODE = 0
   }
   
   /// <summary>
   /// Values for J1939TpProtocolTypeEnum.
   /// </summary>
   public enum J1939TpProtocolTypeEnum
   {
      /// <summary>
      /// Combined names such as BAMCMDT are members of their own. They are not BAM and CMDT
      /// combined as flags.
      /// </summary>
      BAM = 0,
      BAMCMDT = 1,
      CMDT = 2,
      ETP = 3,
      FDBAM = 4,
      FDBAMCMDT = 5,
      FDCMDT = 6,
      FPP = 7
   }
   
   /// <summary>
   /// Values for KeepWithPreviousEnum.
   /// </summary>
   public enum KeepWithPreviousEnum
   {
      KEEP = 0,
      NO_KEEP = 1
   }
   
   /// <summary>
   /// Values for KeyUsageRestrictionEnum.
   /// </summary>
   public enum KeyUsageRestrictionEnum
   {
      /// <summary>
      /// GENERATE_AND_VERIFY is a separate member, not GENERATE combined with VERIFY. The enum is
      /// not a flags type.
      /// </summary>
      GENERATE = 0,
      GENERATE_AND_VERIFY = 1,
      VERIFY = 2
   }
   
   /// <summary>
   /// Values for LEnum.
   /// </summary>
   public enum LEnum
   {
      /// <summary>
      /// The two-letter codes are numbered in alphabetical order starting at 0. FOR_ALL is not a
      /// two-letter code, yet it sits at 33 between FO and FR purely by sort order. Adding a code
      /// renumbers everything after it, so persist the names rather than the integers.
      /// </summary>
      AA = 0,
      AB = 1,
      AF = 2,
      AM = 3,
      AR = 4,
      AS = 5,
      AY = 6,
      AZ = 7,
      BA = 8,
      BE = 9,
      BG = 10,
      BH = 11,
      BI = 12,
      BN = 13,
      BO = 14,
      BR = 15,
      CA = 16,
      CO = 17,
      CS = 18,
      CY = 19,
      DA = 20,
      DE = 21,
      DZ = 22,
      EL = 23,
      EN = 24,
      EO = 25,
      ES = 26,
      ET = 27,
      EU = 28,
      FA = 29,
      FI = 30,
      FJ = 31,
      FO = 32,
      /// <summary>
      /// FOR_ALL is a sentinel-like entry mixed into the code list. Code that treats every member
      /// as a two-letter code will get a longer string for this one.
      /// </summary>
      FOR_ALL = 33,
      FR = 34,
      FY = 35,
      GA = 36,
      GD = 37,
      GL = 38,
      GN = 39,
      GU = 40,
      HA = 41,
      HI = 42,
      HR = 43,
      HU = 44,
      HY = 45,
      IA = 46,
      IE = 47,
      IK = 48,
      IN = 49,
      IS = 50,
      IT = 51,
      IW = 52,
      JA = 53,
      JI = 54,
      JW = 55,
      KA = 56,
      KK = 57,
      KL = 58,
      KM = 59,
      KN = 60,
      KO = 61,
      KS = 62,
      KU = 63,
      KY = 64,
      LA = 65,
      LN = 66,
      LO = 67,
      LT = 68,
      LV = 69,
      MG = 70,
      MI = 71,
      MK = 72,
      ML = 73,
      MN = 74,
      MO = 75,
      MR = 76,
      MS = 77,
      MT = 78,
      MY = 79,
      NA = 80,
      NE = 81,
      NL = 82,
      NO = 83,
      OC = 84,
      OM = 85,
      OR = 86,
      PA = 87,
      PL = 88,
      PS = 89,
      PT = 90,
      QU = 91,
      RM = 92,
      RN = 93,
      RO = 94,
      RU = 95,
      RW = 96,
      SA = 97,
      SD = 98,
      SG = 99,
      SH = 100,
      SI = 101,
      SK = 102,
      SL = 103,
      SM = 104,
      SN = 105,
      SO = 106,
      SQ = 107,
      SR = 108,
      SS = 109,
      ST = 110,
      SU = 111,
      SV = 112,
      SW = 113,
      TA = 114,
      TE = 115,
      TG = 116,
      TH = 117,
      TI = 118,
      TK = 119,
      TL = 120,
      TN = 121,
      TO = 122,
      TR = 123,
      TS = 124,
      TT = 125,
      TW = 126,
      UK = 127,
      UR = 128,
      UZ = 129,
      VI = 130,
      VO = 131,
      WO = 132,
      XH = 133,
      YO = 134,
      ZH = 135,
      ZU = 136
   }

   /// <summary>
   /// Values for LatencyConstraintTypeEnum.
   /// </summary>
   public enum LatencyConstraintTypeEnum
   {
      AGE = 0,
      REACTION = 1
   }
   
   /// <summary>
   /// Values for LetDataExchangeParadigmEnum.
   /// </summary>
   public enum LetDataExchangeParadigmEnum
   {
      INTER_LET_ONLY = 0,
      INTRA_LET_EOC = 1
   }
   
   /// <summary>
   /// Values for LifeCycleStateDefinitionGroupSubtypesEnum.
   /// </summary>
   public enum LifeCycleStateDefinitionGroupSubtypesEnum
   {
      LIFE_CYCLE_STATE_DEFINITION_GROUP = 0
   }
   
   /// <summary>
   /// Values for LifeCycleStateSubtypesEnum.
   /// </summary>
   public enum LifeCycleStateSubtypesEnum
   {
       LIFE_CYCLE_STATE = 0
   }
   
   /// <summary>
   /// Values for LinChecksumType.
   /// </summary>
   public enum LinChecksumType
   {
      /// <summary>
      /// CLASSIC is 0, so an unset checksum type reads as CLASSIC.
      /// </summary>
      CLASSIC = 0,
      ENHANCED = 1
   }

   /// <summary>
   /// Values for LinFrameSubtypesEnum.
   /// </summary>
   public enum LinFrameSubtypesEnum
   {
      LIN_EVENT_TRIGGERED_FRAME = 0,
      LIN_FRAME = 1,
      LIN_SPORADIC_FRAME = 2,
      /// <summary>
      /// LIN_UNCONDITIONAL_FRAME is 3 here but 0 in LinUnconditionalFrameSubtypesEnum.
      /// </summary>
      LIN_UNCONDITIONAL_FRAME = 3
   }
   
   /// <summary>
   /// Values for LinFrameTriggeringSubtypesEnum.
   /// </summary>
   public enum LinFrameTriggeringSubtypesEnum
   {
       LIN_FRAME_TRIGGERING = 0
   }
   
   /// <summary>
   /// Values for LinScheduleTableSubtypesEnum.
   /// </summary>
   public enum LinScheduleTableSubtypesEnum
   {
       LIN_SCHEDULE_TABLE = 0
   }
   
   /// <summary>
   /// Values for LinSlaveConfigIdentSubtypesEnum.
   /// </summary>
   public enum LinSlaveConfigIdentSubtypesEnum
   {
       LIN_SLAVE_CONFIG_IDENT = 0
   }
   
   /// <summary>
   /// Values for LinSlaveSubtypesEnum.
   /// </summary>
   public enum LinSlaveSubtypesEnum
   {
       LIN_SLAVE = 0
   }
   
   /// <summary>
   /// Values for LinTpNodeSubtypesEnum.
   /// </summary>
   public enum LinTpNodeSubtypesEnum
   {
       LIN_TP_NODE = 0
   }
   
   /// <summary>
   /// Values for LinUnconditionalFrameSubtypesEnum.
   /// </summary>
   public enum LinUnconditionalFrameSubtypesEnum
   {
       LIN_UNCONDITIONAL_FRAME = 0
   }
   
   /// <summary>
   /// Values for ListEnum.
   /// </summary>
   public enum ListEnum
   {
      NUMBER = 0,
      UNNUMBER = 1
   }
   
   /// <summary>
   /// Values for LogAndTraceMessageCollectionSetSubtypesEnum.
   /// </summary>
   public enum LogAndTraceMessageCollectionSetSubtypesEnum
   {
       LOG_AND_TRACE_MESSAGE_COLLECTION_SET = 0
   }
   
   /// <summary>
   /// Values for LogTraceDefaultLogLevelEnum.
   /// </summary>
   public enum LogTraceDefaultLogLevelEnum
   {
      /// <summary>
      /// The numbers follow alphabetical order of the names, not severity. DEBUG is 0 and ERROR is
      /// 1, while OFF (4) sits between INFO and VERBOSE, so comparing the integer values with &lt;
      /// or &gt; does not rank log levels. Map each name to a rank before filtering by level.
      /// </summary>
      DEBUG = 0,
      ERROR = 1,
      FATAL = 2,
      INFO = 3,
      OFF = 4,
      VERBOSE = 5,
      WARN = 6
   }
   
   /// <summary>
   /// Values for LogicAddressSubtypesEnum.
   /// </summary>
   public enum LogicAddressSubtypesEnum
   {
       LOGIC_ADDRESS = 0
   }
   
   /// <summary>
   /// Values for MacMulticastGroupSubtypesEnum.
   /// </summary>
   public enum MacMulticastGroupSubtypesEnum
   {
       MAC_MULTICAST_GROUP = 0
   }
   
   /// <summary>
   /// Values for MacSecCapabilityEnum.
   /// </summary>
   public enum MacSecCapabilityEnum
   {
      /// <summary>
      /// These member names are spelled as they appear here. Renaming one changes Enum.ToString and
      /// Enum.Parse results for any stored text.
      /// </summary>
      INTERGRITY_AND_CONFIDENTIALITY = 0,
      INTERGRITY_WITHOUT_CONFIDENTIALITY = 1
   }
   
   /// <summary>
   /// Values for MacSecConfidentialityOffsetEnum.
   /// </summary>
   public enum MacSecConfidentialityOffsetEnum
   {
      /// <summary>
      /// The double underscore comes before the offset number, and the integer values are 0 to 2,
      /// not the offset. Do not use the value as an offset.
      /// </summary>
      CONFIDENTIALITY_OFFSET__0 = 0,
      CONFIDENTIALITY_OFFSET__30 = 1,
      CONFIDENTIALITY_OFFSET__50 = 2
   }
   
   /// <summary>
   /// Values for MacSecFailPermissiveModeEnum.
   /// </summary>
   public enum MacSecFailPermissiveModeEnum
   {
      /// <summary>
      /// NEVER is 0 and is therefore what an unset value reads as.
      /// </summary>
      NEVER = 0,
      TIMEOUT = 1
   }
   
   /// <summary>
   /// Values for MacSecGlobalKayPropsSubtypesEnum.
   /// </summary>
   public enum MacSecGlobalKayPropsSubtypesEnum
   {
       MAC_SEC_GLOBAL_KAY_PROPS = 0
   }
   
   /// <summary>
   /// Values for MacSecKayParticipantSubtypesEnum.
   /// </summary>
   public enum MacSecKayParticipantSubtypesEnum
   {
       MAC_SEC_KAY_PARTICIPANT = 0
   }
   
   /// <summary>
   /// Values for MacSecRoleEnum.
   /// </summary>
   public enum MacSecRoleEnum
   {
      KEY_SERVER = 0,
      PEER = 1
   }
   
   /// <summary>
   /// Values for MachineDesignSubtypesEnum.
   /// </summary>
   public enum MachineDesignSubtypesEnum
   {
       MACHINE_DESIGN = 0
   }

   /// <summary>
   /// Values for MachineSubtypesEnum.
   /// </summary>
   public enum MachineSubtypesEnum
   {
       MACHINE = 0
   }
   
   /// <summary>
   /// Values for MappingDirectionEnum.
   /// </summary>
   public enum MappingDirectionEnum
   {
      /// <summary>
      /// BIDIRECTIONAL is 0, so an unset direction reads as both directions.
      /// </summary>
      BIDIRECTIONAL = 0,
      FIRST_TO_SECOND = 1,
      SECOND_TO_FIRST = 2
   }

   /// <summary>
   /// Values for MappingScopeEnum.
   /// </summary>
   public enum MappingScopeEnum
   {
      /// <summary>
      /// The values follow alphabetical order, not nesting of core, partition and ECU. Do not infer
      /// scope size from the integer.
      /// </summary>
      MAPPING_SCOPE_CORE = 0,
      MAPPING_SCOPE_ECU = 1,
      MAPPING_SCOPE_PARTITION = 2
   }
   
   /// <summary>
   /// Values for MaxCommModeEnum.
   /// </summary>
   public enum MaxCommModeEnum
   {
      /// <summary>
      /// FULL is 0, so default(MaxCommModeEnum) reads as FULL, not NONE.
      /// </summary>
      FULL = 0,
      NONE = 1,
      SILENT = 2
   }
   
   /// <summary>
   /// Values for MaximumMessageLengthType.
   /// </summary>
   public enum MaximumMessageLengthType
   {
      /// <summary>
      /// The integer is a position in this enum, not a length.
      /// </summary>
      I_4_G = 0,
      ISO = 1,
      ISO_6 = 2
   }
   
   /// <summary>
   /// Values for McDataInstanceSubtypesEnum.
   /// </summary>
   public enum McDataInstanceSubtypesEnum
   {
       MC_DATA_INSTANCE = 0
   }
   
   /// <summary>
   /// Values for McFunctionSubtypesEnum.
   /// </summary>
   public enum McFunctionSubtypesEnum
   {
       MC_FUNCTION = 0
   }
   
   /// <summary>
   /// Values for McGroupSubtypesEnum.
   /// </summary>
   public enum McGroupSubtypesEnum
   {
       MC_GROUP = 0
   }
   
   /// <summary>
   /// Values for MemoryAllocationKeywordPolicyType.
   /// </summary>
   public enum MemoryAllocationKeywordPolicyType
   {
      /// <summary>
      /// The value 0 is the short-name-only policy, so an unset policy does not include alignment.
      /// </summary>
      ADDR_METHOD_SHORT_NAME = 0,
      ADDR_METHOD_SHORT_NAME_AND_ALIGNMENT = 1
   }

   /// <summary>
   /// Values for MemorySectionSubtypesEnum.
   /// </summary>
   public enum MemorySectionSubtypesEnum
   {
       MEMORY_SECTION = 0
   }

   /// <summary>
   /// Values for MemorySectionType.
   /// </summary>
   public enum MemorySectionType
   {
      /// <summary>
      /// The values are alphabetical positions. USER_DEFINED sits at 8 among the built-in kinds, so
      /// adding a kind after CODE renumbers the later members, including USER_DEFINED and the VAR
      /// kinds.
      /// </summary>
      CALIBRATION_OFFLINE = 0,
      CALIBRATION_ONLINE = 1,
      CALIBRATION_VARIABLES = 2,
      CALPRM = 3,
      CODE = 4,
      CONFIG_DATA = 5,
      CONST = 6,
      EXCLUDE_FROM_FLASH = 7,
      USER_DEFINED = 8,
      VAR = 9,
      VAR_FAST = 10,
      VAR_NO_INIT = 11,
      VAR_POWER_ON_INIT = 12
   }
   
   /// <summary>
   /// Values for MirroringProtocolEnum.
   /// </summary>
   public enum MirroringProtocolEnum
   {
      /// <summary>
      /// NONE is 0 here, so an unset field reads as NONE. In NmVariantEnum, MaxCommModeEnum and
      /// PncGatewayTypeEnum, NONE is not 0, so default(T) means a different choice in those enums.
      /// </summary>
      NONE = 0,
      VERSION_1 = 1
   }
   
   /// <summary>
   /// Values for ModeActivationKind.
   /// </summary>
   public enum ModeActivationKind
   {
      /// <summary>
      /// Values are 0 to 2 in alphabetical order. ON_TRANSITION is not ON_ENTRY combined with
      /// ON_EXIT.
      /// </summary>
      ON_ENTRY = 0,
      ON_EXIT = 1,
      ON_TRANSITION = 2
   }
   
   /// <summary>
   /// Values for ModeDeclarationGroupPrototypeSubtypesEnum.
   /// </summary>
   public enum ModeDeclarationGroupPrototypeSubtypesEnum
   {
       MODE_DECLARATION_GROUP_PROTOTYPE = 0
   }

   /// <summary>
   /// Values for ModeDeclarationGroupSubtypesEnum.
   /// </summary>
   public enum ModeDeclarationGroupSubtypesEnum
   {
       MODE_DECLARATION_GROUP = 0
   }
   
   /// <summary>
   /// Values for ModeDeclarationMappingSetSubtypesEnum.
   /// </summary>
   public enum ModeDeclarationMappingSetSubtypesEnum
   {
       MODE_DECLARATION_MAPPING_SET = 0
   }
   
   /// <summary>
   /// Values for ModeDeclarationSubtypesEnum.
   /// </summary>
   public enum ModeDeclarationSubtypesEnum
   {
       MODE_DECLARATION = 0
   }
   
   /// <summary>
   /// Values for ModeErrorReactionPolicyEnum.
   /// </summary>
   public enum ModeErrorReactionPolicyEnum
   {
      /// <summary>
      /// DEFAULT_MODE is 0 and is what an unset policy reads as.
      /// </summary>
      DEFAULT_MODE = 0,
      LAST_MODE = 1
   }
   
   /// <summary>
   /// Values for ModeSwitchPointSubtypesEnum.
   /// </summary>
   public enum ModeSwitchPointSubtypesEnum
   {
       MODE_SWITCH_POINT = 0
   }
   
   /// <summary>
   /// Values for ModificationTypeEnum.
   /// </summary>
   public enum ModificationTypeEnum
   {
      CONTENT_RELATED = 0,
      DOC_RELATED = 1
   }
   
   /// <summary>
   /// Values for MonotonyEnum.
   /// </summary>
   public enum MonotonyEnum
   {
      /// <summary>
      /// Alphabetical numbering separates related pairs: INCREASING is 1 and STRICTLY_INCREASING is
      /// 6. Test for each member explicitly rather than with a range.
      /// </summary>
      DECREASING = 0,
      INCREASING = 1,
      MONOTONOUS = 2,
      NO_MONOTONY = 3,
      STRICT_MONOTONOUS = 4,
      STRICTLY_DECREASING = 5,
      STRICTLY_INCREASING = 6
   }

   /// <summary>
   /// Values for NPduSubtypesEnum.
   /// </summary>
   public enum NPduSubtypesEnum
   {
       N_PDU = 0
   }
   
   /// <summary>
   /// Values for NetworkEndpointSubtypesEnum.
   /// </summary>
   public enum NetworkEndpointSubtypesEnum
   {
       NETWORK_ENDPOINT = 0
   }
   
   /// <summary>
   /// Values for NetworkTargetAddressType.
   /// </summary>
   public enum NetworkTargetAddressType
   {
      /// <summary>
      /// The CAN_FD forms are separate members, not a flag added to FUNCTIONAL or PHYSICAL. Code
      /// checking for the physical kind must test both PHYSICAL and PHYSICAL_CAN_FD.
      /// </summary>
      FUNCTIONAL = 0,
      FUNCTIONAL_CAN_FD = 1,
      PHYSICAL = 2,
      PHYSICAL_CAN_FD = 3
   }

   /// <summary>
   /// Values for NmCoordinatorRoleEnum.
   /// </summary>
   public enum NmCoordinatorRoleEnum
   {
      ACTIVE = 0,
      PASSIVE = 1
   }
   
   /// <summary>
   /// Values for NmEcuSubtypesEnum.
   /// </summary>
   public enum NmEcuSubtypesEnum
   {
           NM_ECU = 0
   }
   
   /// <summary>
   /// Values for NmHandleMappingDirectionEnum.
   /// </summary>
   public enum NmHandleMappingDirectionEnum
   {
      /// <summary>
      /// The two NM_HANDLE entries differ only in ACTIVE or INACTIVE. They are separate members,
      /// not one direction with a flag.
      /// </summary>
      FUNCTION_GROUP_STATE_TO_NM_HANDLE = 0,
      NM_HANDLE_ACTIVE_TO_FUNCTION_GROUP_STATE = 1,
      NM_HANDLE_INACTIVE_TO_FUNCTION_GROUP_STATE = 2
   }
   
   /// <summary>
   /// Values for NmNetworkHandleSubtypesEnum.
   /// </summary>
   public enum NmNetworkHandleSubtypesEnum
   {
           NM_NETWORK_HANDLE = 0
   }
   
   /// <summary>
   /// Values for NmNodeSubtypesEnum.
   /// </summary>
   public enum NmNodeSubtypesEnum
   {
           CAN_NM_NODE = 0,
           FLEXRAY_NM_NODE = 1,
           /// <summary>
           /// J_1939_NM_NODE is 2 here and 0 in J1939NmNodeSubtypesEnum, so the same integer means
           /// different kinds in the two enums.
           /// </summary>
           J_1939_NM_NODE = 2,
           NM_NODE = 3,
           UDP_NM_NODE = 4
   }
   
   /// <summary>
   /// Values for NmPduSubtypesEnum.
   /// </summary>
   public enum NmPduSubtypesEnum
   {
      NM_PDU = 0
   }
   
   /// <summary>
   /// Values for NmStateRequestEnum.
   /// </summary>
   public enum NmStateRequestEnum
   {
      /// <summary>
      /// FULL_COM is 0, so an unset request reads as a request for full communication.
      /// </summary>
      FULL_COM = 0,
      NO_COM = 1
   }
   
   /// <summary>
   /// Values for NmVariantEnum.
   /// </summary>
   public enum NmVariantEnum
   {
      /// <summary>
      /// NONE is 2 and FULL is 0, so an uninitialised value of this enum reads as FULL, not as
      /// NONE.
      /// </summary>
      FULL = 0,
      LIGHT = 1,
      NONE = 2,
      PASSIVE = 3,
      SLAVE_ACTIVE = 4,
      SLAVE_PASSIVE = 5
   }

   /// <summary>
   /// Values for NonOsModuleInstantiationSubtypesEnum.
   /// </summary>
   public enum NonOsModuleInstantiationSubtypesEnum
   {
      ADAPTIVE_FIREWALL_MODULE_INSTANTIATION = 0,
      CM_MODULE_INSTANTIATION = 1,      
      CRYPTO_MODULE_INSTANTIATION = 2,      
      DO_IP_INSTANTIATION = 3,  
      GENERIC_DIAGNOSTIC_TRANSPORT_INSTANTIATION = 4,      
      GENERIC_MODULE_INSTANTIATION = 5,
      IAM_MODULE_INSTANTIATION = 6,
      /// <summary>
      /// IDS_PLATFORM_INSTANTIATION and IDSM_MODULE_INSTANTIATION also appear in
      /// IdsPlatformInstantiationSubtypesEnum with the values 0 and 1. The same name has a
      /// different number in each enum, so convert between them by name, not by casting.
      /// </summary>
      IDS_PLATFORM_INSTANTIATION = 7,
      IDSM_MODULE_INSTANTIATION = 8,
      LOG_AND_TRACE_INSTANTIATION = 9,
      NM_INSTANTIATION = 10,
      /// <summary>
      /// NON_OS_MODULE_INSTANTIATION is the base kind, yet it sits at 11 between the specialised
      /// kinds. Value 0 does not mean the base kind in this enum.
      /// </summary>
      NON_OS_MODULE_INSTANTIATION = 11,
      SOVD_GATEWAY_INSTANTIATION = 12,
      SOVD_MODULE_INSTANTIATION = 13,
      SOVD_SERVER_INSTANTIATION = 14,
      STATE_MANAGEMENT_MODULE_INSTANTIATION = 15,
      TIME_SYNC_MODULE_INSTANTIATION = 16,
      UCM_MASTER_MODULE_INSTANTIATION = 17,
      UCM_MODULE_INSTANTIATION = 18,
      UCM_SUBORDINATE_MODULE_INSTANTIATION = 19
   }
   
   /// <summary>
   /// Values for NoteTypeEnum.
   /// </summary>
   public enum NoteTypeEnum
   {
      /// <summary>
      /// OTHER is 5 and TIP is 6 by sort order. Code that treats the last value as the catch-all
      /// would pick TIP.
      /// </summary>
      CAUTION = 0,
      EXAMPLE = 1,
      EXERCISE = 2,
      HINT = 3,
      INSTRUCTION = 4,
      OTHER = 5,
      TIP = 6
   }
   
   /// <summary>
   /// Values for NvBlockNeedsReliabilityEnum.
   /// </summary>
   public enum NvBlockNeedsReliabilityEnum
   {
      /// <summary>
      /// NO_PROTECTION is 2, not 0. The default value of this enum is ERROR_CORRECTION, so an unset
      /// field reads as the strongest option.
      /// </summary>
      ERROR_CORRECTION = 0,
      ERROR_DETECTION = 1,
      NO_PROTECTION = 2
   }
   
   /// <summary>
   /// Values for NvBlockNeedsWritingPriorityEnum.
   /// </summary>
   public enum NvBlockNeedsWritingPriorityEnum
   {
      /// <summary>
      /// Alphabetical numbering puts MEDIUM (2) after LOW (1). The integer therefore does not rank
      /// the priority, and a comparison such as value &gt; LOW does not select HIGH.
      /// </summary>
      HIGH = 0,
      LOW = 1,
      MEDIUM = 2
   }
   
   /// <summary>
   /// Values for ObdRatioConnectionKindEnum.
   /// </summary>
   public enum ObdRatioConnectionKindEnum
   {
      API_USE = 0,
      OBSERVER = 1
   }
   
   /// <summary>
   /// Values for OperationCycleTypeEnum.
   /// </summary>
   public enum OperationCycleTypeEnum
   {
      /// <summary>
      /// Alphabetical numbering places OTHER at 2 among specific cycle kinds, so there is no
      /// catch-all at the end.
      /// </summary>
      IGNITION = 0,
      OBD_DCY = 1,
      OTHER = 2,
      POWER = 3,
      TIME = 4,
      WARMUP = 5
   }
   
   /// <summary>
   /// Values for OrientEnum.
   /// </summary>
   public enum OrientEnum
   {
      LAND = 0,
      PORT = 1
   }
   
   /// <summary>
   /// Values for OsArtiAdapterLaunchBehaviorEnum.
   /// </summary>
   public enum OsArtiAdapterLaunchBehaviorEnum
   {
      /// <summary>
      /// Numbering is alphabetical. START_ON_BOOT being largest does not mean the options form an
      /// increasing scale.
      /// </summary>
      DO_NOT_INCLUDE = 0,
      INCLUDE_BUT_DO_NOT_START = 1,
      START_ON_BOOT = 2
   }
   
   /// <summary>
   /// Values for OsTaskPreemptabilityEnum.
   /// </summary>
   public enum OsTaskPreemptabilityEnum
   {
      /// <summary>
      /// FULL is 0, so an unset value reads as fully preemptable.
      /// </summary>
      FULL = 0,
      NONE = 1
   }
   
   /// <summary>
   /// Values for OsTaskProxySubtypesEnum.
   /// </summary>
   public enum OsTaskProxySubtypesEnum
   {
       OS_TASK_PROXY = 0
   }
   
   /// <summary>
   /// Values for PPortPrototypeSubtypesEnum.
   /// </summary>
   public enum PPortPrototypeSubtypesEnum
   {
       P_PORT_PROTOTYPE = 0
   }
   
   /// <summary>
   /// Values for ParameterDataPrototypeSubtypesEnum.
   /// </summary>
   public enum ParameterDataPrototypeSubtypesEnum
   {
       PARAMETER_DATA_PROTOTYPE = 0
   }
   
   /// <summary>
   /// Values for PduCollectionSemanticsEnum.
   /// </summary>
   public enum PduCollectionSemanticsEnum
   {
      LAST_IS_BEST = 0,
      QUEUED = 1
   }
   
   /// <summary>
   /// Values for PduCollectionTriggerEnum.
   /// </summary>
   public enum PduCollectionTriggerEnum
   {
      /// <summary>
      /// ALWAYS is 0, so an unset value reads as ALWAYS, while NEVER is 1.
      /// </summary>
      ALWAYS = 0,
      NEVER = 1
   }
   
   /// <summary>
   /// Values for PduSubtypesEnum.
   /// </summary>
   public enum PduSubtypesEnum
   {
      /// <summary>
      /// The numbers follow alphabetical order of the names. Inserting a new kind in sorted
      /// position would shift every later value, for example XCP_PDU moving from 15 to 16. That
      /// silently changes the meaning of any integer that has already been stored or exchanged, so
      /// keep the existing numbers stable.
      /// </summary>
      CONTAINER_I_PDU = 0,
      DCM_I_PDU = 1,
      GENERAL_PURPOSE_I_PDU = 2,
      GENERAL_PURPOSE_PDU = 3,
      /// <summary>
      /// I_PDU and PDU have no matching TargetAs property on IfPduObjectRef. A Dest holding either
      /// of them therefore has no kind-specific accessor there, and code that switches on Dest to
      /// pick one must handle these two members.
      /// </summary>
      I_PDU = 4,
      I_SIGNAL_I_PDU = 5,
      J_1939_DCM_I_PDU = 6,
      J_1939_PROTECTED_I_PDU = 7,
      MULTIPLEXED_I_PDU = 8,
      /// <summary>
      /// N_PDU is 9 here but 0 in NPduSubtypesEnum, and NM_PDU is 10 here but 0 in
      /// NmPduSubtypesEnum. Converting between these enums requires matching by name.
      /// </summary>
      N_PDU = 9,
      NM_PDU = 10,
      PDU = 11,
      SECURED_I_PDU = 12,
      USER_DEFINED_I_PDU = 13,
      USER_DEFINED_PDU = 14,
      XCP_PDU = 15
   }

   /// <summary>
   /// Values for PduTriggeringSubtypesEnum.
   /// </summary>
   public enum PduTriggeringSubtypesEnum
   {
       PDU_TRIGGERING = 0
   }
   
   /// <summary>
   /// Values for PdurIPduGroupSubtypesEnum.
   /// </summary>
   public enum PdurIPduGroupSubtypesEnum
   {
       PDUR_I_PDU_GROUP = 0
   }
   
   /// <summary>
   /// Values for PerInstanceMemorySubtypesEnum.
   /// </summary>
   public enum PerInstanceMemorySubtypesEnum
   {
       PER_INSTANCE_MEMORY = 0
   }
   
   /// <summary>
   /// Values for PersistencyAccessEnum.
   /// </summary>
   public enum PersistencyAccessEnum
   {
      /// <summary>
      /// READ is 0, READ_WRITE is 1 and WRITE is 2. These are plain choices, not bit flags, so they
      /// must not be combined with | to express read plus write.
      /// </summary>
      READ = 0,
      READ_WRITE = 1,
      WRITE = 2
   }
   
   /// <summary>
   /// Values for PersistencyCollectionLevelUpdateStrategyEnum.
   /// </summary>
   public enum PersistencyCollectionLevelUpdateStrategyEnum
   {
      /// <summary>
      /// DELETE is 0 here and in PersistencyElementLevelUpdateStrategyEnum, so an unset strategy
      /// reads as DELETE in both enums.
      /// </summary>
      DELETE = 0,
      KEEP_EXISTING = 1
   }
   
   /// <summary>
   /// Values for PersistencyDataElementSubtypesEnum.
   /// </summary>
   public enum PersistencyDataElementSubtypesEnum
   {
           PERSISTENCY_DATA_ELEMENT = 0
   }
   
   /// <summary>
   /// Values for PersistencyDeploymentElementSubtypesEnum.
   /// </summary>
   public enum PersistencyDeploymentElementSubtypesEnum
   {
           /// <summary>
           /// The base kind is 0 here only because it sorts before PERSISTENCY_FILE and
           /// PERSISTENCY_KEY_VALUE_PAIR.
           /// </summary>
           PERSISTENCY_DEPLOYMENT_ELEMENT = 0,
           PERSISTENCY_FILE = 1,
           PERSISTENCY_KEY_VALUE_PAIR = 2
   }
   
   /// <summary>
   /// Values for PersistencyDeploymentSubtypesEnum.
   /// </summary>
   public enum PersistencyDeploymentSubtypesEnum
   {
           /// <summary>
           /// The base kind is 0 here only by sort order, ahead of the file and key-value storage
           /// kinds.
           /// </summary>
           PERSISTENCY_DEPLOYMENT = 0,
           PERSISTENCY_FILE_STORAGE = 1,
           PERSISTENCY_KEY_VALUE_STORAGE = 2
   }
   
   /// <summary>
   /// Values for PersistencyElementLevelUpdateStrategyEnum.
   /// </summary>
   public enum PersistencyElementLevelUpdateStrategyEnum
   {
      DELETE = 0,
      KEEP_EXISTING = 1,
      OVERWRITE = 2
   }
   
   /// <summary>
   /// Values for PersistencyFileStorageSubtypesEnum.
   /// </summary>
   public enum PersistencyFileStorageSubtypesEnum
   {
       PERSISTENCY_FILE_STORAGE = 0
   }
   
   /// <summary>
   /// Values for PersistencyKeyValueStorageSubtypesEnum.
   /// </summary>
   public enum PersistencyKeyValueStorageSubtypesEnum
   {
       PERSISTENCY_KEY_VALUE_STORAGE = 0
   }
   
   /// <summary>
   /// Values for PersistencyRedundancyEnum.
   /// </summary>
   public enum PersistencyRedundancyEnum
   {
      /// <summary>
      /// NONE is 0, so an unset value reads as no redundancy.
      /// </summary>
      NONE = 0,
      REDUNDANT = 1,
      REDUNDANT_PER_ELEMENT = 2
   }
   
   /// <summary>
   /// Values for PersistencyRedundancyHandlingScopeEnum.
   /// </summary>
   public enum PersistencyRedundancyHandlingScopeEnum
   {
      /// <summary>
      /// The values are alphabetical, so ELEMENT is 0 and is the default, ahead of STORAGE.
      /// </summary>
      PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ELEMENT = 0,
      PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_STORAGE = 1
   }
   
   /// <summary>
   /// Values for PgwideEnum.
   /// </summary>
   public enum PgwideEnum
   {
      NO_PGWIDE = 0,
      PGWIDE = 1
   }
   
   /// <summary>
   /// Values for PhmCheckpointSubtypesEnum.
   /// </summary>
   public enum PhmCheckpointSubtypesEnum
   {
       PHM_CHECKPOINT = 0
   }
   
   /// <summary>
   /// Values for PhmHealthChannelStatusSubtypesEnum.
   /// </summary>
   public enum PhmHealthChannelStatusSubtypesEnum
   {
       PHM_HEALTH_CHANNEL_STATUS = 0
   }
   
   /// <summary>
   /// Values for PhmSupervisionSubtypesEnum.
   /// </summary>
   public enum PhmSupervisionSubtypesEnum
   {
           ALIVE_SUPERVISION = 0,
           DEADLINE_SUPERVISION = 1,
           LOGICAL_SUPERVISION = 2,
           NO_CHECKPOINT_SUPERVISION = 3,
           NO_SUPERVISION = 4,
           /// <summary>
           /// The base kind PHM_SUPERVISION sorts last at 5. NO_SUPERVISION and
           /// NO_CHECKPOINT_SUPERVISION are ordinary members, not markers for an absent value.
           /// </summary>
           PHM_SUPERVISION = 5
   }
   
   /// <summary>
   /// Values for PhysicalChannelSubtypesEnum.
   /// </summary>
   public enum PhysicalChannelSubtypesEnum
   {
      ABSTRACT_CAN_PHYSICAL_CHANNEL = 0,
      CAN_PHYSICAL_CHANNEL = 1,
      ETHERNET_PHYSICAL_CHANNEL = 2,
      FLEXRAY_PHYSICAL_CHANNEL = 3,
      LIN_PHYSICAL_CHANNEL = 4,
      /// <summary>
      /// The base kind PHYSICAL_CHANNEL is 5, placed among the concrete channels by alphabetical
      /// order.
      /// </summary>
      PHYSICAL_CHANNEL = 5,
      TTCAN_PHYSICAL_CHANNEL = 6,
      USER_DEFINED_PHYSICAL_CHANNEL = 7
   }

   /// <summary>
   /// Values for PhysicalDimensionMappingSetSubtypesEnum.
   /// </summary>
   public enum PhysicalDimensionMappingSetSubtypesEnum
   {
       PHYSICAL_DIMENSION_MAPPING_SET = 0
   }
   
   /// <summary>
   /// Values for PhysicalDimensionSubtypesEnum.
   /// </summary>
   public enum PhysicalDimensionSubtypesEnum
   {
       PHYSICAL_DIMENSION = 0
   }
   
   /// <summary>
   /// Values for PlatformHealthManagementContributionSubtypesEnum.
   /// </summary>
   public enum PlatformHealthManagementContributionSubtypesEnum
   {
       PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTION = 0
   }
   
   /// <summary>
   /// Values for PlatformModuleEthernetEndpointConfigurationSubtypesEnum.
   /// </summary>
   public enum PlatformModuleEthernetEndpointConfigurationSubtypesEnum
   {
       PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION = 0
   }
   
   /// <summary>
   /// Values for PncGatewayTypeEnum.
   /// </summary>
   public enum PncGatewayTypeEnum
   {
      /// <summary>
      /// ACTIVE is 0, so an unset value reads as ACTIVE.
      /// </summary>
      ACTIVE = 0,
      NONE = 1,
      PASSIVE = 2
   }
   
   /// <summary>
   /// Values for PncMappingIdentSubtypesEnum.
   /// </summary>
   public enum PncMappingIdentSubtypesEnum
   {
       PNC_MAPPING_IDENT = 0
   }
   
   /// <summary>
   /// Values for PortGroupSubtypesEnum.
   /// </summary>
   public enum PortGroupSubtypesEnum
   {
       PORT_GROUP = 0
   }
   
   /// <summary>
   /// Values for PortInterfaceMappingSubtypesEnum.
   /// </summary>
   public enum PortInterfaceMappingSubtypesEnum
   {
           CLIENT_SERVER_INTERFACE_MAPPING = 0,
           MODE_INTERFACE_MAPPING = 1,
           /// <summary>
           /// The base kind PORT_INTERFACE_MAPPING is 2, between concrete mappings, because of
           /// alphabetical numbering.
           /// </summary>
           PORT_INTERFACE_MAPPING = 2,
           SERVICE_INTERFACE_MAPPING = 3,
           TRIGGER_INTERFACE_MAPPING = 4,
           VARIABLE_AND_PARAMETER_INTERFACE_MAPPING = 5
   }
}
