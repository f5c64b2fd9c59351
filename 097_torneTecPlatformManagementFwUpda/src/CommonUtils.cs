/*
 * Static helpers for the firmware update manager. They read entries from string-keyed dictionaries
 * in throwing and non-throwing variants, validate and step release strings of the form NNNN-A or
 * NNNN-B, map a current release to an assigned one from an XML mapping list, and move the
 * BELONGS_TO_ACTIVE_RCP_HIL flag between installed archives. Other helpers inspect a
 * PlatformConnectionData or platform object for type, plug state, functional mode and golden-code
 * state, convert platform types between enum and display strings, and reorder lists by a parallel
 * list of sort keys. Many checks swallow exceptions and fall back to a default result instead of
 * raising an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using Microsoft.Win32;

namespace torneTec.PlatformManagement.FwUpdateManager
{
  internal static class CommonUtils
  {
    public static bool CheckVS2010edistributablePresence(ref string VersionA, ref string VersionB)
    {
      bool CheckResultOK = false;

      try
      {
        //test in HKLM
        RegistryKey rk = Registry.LocalMachine;
        rk = rk.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\10.0\VC\VCRedist\x64");
        if (rk != null)
        {
          //get version 
          Object v1MajorVersion = rk.GetValue("MajorVersion");
          Object v1MinorVersion = rk.GetValue("MinorVersion");
          Object v1Bld = rk.GetValue("Bld");
          Object v1Rbld = rk.GetValue("Rbld");
          VersionA = v1MajorVersion.ToString() + "." + v1MinorVersion.ToString() + "." + v1Bld.ToString() + "." + v1Rbld.ToString();

          CheckResultOK = true;
        }
      }
      catch
      {
      }
      // This pass opens the same path through the explicit 32-bit view, so it can find a key the
      // default view does not show; its success alone also makes the result true.
      try
      {
        //test in HKLM
        RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
        rk = rk.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\10.0\VC\VCRedist\x64");
        if (rk != null)
        {
          //get version 
          Object v2MajorVersion = rk.GetValue("MajorVersion");
          Object v2MinorVersion = rk.GetValue("MinorVersion");
          Object v2Bld = rk.GetValue("Bld");
          Object v2Rbld = rk.GetValue("Rbld");
          VersionB = v2MajorVersion.ToString() + "." + v2MinorVersion.ToString() + "." + v2Bld.ToString() + "." + v2Rbld.ToString();

          CheckResultOK = true;
        }
      }
      catch
      {
      }
      return (CheckResultOK);
    }

    /// <summary>
    /// Returns DefaultString + DesignationString + the bus address as hex, where
    /// PHSBusAddressString holds a decimal number. For example, ("Board", " ", "18") gives "Board
    /// 0x12", and "300" gives "0x12C" because X2 only sets a minimum width. Null or empty inputs,
    /// and text that Int32.Parse rejects, all fall back to DefaultString alone.
    /// </summary>
    public static string PHSBusAddressFormat(string DefaultString, string DesignationString, string PHSBusAddressString)
    {
      string TargetString = DefaultString;

      try
      {
        if (DesignationString == null) throw new Exception();
        if (PHSBusAddressString == null) throw new Exception();

        if (PHSBusAddressString.Equals(string.Empty)) throw new Exception();

        string TargetPHSBusAddressString = string.Format("0x{0:X2}", Int32.Parse(PHSBusAddressString));
        TargetString = DefaultString + DesignationString + TargetPHSBusAddressString;
      }
      catch
      {
        { TargetString = DefaultString; };
      }
      return (TargetString);
    }

    /// <summary>
    /// Casts the value stored under Key to T. A missing key leaves _v null, which yields null for
    /// reference types and throws NullReferenceException for value types. A stored value of another
    /// type throws InvalidCastException.
    /// </summary>
    public static T GetDVal<T>(Dictionary<string, object> Dict, string Key)
    {
      object _v = null;
      Dict.TryGetValue(Key, out _v);

      return ((T)_v);
    }

    /// <summary>
    /// Throwing string read. A missing, null or non-string entry sets Value to empty and raises
    /// DictionaryAccessException. The throw inside the try is caught by the catch below and raised
    /// again as a fresh DictionaryAccessException.
    /// </summary>
    public static void GetDictVal(Dictionary<string, object> Dict, string Key, out string Value)
    {
      try
      {
        Value = GetDVal<string>(Dict, Key);
        if (Value == null)
        {
          Value = string.Empty;
          throw new DictionaryAccessException();
        }
      }
      catch
      {
        Value = string.Empty;
        throw new DictionaryAccessException();
      }
    }

    /// <summary>
    /// Throwing uint read. The entry must be a string that Convert.ToUInt32 accepts, so "42" gives
    /// 42. "-1" overflows and "x" fails to parse; like a missing entry, both set Value to 0 and
    /// raise DictionaryAccessException.
    /// </summary>
    public static void GetDictVal(Dictionary<string, object> Dict, string Key, out uint Value)
    {
      try
      {
        string v = GetDVal<string>(Dict, Key);
        if (v == null)
        {
          Value = 0;
          throw new DictionaryAccessException();
        }
        else
        {
          Value = Convert.ToUInt32(v);
        }
      }
      catch
      {
        Value = 0;
        throw new DictionaryAccessException();
      }
    }

    /// <summary>
    /// Non-throwing counterpart of the string GetDictVal. It returns false with Value empty when
    /// the entry is missing, null or not a string, and otherwise returns true with the stored text.
    /// </summary>
    public static bool CheckDictVal(Dictionary<string, object> Dict, string Key, out string Value)
    {
      bool rb = true;
      string v = null;
      try
      {
        v = GetDVal<string>(Dict, Key);
        if (v == null)
        {
          Value = string.Empty;
          rb = false; ;
        }
        else
        {
          Value = v;
        }
      }
      catch
      {
        Value = string.Empty;
        rb = false;
      }
      return (rb);
    }

    /// <summary>
    /// Non-throwing uint read. It returns false with Value 0 when the entry is missing or not
    /// convertible; for example, "4294967296" exceeds uint and returns false.
    /// </summary>
    public static bool CheckDictVal(Dictionary<string, object> Dict, string Key, out uint Value)
    {
      bool rb = true;
      string v = null;
      try
      {
        v = GetDVal<string>(Dict, Key);
        if (v == null)
        {
          Value = 0;
          rb = false;
        }
        else
        {
          Value = Convert.ToUInt32(v);
        }
      }
      catch
      {
        Value = 0;
        rb = false;
      }
      return (rb);
    }

    /// <summary>
    /// Only tests that Key holds a non-null string; the value itself is discarded.
    /// </summary>
    public static bool CheckDictVal(Dictionary<string, object> Dict, string Key)
    {
      bool rb = true;
      string v = null;
      try
      {
        v = GetDVal<string>(Dict, Key);
        if (v == null)
        {
          rb = false;
        }
      }
      catch
      {
        rb = false;
      }
      return (rb);
    }

    /// <summary>
    /// Turns a zero-based index into a one-based indexed key, so ("Slot", 0) gives "Slot[1]".
    /// </summary>
    public static string CountKeyStringGet(string PropertyString, int p)
    {
      return (PropertyString + "[" + (p + 1).ToString() + "]");
    }

    /// <summary>
    /// Accepts exactly four digits, a dash and an upper-case A or B, such as "2019-A". It rejects
    /// "19-A" and "2019-a", and a null string throws from Regex.IsMatch.
    /// </summary>
    public static bool checkReleaseStringOK(string ReleaseString)
    {
      bool b = false;
      string _reApat = "^[0-9]{4}-A$";
      string _reBpat = "^[0-9]{4}-B$";

      Regex reA = new Regex(_reApat);
      Regex reB = new Regex(_reBpat);
      if ((reA.IsMatch(ReleaseString)) || (reB.IsMatch(ReleaseString)))
      {
        b = true;
      }
      return (b);
    }

    /// <summary>
    /// Steps a release forward. An A release becomes the B release of the same number, and anything
    /// else becomes the A release of the next number, so "2019-A" gives "2019-B" and "2019-B" gives
    /// "2020-A". The number is the first run of digits, parsed as an int, so leading zeros are not
    /// kept ("0099-A" gives "99-B"), and a string without digits makes int.Parse throw.
    /// </summary>
    public static string getSucceedingRelease(string CurrentRelease)
    {
      string SucceedingRelease = string.Empty;
      int _TemplateCurrentRelease = 0;
      bool _bCurrentIsA = false;

      _TemplateCurrentRelease = int.Parse(Regex.Match(CurrentRelease, @"\d+").Value);
      if (CurrentRelease.EndsWith("A"))
      {
        _bCurrentIsA = true;
      }

      if (_bCurrentIsA)
      {
        SucceedingRelease = _TemplateCurrentRelease.ToString() + "-B";
      }
      else
      {
        SucceedingRelease = (_TemplateCurrentRelease + 1).ToString() + "-A";
      }

      return (SucceedingRelease);
    }

    /// <summary>
    /// Parses the mapping XML, validates CurrentRelease and every key and value, requires the keys
    /// to form an unbroken chain under getSucceedingRelease, and then looks CurrentRelease up. Each
    /// stage runs only while iRetVal is still 0, so the first failing stage decides the returned
    /// code.
    /// </summary>
    public static int getMatchingRelease(string EmbeddedReleaseMappingInfo, string CurrentRelease, out string MatchingRelease)
    {
      // parameter err codes
      // -4 EmbeddedReleaseMappingInfo empty 
      // -2 CurrentRelease invalid, doesn't match expression. For no filter use -2
      // -1 failure in Release mapping info string, consecutive, regexpr valid
      // -3 failure in Release mapping info string, release numbers match but -A/-B doesn't have consecutive value

      // 0 success and add entry
      // 1 success but upload is lower, upreving required
      // 2 success but current version bigger than assigned hi/low -> not found, so current release given back
      int iRetVal = 0;
      Dictionary<string, string> DictCopy = new Dictionary<string, string>();
      MatchingRelease = string.Empty;

      // transform string to dict
      DictCopy = CommonUtils.GetXMLKeyValuePairs(EmbeddedReleaseMappingInfo);
      // GetXMLKeyValuePairs returns null for malformed XML, no entries or a repeated
      // ActiveRelease, so all of these end in -4.
      if (DictCopy == null)
      {
        iRetVal = -4;
      }

      // CHECK1: CURRENT STRING MATCHES EXPRESSION?
      if (iRetVal == 0)
      {
        if (!CommonUtils.checkReleaseStringOK(CurrentRelease))
        {
          iRetVal = -2;
        }
      }

      // CHECK2: STRING MATCHES EXPRESSION AND STRINGS TO CONSECUTIVE SORTED DICT
      // empty dictionary
      SortedDictionary<string, string> SortedDict = new SortedDictionary<string, string>();
      if (iRetVal == 0)
      {
        // Copying into the SortedDictionary orders keys by string comparison. For keys of this
        // fixed four-digit shape, that order matches release order, so "2019-B" comes before
        // "2020-A".
        foreach (KeyValuePair<string, string> DictEntry in DictCopy)
        {
          if (!CommonUtils.checkReleaseStringOK(DictEntry.Key))
          {
            iRetVal = -1;
            break;
          }
          else if (!CommonUtils.checkReleaseStringOK(DictEntry.Value))
          {
            iRetVal = -1;
            break;
          }
          else
          {
            SortedDict.Add(DictEntry.Key, DictEntry.Value);
          }
        }
      }

      // CHECK3 IF ENTRIES ARE CONSECUTIVE
      // if check 3 is failed -> break and add new entry
      // record the lowest and the highest entry during dict loop
      string SortedDictLowestActiveRelease = string.Empty;
      string SortedDictHighestActiveRelease = string.Empty;

      string Temp1AssignedRelease = string.Empty;
      string Temp2ActiveRelease = string.Empty;

      Temp1AssignedRelease = string.Empty;
      Temp2ActiveRelease = string.Empty;

      if (iRetVal == 0)
      {
        // For example, keys "2019-A", "2019-B" and "2020-A" pass, because each equals
        // getSucceedingRelease of the key before it. Keys "2019-A" and "2020-A" fail with -3,
        // because "2019-B" is missing. The first key is kept as the lowest, and the last key seen
        // becomes the highest.
        foreach (KeyValuePair<string, string> KeyValuePairEntry in SortedDict)
        {

          // the second time through the loop -> compare first entry of previous loop to actual entry
          if (Temp2ActiveRelease != string.Empty)
          {
            // if the two elements are not consecutive -> error
            if (0 != (string.Compare(KeyValuePairEntry.Key, CommonUtils.getSucceedingRelease(Temp2ActiveRelease))))
            {
              iRetVal = -3;
              break;
            }
          }
          else
          {
            SortedDictLowestActiveRelease = KeyValuePairEntry.Key;
          }
          Temp2ActiveRelease = KeyValuePairEntry.Key;
          // Every key, including the first, is compared with CurrentRelease, so any entry can
          // supply the assigned release.
          if (string.Compare(CurrentRelease, KeyValuePairEntry.Key) == 0)
          {
            // save value if key equals current release
            Temp1AssignedRelease = KeyValuePairEntry.Value;
          }
        }
        if (iRetVal == 0)
        {
          // at the end of the loop temp2 values are the highest from the sorted dict
          SortedDictHighestActiveRelease = Temp2ActiveRelease;
        }
      }

      // CHECK4: MATCHING RELEASE IF NONE OF THE PRIORS FAILED
      if (iRetVal == 0)
      {
        // With the mapping 2019-A to 2018-B and 2019-B to 2018-B: CurrentRelease "2019-B" returns
        // "2018-B" with 0. "2018-B" lies below the lowest key and returns itself with 1. "2020-A"
        // lies above the highest key and returns itself with 2. If none of these branches applies,
        // MatchingRelease stays empty while the code remains 0.
        if (Temp1AssignedRelease != string.Empty)
        {
          MatchingRelease = Temp1AssignedRelease;
        }
        else if (string.Compare(CurrentRelease, SortedDictLowestActiveRelease) < 0)
        {
          // in case current release is smaller than lowest possible -> case A
          MatchingRelease = CurrentRelease;
          iRetVal = 1;
        }
        else if (string.Compare(CurrentRelease, SortedDictHighestActiveRelease) > 0)
        {
          // in case current release is higher than highest possible -> case B
          MatchingRelease = CurrentRelease;
          iRetVal = 2;
        }
      }
      return (iRetVal);
    }

    /// <summary>
    /// Changes every BELONGS_TO_ACTIVE_RCP_HIL value of "TRUE" to "FALSE" across all archives and
    /// instances. It then sets the flag to "TRUE" on the first instance (the lowest inner key) of
    /// the archive whose key equals MatchingReleaseString. It returns -1 when no archive key
    /// matches, and in that case all flags stay cleared.
    /// </summary>
    public static int UpdatePreferredRcpHilFlag(
      SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> InstalledArchivesNew, string MatchingReleaseString)
    {
      int rc = 0; ;
      bool bFlagFoundTrueForRelease = false;
      foreach (KeyValuePair<string, SortedDictionary<string, Dictionary<string, string>>> ArchiveElement in InstalledArchivesNew.ToList())
      {
        // set all BELONGS_TO_ACTIVE_RCP_HIL flags to false
        foreach (KeyValuePair<string, Dictionary<string, string>> InstanceElement in ArchiveElement.Value.ToList())
        {
          // The ToList snapshot of the keys lets this loop remove and re-add the flag on the
          // dictionary it is walking. An instance without the flag gets none added here.
          foreach (string InstanceDictKey in InstanceElement.Value.Keys.ToList())
          {
            if (InstanceDictKey.Equals(@"BELONGS_TO_ACTIVE_RCP_HIL"))
            {
              string flagValue;
              InstanceElement.Value.TryGetValue(InstanceDictKey, out flagValue);
              if (flagValue.Equals("TRUE"))
              {
                try
                {
                  InstanceElement.Value.Remove(InstanceDictKey);
                }
                catch { }
                InstanceElement.Value.Add("BELONGS_TO_ACTIVE_RCP_HIL", "FALSE");
              }
            }
          }
        }
        // Each archive is cleared before this test, and archive keys are unique, so the TRUE set
        // here is not cleared again by a later iteration.
        if (ArchiveElement.Key.Equals(MatchingReleaseString))
        {
          bFlagFoundTrueForRelease = true;
          // First throws InvalidOperationException if the matched archive has no instances, and
          // nothing in this method catches it.
          KeyValuePair<string, Dictionary<string, string>> SelectedArchive = ArchiveElement.Value.First();
          try
          {
            SelectedArchive.Value.Remove(@"BELONGS_TO_ACTIVE_RCP_HIL");
          }
          catch { }
          SelectedArchive.Value.Add("BELONGS_TO_ACTIVE_RCP_HIL", "TRUE");
        }
      }
      if (!bFlagFoundTrueForRelease)
      {
        rc = -1;
      }

      return rc;
    }

    /// <summary>
    /// Wraps the fragment in a MappingInfo root so several sibling elements parse as one document,
    /// then maps each child's ActiveRelease attribute to its AssignedRelease attribute. A child
    /// with ActiveRelease "2019-A" and AssignedRelease "2018-B" yields that one entry. Malformed
    /// XML, a text child, a child lacking either attribute, a repeated ActiveRelease or no children
    /// all return null, so the result is never an empty dictionary.
    /// </summary>
    public static Dictionary<string, string> GetXMLKeyValuePairs(string XMLString)
    {
      Dictionary<string, string> DictCopy = new Dictionary<string, string>();

      try
      {
        XmlDocument doc = new XmlDocument();
        string _s = "<MappingInfo> " + XMLString + "</MappingInfo>";
        doc.LoadXml(_s);

        if (doc != null)
        {
          foreach (XmlNode xmlOuterNetNode in doc.SelectNodes("MappingInfo"))
          {
            foreach (XmlNode xmlInnerNetNode in xmlOuterNetNode.ChildNodes)
            {
              DictCopy.Add(
                xmlInnerNetNode.Attributes["ActiveRelease"].Value,
                xmlInnerNetNode.Attributes["AssignedRelease"].Value);
            }
          }
        }
        if (DictCopy.Count == 0)
        {
          DictCopy = null;
        }
      }
      catch
      {
        //treat as invalid XML
        DictCopy = null;
      }
      return (DictCopy);
    }

      /// <summary>
      /// Adds NEW_VERSION_IGNORE set to TRUE to every CMDD entry whose ID reads "4161". An entry
      /// that already has that key makes Add throw; the surrounding catch then ends the loop,
      /// leaving later entries untouched.
      /// </summary>
      public static void FwManagerDS1006FPGAIgnoreNewVersionCheck(PlatformConnectionData Pfcd)
      {
          try
          {
              for (int i = 0; i < Pfcd.CMDDArray.Count; i++)
              {
                  Object oV;
                  if (Pfcd.CMDDArray[i].TryGetValue("ID", out oV))
                  {
                      if (oV.ToString().Equals("4161"))
                      {
                          Pfcd.CMDDArray[i].Add("NEW_VERSION_IGNORE", "TRUE");
                      }
                  }
              }
          }
          catch
          {
          }
      }

      /// <summary>
      /// For platform types that SmartAPIUpdatePlatformCheck accepts, adds NEW_VERSION_IGNORE set
      /// to TRUE to every CMDD entry and then sets SCALEXIOIgnoreNewVersionCheck. The flag is set
      /// only after the loop completes, so a throwing Add leaves it unset.
      /// </summary>
      public static void FwManagerSCALEXIOIgnoreNewVersionCheck(PlatformConnectionData Pfcd)
      {
          try
          {
              if (SmartAPIUpdatePlatformCheck(Pfcd))
              {
                  for (int i = 0; i < Pfcd.CMDDArray.Count; i++)
                  {
                      Pfcd.CMDDArray[i].Add("NEW_VERSION_IGNORE", "TRUE");
                  }
                  Pfcd.SCALEXIOIgnoreNewVersionCheck = true;
              }
          }
          catch
          {
          }
      }
      /// <summary>
      /// Walks the hardware tree and returns true if any node matches the condition below. The
      /// FindNodes predicate keeps every node whose HardwareType has at least one element. A
      /// failure on one node only skips that node, and a Platform that is not an IHardwareTree
      /// yields false.
      /// </summary>
      public static bool FwManagerDS6001Check(PlatformConnectionData Pfcd)
      {
          bool retval = false;
          try
          {
              foreach (IHardwareNode item in (Pfcd.Platform as IHardwareTree).FindNodes(nd => nd.HardwareType.Any(c => true)))
              {
                  try
                  {
                      IHardwareNode node = item;
                      if (node.HardwareType.Equals("ProcessingUnit") && node.DSNumber.Equals("DS6001ProcessingUnit")) // If the hardware type is a processing unit, and model number is DS6001ProcessingUnit
                      {
                          retval = true;
                      }
                  }
                  catch
                  {
                  }
              }
          }
          catch
          {
          }
          return retval;
      }
      /// <summary>
      /// Compares the connection info's PlatformType with platformType case-insensitively, so
      /// "scalexio" matches "SCALEXIO"; a missing entry gives false.
      /// </summary>
      public static bool FwManagerPlatformTypeCheck(PlatformConnectionData Pfcd, string platformType)
      {
          bool bretval = false;
          string connectionInfoPlatformType = string.Empty;
          if (Pfcd.PlatformConnectionInfo.TryGetValue("PlatformType", out connectionInfoPlatformType))
          {
              if (connectionInfoPlatformType.Equals(platformType, StringComparison.InvariantCultureIgnoreCase))
              {
                  bretval = true;
              }
          }
          return bretval;
      }

      /// <summary>
      /// Returns true only when ARC_ELEMENT_ID parses as a uint with bit 4 (value 16) set and
      /// Pfcd.customFirmwarePreserve is true. For example, 48 (binary 110000) passes and 32 does
      /// not. A missing or non-numeric ID gives false.
      /// </summary>
      public static bool FwManagerCustomFirmwarePreserveCheck(PlatformConnectionData Pfcd, Dictionary<string, object> FwData)
      {
          bool bretval = false; //return value initialize
          try
          {
              Object oV;
              if (FwData.TryGetValue("ARC_ELEMENT_ID", out oV))
              {
                  uint v = 0;
                  if (UInt32.TryParse(oV.ToString(), out v))
                  {
                      if (((v & (1 << 4)) != 0) && Pfcd.customFirmwarePreserve)
                      {
                          bretval = true;
                      }
                  }
              }
          }
          catch
          {
          }
          return bretval;
      }

      /// <summary>
      /// Defaults to plugged. Only a readable value other than "True" or "plugged" returns false,
      /// such as "unplugged" or, because the comparison is case-sensitive, "true". A read that
      /// throws still returns true.
      /// </summary>
      public static bool FwManagerPlatformPlugState(IPlatformInformation Platform)
      {
          bool bretval = true; //return value initialize
          try
          {
              string _result = Platform.GetPlatformInformation(PlatformInformation.PlugState).ToString();
              if (!(_result.Equals("True") || (_result.Equals("plugged"))))
              {
                  bretval = false;
              }
          }
          catch { }
          return bretval;
      }

      /// <summary>
      /// Returns the enum member's name, so MABX_III gives "MABX_III", whereas
      /// FwManagerPlatformTypeToStringConvert gives "MABX III".
      /// </summary>
      public static string FwManagerPlatformTypeToPlatformTypeStringConvert(PfmPlatformType platformType)
      {
          string retstring = string.Empty; ;
          retstring = platformType.ToString();
          return retstring;
      }

      /// <summary>
      /// Returns true when the connection info's PlatformType names SCALEXIO, MABX_III or DS1203,
      /// compared case-insensitively with the enum names; all three overloads accept the same set.
      /// A missing entry gives false.
      /// </summary>
      public static bool SmartAPIUpdatePlatformCheck(PlatformConnectionData Pfcd)
      {
          bool status = false;
          string connectionInfoPlatformType = string.Empty;
          if (Pfcd.PlatformConnectionInfo.TryGetValue("PlatformType", out connectionInfoPlatformType))
          {
              try
              {
                  if (connectionInfoPlatformType.Equals(PfmPlatformType.SCALEXIO.ToString(), StringComparison.InvariantCultureIgnoreCase) ||
                      connectionInfoPlatformType.Equals(PfmPlatformType.MABX_III.ToString(), StringComparison.InvariantCultureIgnoreCase) ||
                      connectionInfoPlatformType.Equals(PfmPlatformType.DS1203.ToString(), StringComparison.InvariantCultureIgnoreCase))
                  {
                      status = true;
                  }
              }
              catch
              { }
          }
          return status;
      }

      /// <summary>
      /// A null platformName throws inside the try, and the method returns false.
      /// </summary>
      public static bool SmartAPIUpdatePlatformCheck(string platformName)
      {
          bool status = false;

          try
          {
              if (platformName.Equals(PfmPlatformType.SCALEXIO.ToString(), StringComparison.InvariantCultureIgnoreCase) ||
                  platformName.Equals(PfmPlatformType.MABX_III.ToString(), StringComparison.InvariantCultureIgnoreCase) ||
                  platformName.Equals(PfmPlatformType.DS1203.ToString(), StringComparison.InvariantCultureIgnoreCase))
              {
                  status = true;
              }
          }
          catch
          { }

          return status;
      }

      /// <summary>
      /// Every other value, including Unknown, falls through to false.
      /// </summary>
      public static bool SmartAPIUpdatePlatformCheck(PfmPlatformType platformType)
      {
          bool status = false;

          try
          {
              switch (platformType)
              {
                  case PfmPlatformType.SCALEXIO:
                  case PfmPlatformType.MABX_III:
                  case PfmPlatformType.DS1203:
                      status = true;
                      break;
              }
          }
          catch
          { }

          return status;
      }

      /// <summary>
      /// Maps names to the enum case-insensitively. "MABX" and any unmatched text give Unknown, and
      /// MABX_III is matched only by its enum name "MABX_III", not by "MABX III". A null string
      /// throws NullReferenceException, since nothing here catches it.
      /// </summary>
      public static PfmPlatformType FwManagerPlatformTypeStringToPlatformTypeConvert(string platformType)
      {
          PfmPlatformType retplatformType = PfmPlatformType.Unknown;
          if (platformType.Equals("DS1103", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.DS1103;
          }
          else if (platformType.Equals("DS1104", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.DS1104;
          }
          else if (platformType.Equals("DS1005", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.DS1005;
          }
          else if (platformType.Equals("DS1006", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.DS1006;
          }
          else if (platformType.Equals("DS1007", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.DS1007;
          }
          else if (platformType.Equals("DS1202", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.DS1202;
          }
          else if (platformType.Equals("MABX", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.Unknown;
          }
          else if (platformType.Equals("SCALEXIO", StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.SCALEXIO;
          }
          else if (platformType.Equals(PfmPlatformType.MABX_III.ToString(), StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.MABX_III;
          }
          else if (platformType.Equals(PfmPlatformType.DS1203.ToString(), StringComparison.InvariantCultureIgnoreCase))
          {
              retplatformType = PfmPlatformType.DS1203;
          }

          return retplatformType;
      }

      /// <summary>
      /// Gives display names for the enum. Unknown becomes "MABX", MABX_III becomes "MABX III", and
      /// values not listed give an empty string, so "MABX" round-trips through Unknown.
      /// </summary>
      public static string FwManagerPlatformTypeToStringConvert(PfmPlatformType platformType)
      {
          string retVal = string.Empty;
          if (platformType == PfmPlatformType.DS1103)
          {
              retVal = "DS1103";
          }
          else if (platformType == PfmPlatformType.DS1104)
          {
              retVal = "DS1104";
          }
          else if (platformType == PfmPlatformType.DS1005)
          {
              retVal = "DS1005";
          }
          else if (platformType == PfmPlatformType.DS1006)
          {
              retVal = "DS1006";
          }
          else if (platformType == PfmPlatformType.DS1007)
          {
              retVal = "DS1007";
          }
          else if (platformType == PfmPlatformType.DS1202)
          {
              retVal = "DS1202";
          }
          else if (platformType == PfmPlatformType.Unknown)
          {
              retVal = "MABX";
          }
          else if (platformType == PfmPlatformType.SCALEXIO)
          {
              retVal = "SCALEXIO";
          }
          else if (platformType == PfmPlatformType.MABX_III) // check platform type in the framework
          {
              retVal = "MABX III";
          }
          else if (platformType == PfmPlatformType.DS1203) // check platform type in the framework
          {
              retVal = "DS1203";
          }

          return retVal;
      }
      /// <summary>
      /// A missing PlatformType leaves _v null, and the string overload then throws
      /// NullReferenceException on its first Equals call.
      /// </summary>
      public static string FwManagerPlatformTypeToStringConvert(Dictionary<string, string> PlatformConnectionInfo)
      {
          // Generate the return value
          string _v0 = string.Empty;
          PlatformConnectionInfo.TryGetValue("PlatformType", out _v0);

          return FwManagerPlatformTypeToStringConvert(_v0);
      }

      /// <summary>
      /// Normalises a type name of any letter case to its display spelling. "MABX_III", "DS1403"
      /// and "MABX III" all become "MABX III", and unmatched text gives an empty string.
      /// </summary>
      public static string FwManagerPlatformTypeToStringConvert(string platformType)
      {
          string retVal = string.Empty;
          if (platformType.Equals("DS1103", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "DS1103";
          }
          else if (platformType.Equals("DS1104", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "DS1104";
          }
          else if (platformType.Equals("DS1005", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "DS1005";
          }
          else if (platformType.Equals("DS1006", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "DS1006";
          }
          else if (platformType.Equals("DS1007", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "DS1007";
          }
          else if (platformType.Equals("DS1202", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "DS1202";
          }
          else if (platformType.Equals("MABX", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "MABX";
          }
          else if (platformType.Equals("SCALEXIO", StringComparison.InvariantCultureIgnoreCase))
          {
              retVal = "SCALEXIO";
          }
          else if (platformType.Equals(PfmPlatformType.MABX_III.ToString(), StringComparison.InvariantCultureIgnoreCase)) // check platform type in the framework
          {
              retVal = "MABX III";
          }
          else if (platformType.Equals("DS1403", StringComparison.InvariantCultureIgnoreCase)) // check platform type in the framework
          {
              retVal = "MABX III";
          }
          else if (platformType.Equals("MABX III", StringComparison.InvariantCultureIgnoreCase)) // check platform type in the framework
          {
              retVal = "MABX III";
          }
          else if (platformType.Equals(PfmPlatformType.DS1203.ToString(), StringComparison.InvariantCultureIgnoreCase)) // check platform type in the framework
          {
              retVal = "DS1203";
          }
          else if (platformType.Equals("DS1203", StringComparison.InvariantCultureIgnoreCase)) // check platform type in the framework
          {
              retVal = "DS1203";
          }

          return retVal;
      }
      /// <summary>
      /// Returns true only when PlatformIsFunctional is exactly "TRUE"; the comparison is
      /// case-sensitive, so "True" gives false.
      /// </summary>
      public static bool FwManagerFunctionalModeCheck(PlatformConnectionData Pfcd)
      {
          bool bretval = false; //return value initialize
          string StringPlatformIsFunctional = string.Empty;
          try
          {
              if (Pfcd.PlatformConnectionInfo.TryGetValue("PlatformIsFunctional", out StringPlatformIsFunctional))
              {
                  if (StringPlatformIsFunctional.Equals("TRUE"))
                  {
                      bretval = true;
                  }
              }
          }
          catch
          { }
          return bretval;
      }

      /// <summary>
      /// A missing entry leaves the string null, so Equals throws and the catch turns that into
      /// false. Only the exact text "TRUE" counts.
      /// </summary>
      public static bool FwManagerDS1006FPGAGoldenCodeActiveCheck(Dictionary<string, string> PlatformConnectionInfo)
      {
          bool bretval = false; //return value initialize
          string StringDS1006FPGAGoldenCodeActiveIndicator = string.Empty;
          try
          {
              PlatformConnectionInfo.TryGetValue("DS1006_FPGA_GOLDEN_CODE_ACTIVE", out StringDS1006FPGAGoldenCodeActiveIndicator);
              if (StringDS1006FPGAGoldenCodeActiveIndicator.Equals("TRUE"))
              {
                  bretval = true;
              }
          }
          catch
          { }
          return bretval;
      }

      /// <summary>
      /// Applies only to DS1006 platforms, and the DS1006BoardRevision information must be the
      /// boxed bool true. Even then, a ProcessorState of PandAAvailable turns the result back to
      /// false. A Platform that is not an IPlatformInformation, or any failure before that step,
      /// gives false.
      /// </summary>
      public static bool FwManagerDS1006FPGAGoldenCodeActiveCheck(IPlatformObjectBase Platform)
      {
          bool bretval = false; //return value initialize

          IPlatformInformation readPlatform = Platform as IPlatformInformation;

          try
          {
              if (Platform.ProvidedPlatformType == PfmPlatformType.DS1006)
              {
                  if (readPlatform.HasPlatformInformation(PlatformInformation.DS1006BoardRevision))
                  {
                      object _oBoardRevision = readPlatform.GetPlatformInformation(PlatformInformation.DS1006BoardRevision);
                      if (_oBoardRevision is bool && ((bool)_oBoardRevision == true))
                      {
                          bretval = true;

                          try
                          {
                              if (readPlatform.HasPlatformInformation(PlatformInformation.ProcessorState))
                              {
                                  object temp = readPlatform.GetPlatformInformation(PlatformInformation.ProcessorState);
                                  // The unboxing cast throws if ProcessorState is not a
                                  // PfmProcessorState; the inner catch then leaves the result
                                  // true.
                                  PfmProcessorState state = (PfmProcessorState)temp;
                                  if (state == PfmProcessorState.PandAAvailable)
                                      bretval = false;
                              }
                          }
                          catch
                          {
                          }
                      }
                  }
              }
          }
          catch
          {
          }

          return bretval;
      }

    /// <summary>
    /// Reorders the dictionaries by the parallel sort keys, so [d0, d1, d2] with [2, 0, 1] gives
    /// [d1, d2, d0]. Zip stops at the shorter list, which drops surplus dictionaries or keys, and
    /// OrderBy keeps equal keys in their original order. The caller's list is replaced with new
    /// dictionary copies, so later edits do not reach the input dictionaries.
    /// </summary>
    public static void SortArray(ref List<Dictionary<string, string>> ListMatrix, List<int> SortList)
    {
      ListMatrix = ListMatrix.Zip(SortList, (a, m) => new { age = a, mark = m })
                   .OrderBy(v => v.mark)
                   .Select(v => v.age).ToList();
      List<Dictionary<string, string>> TransContainerList = new List<Dictionary<string, string>>();
      for (int q = 0; q < ListMatrix.Count; q++)
      {
        Dictionary<string, string> TransDict = new Dictionary<string, string>(ListMatrix[q]);
        TransContainerList.Add(TransDict);
      }
      ListMatrix = TransContainerList;
    }

    /// <summary>
    /// Parses the keys as integers first, so a non-numeric key throws FormatException before any
    /// row is touched.
    /// </summary>
    public static void SortArrayMatrix(List<List<string>> ListMatrix, List<string> SortList)
    {
      List<int> SortListAsInt = SortList.Select(x => Int32.Parse(x)).ToList();
      SortArrayMatrix(ListMatrix, SortListAsInt);
    }

    /// <summary>
    /// Reorders the items within each row, not the rows themselves, using the same key list, and
    /// replaces each row in place from the last row to the first. For example, row ["a", "b", "c"]
    /// with keys [3, 1, 2] becomes ["b", "c", "a"]. A row longer than the key list is cut to the
    /// key list's length.
    /// </summary>
    public static void SortArrayMatrix(List<List<string>> ListMatrix, List<int> SortList)
    {
      for (int i = 0; i < ListMatrix.Count; i++)
      {
        ListMatrix[ListMatrix.Count - 1 - i] = ListMatrix[ListMatrix.Count - 1 - i]
                     .Zip(SortList, (a, m) => new { age = a, mark = m })
                     .OrderBy(v => v.mark)
                     .Select(v => v.age).ToList();
      }
    }
  }

  /// <summary>
  /// Raised by the GetDictVal overloads for a missing, null or unconvertible entry; it carries no
  /// message or inner exception.
  /// </summary>
  internal class DictionaryAccessException : Exception
  {
    public DictionaryAccessException()
      : base()
    {

    }
  }


}
