/*
 * Loads search query settings from one XML file into four parts: language handling, facets,
 * full-text meta values and default field settings. QueryConfiguration owns the parts.
 * ReadFromFile loads the document once and passes it to each part's ReadFromXML. Each part looks
 * up its own element anywhere in the document and overwrites only the values it finds, keeping its
 * constructor defaults otherwise. ChangeSettingsDueToSearchFieldRestrictions later switches the
 * default field flags for a search, and the copy constructor shares three parts with its source
 * while copying only the default field settings.
 */
using System;
using System.Globalization;
using System.Xml;


namespace Jaldevia
{
  public class QueryConfiguration
  {
    public LanguageSettings QC_LanguageSettings { get; private set;}
    public AcFacets QC_Facets { get; private set; }
    public AcMetaValues QC_FulltextMetaValues { get; private set; }
    public CobriliDefaultMetaValues QC_CobriliDefaultMetaValues { get; private set; }


    public QueryConfiguration()
    {
      QC_LanguageSettings = new LanguageSettings();
      QC_Facets = new AcFacets();
      QC_FulltextMetaValues = new AcMetaValues();
      QC_CobriliDefaultMetaValues = new CobriliDefaultMetaValues();
    }

    /// <summary>
    /// Only the default field settings are copied into a new object. Language settings, facets and
    /// meta values stay the same instances as in copy_from, so
    /// ChangeSettingsDueToSearchFieldRestrictions on the copy leaves the source's flags alone,
    /// while changes to the shared parts reach both objects.
    /// </summary>
    public QueryConfiguration(QueryConfiguration copy_from)
    {
        QC_LanguageSettings = copy_from.QC_LanguageSettings;
        QC_Facets = copy_from.QC_Facets;
        QC_FulltextMetaValues = copy_from.QC_FulltextMetaValues;
        QC_CobriliDefaultMetaValues = new CobriliDefaultMetaValues(copy_from.QC_CobriliDefaultMetaValues);
        return;
    }


    /// <summary>
    /// Returns false for a null or empty path without reading anything and throws if the path names
    /// no existing file. Otherwise it returns true after all four parts have read the document, and
    /// errors from loading or parsing the XML propagate to the caller.
    /// </summary>
    public bool ReadFromFile(string str_file_with_query_configuration)
    {
      if(!string.IsNullOrEmpty(str_file_with_query_configuration))
      {
        if (System.IO.File.Exists(str_file_with_query_configuration))
        {
          XmlDocument xSearchSettingsDocument = new XmlDocument();
          xSearchSettingsDocument.Load(str_file_with_query_configuration);

          // The parts read in this order, each from its own element; a part whose element is
          // absent keeps its current values.
          QC_LanguageSettings.ReadFromXML(xSearchSettingsDocument);

          QC_Facets.ReadFromXML(xSearchSettingsDocument);

          QC_FulltextMetaValues.ReadFromXML(xSearchSettingsDocument);

          QC_CobriliDefaultMetaValues.ReadFromXML(xSearchSettingsDocument);

          return true;
        }
        else {
          throw new Exception("File with query configuration does not exist: " + str_file_with_query_configuration);
        }
      }

      return false;
    }

    /// <summary>
    /// Overwrites the four Use...ForSearch flags, including any the configuration file turned off:
    /// e_none switches all of them on again, while e_titlesOnly keeps only title and breadcrumb
    /// title. For example, a file that sets useForSearch to false on title still ends with
    /// UseTitleForSearch true after a call with either value.
    /// </summary>
    public void ChangeSettingsDueToSearchFieldRestrictions(SearchData.SearchFieldRestriction eSearchFieldRestriction)
    {
      switch(eSearchFieldRestriction)
      {
        case SearchData.SearchFieldRestriction.e_none:
          QC_CobriliDefaultMetaValues.UseBreadCrumbTitleForSearch = true;
          QC_CobriliDefaultMetaValues.UseTitleForSearch = true;
          QC_CobriliDefaultMetaValues.UseContentsForSearch = true;
          QC_CobriliDefaultMetaValues.UseMetadataContentForSearch = true;
          break;

        case  SearchData.SearchFieldRestriction.e_titlesOnly:
          QC_CobriliDefaultMetaValues.UseBreadCrumbTitleForSearch = true;
          QC_CobriliDefaultMetaValues.UseTitleForSearch = true;
          QC_CobriliDefaultMetaValues.UseContentsForSearch = false;
          QC_CobriliDefaultMetaValues.UseMetadataContentForSearch = false;
          break;

        // Any enum value other than these two throws instead of leaving the flags as they are.
        default:
          throw new ArgumentOutOfRangeException("eSearchFieldRestriction", eSearchFieldRestriction, null);
      }
    }

  }


  public class LanguageSettings
  {
    public bool SearchInAllLanguages { get; set; } = true;
    public float BoostFactorForMainLanguage { get; set; } = 1.0f;
    public float BoostFactorForOtherLanguages { get; set; } = 1.0f;

    public void ReadFromXML(XmlDocument xDocumentWithSettings)
    {
      // The // path takes the first Language element at any depth; without one, all three defaults
      // stay.
      XmlNode xl = xDocumentWithSettings.SelectSingleNode("//Language");
      if (xl != null)
      {
        XmlNode xSearchInAllLanguages = xl.SelectSingleNode("SearchInAllLanguages");
        String val;
        if (xSearchInAllLanguages != null)
        {
          val = xSearchInAllLanguages.InnerText;
          if(val != null)
          {
            // Only the text true, in any letter case, yields true; any other text, including empty
            // text, sets the flag to false.
            SearchInAllLanguages = val.Equals("true", StringComparison.InvariantCultureIgnoreCase);
          }
        }

        XmlNode xBoostFactorForMainLanguage = xl.SelectSingleNode("BoostFactorForMainLanguage");
        if (xBoostFactorForMainLanguage != null)
        {
          val = xBoostFactorForMainLanguage.InnerText;
          // Parsed with the invariant culture, so a value such as 1.5 reads the same under any
          // machine locale; empty or non-numeric text throws FormatException.
          BoostFactorForMainLanguage = float.Parse(val, CultureInfo.InvariantCulture);
        }

        XmlNode xBoostFactorForOtherLanguages = xl.SelectSingleNode("BoostFactorForOtherLanguages");
        if (xBoostFactorForOtherLanguages != null)
        {
          val = xBoostFactorForOtherLanguages.InnerText;
          BoostFactorForOtherLanguages = float.Parse(val, CultureInfo.InvariantCulture);
        }
      }
    }

  }

  public class CobriliDefaultMetaValues
  {
    // Settings for default fields
    public bool UseContentsForSearch { get; set; }
    public bool UseTitleForSearch { get; set; }
    public bool UseBreadCrumbTitleForSearch { get; set; }
    /// <summary>
    /// ReadFromXML does not touch this flag; in this file only the constructors and
    /// ChangeSettingsDueToSearchFieldRestrictions in QueryConfiguration set it.
    /// </summary>
    public bool UseMetadataContentForSearch { get; set; }

    /// <summary>
    /// The boosts can only be set by the constructors or by ReadFromXML, because their setters are
    /// private.
    /// </summary>
    public float BoostFactorForContents { get; private set; }
    public float BoostFactorForTitle { get; private set; }
    public float BoostFactorForBreadCrumbTitle{ get; private set; }

    public CobriliDefaultMetaValues()
    {
      UseContentsForSearch = true;    // true by default
      UseTitleForSearch = true;       // true by default
      UseBreadCrumbTitleForSearch = true;   // true by default
      UseMetadataContentForSearch = true;   // true by default

      BoostFactorForContents = 1.0f;  // 1 by default
      BoostFactorForTitle = 1.0f;
      BoostFactorForBreadCrumbTitle = 1.0f;
    }

    public CobriliDefaultMetaValues(CobriliDefaultMetaValues copy_from)
    {
        UseContentsForSearch = copy_from.UseContentsForSearch;    
        UseTitleForSearch = copy_from.UseTitleForSearch;       
        UseBreadCrumbTitleForSearch = copy_from.UseBreadCrumbTitleForSearch; 
        UseMetadataContentForSearch = copy_from.UseMetadataContentForSearch; 
        
        BoostFactorForContents = copy_from.BoostFactorForContents;   
        BoostFactorForTitle = copy_from.BoostFactorForTitle;
        BoostFactorForBreadCrumbTitle = copy_from.BoostFactorForBreadCrumbTitle;
        return;
    }

    /// <summary>
    /// For each DefaultMetaValue child, the name attribute selects contents, title or
    /// breadcrumb_title, and other names are read but change nothing. The name attribute must be
    /// present, since its Value is read without a null check.
    /// </summary>
    public void ReadFromXML(XmlDocument xDocumentWithSettings)
    {
      XmlNode xcolmv = xDocumentWithSettings.SelectSingleNode("//CobriliDefaultMetaValues");
      if(xcolmv != null)
      {
        XmlNodeList xMetaValues = xcolmv.SelectNodes("DefaultMetaValue");
        if(xMetaValues != null)
        {
          foreach (XmlNode xMetaValue in xMetaValues)
          {
            string name = xMetaValue.Attributes["name"].Value;
            var attribute = xMetaValue.Attributes["useForSearch"];
            if (attribute != null)
            {
                var useForSearch = attribute.Value;
                // Only the exact, case-sensitive text false turns a flag off. Nothing here turns a
                // flag back on, so true or a missing attribute keeps the current value.
                if (!string.IsNullOrEmpty(useForSearch) &&
                    useForSearch == "false")
                {
                    if (name == "contents")
                    {
                        UseContentsForSearch = false;
                    }
                    else if (name == "title")
                    {
                        UseTitleForSearch = false;
                    }
                    else if (name == "breadcrumb_title")
                    {
                        UseBreadCrumbTitleForSearch = false;
                    }
                }
            }

            if(xMetaValue.HasChildNodes)
            {
              // The boost is the text of the first child node, so an entry named title whose text
              // is 2.5 sets BoostFactorForTitle to 2.5.
              XmlNode value = xMetaValue.FirstChild;
              if(value != null)
              {
                string str_value = value.InnerText;
                if(str_value != null)
                {
                  // Parsing happens before the name is checked, so non-numeric text throws even
                  // for a name that would otherwise be ignored.
                  float boost_factor = float.Parse(str_value, CultureInfo.InvariantCulture);
                  if (name == "contents")
                  {  
                    BoostFactorForContents = boost_factor;
                  }
                  else if (name == "title")
                  {
                    BoostFactorForTitle = boost_factor;
                  }
                  else if (name == "breadcrumb_title")
                  {
                    BoostFactorForBreadCrumbTitle = boost_factor;
                  }
                }
              }
            }
          }
        }
      }
    }
  }

  public class AcMetaValues
  {
    public System.Collections.Generic.Dictionary<string, AcMetaValue> AllMetaValues = new System.Collections.Generic.Dictionary<string, AcMetaValue>();

    public void ReadFromXML(XmlDocument xDocumentWithSettings)
    {
      XmlNode xNode = xDocumentWithSettings.SelectSingleNode("//MetaValuesForFulltextSearch");
      if (xNode != null)
      {
        XmlNodeList xMetaValues = xNode.SelectNodes("MetaValue");
        if (xMetaValues != null)
        {
          foreach (XmlNode xMetaValue in xMetaValues)
          {
            // A MetaValue without a MetaKey child is skipped, and a missing BoostFactor child
            // leaves the boost at 1.
            string metakey = xMetaValue.SelectSingleNode("MetaKey")?.InnerText;
            if (metakey != null)
            {
              float boost_factor = 1.0f;
              XmlNode xboostFactor = xMetaValue.SelectSingleNode("BoostFactor");
              if (xboostFactor != null)
              {
                string str_boostFactor = xboostFactor?.InnerText;
                if (str_boostFactor != null)
                {
                  boost_factor = float.Parse(str_boostFactor, CultureInfo.InvariantCulture);
                }
              }

              var new_meta_value = new AcMetaValue()
              {
                MetaKey = metakey,
                BoostFactor = boost_factor
              };
              // Dictionary.Add throws ArgumentException on a MetaKey that is already present,
              // whether the key repeats within the file or was added by an earlier ReadFromXML
              // call on the same object.
              AllMetaValues.Add(metakey, new_meta_value);
            }
          }
        }
      }
    }
  }

  public class AcFacets
  {
    public System.Collections.Generic.Dictionary<string, Facet> AllFacets = new System.Collections.Generic.Dictionary<string, Facet>();

    public void ReadFromXML(XmlDocument xDocumentWithSettings)
    {
      XmlNode xNode = xDocumentWithSettings.SelectSingleNode("//Facets");
      if (xNode != null)
      {
        XmlNodeList xMetaValues = xNode.SelectNodes("Facet");
        if (xMetaValues != null)
        {
          foreach (XmlNode xMetaValue in xMetaValues)
          {
            string metakey = xMetaValue.SelectSingleNode("MetaKey")?.InnerText;
            if (metakey != null)
            {
              float boost_factor = 1.0f;
              XmlNode xboostFactor = xMetaValue.SelectSingleNode("BoostFactor");
              if (xboostFactor != null)
              {
                string str_boostFactor = xboostFactor?.InnerText;
                if (str_boostFactor != null)
                {
                  boost_factor = float.Parse(str_boostFactor, CultureInfo.InvariantCulture);
                }
              }

              // Unlike the full-text meta values, a repeated MetaKey is ignored here, so the first
              // Facet listed for a key keeps its boost factor.
              if (!AllFacets.TryGetValue(metakey, out var _))
              {
                AllFacets.Add(metakey, new Facet()
                {
                  MetaKey = metakey,
                  BoostFactor = boost_factor
                });
              }
            }
          }
        }
      }
    }
  }

  public class AcMetaValue
  {
    public string MetaKey { get; set; } = "";
    public float BoostFactor {get; set;} = 1.0f;
  }

  public class Facet
  {
    public string MetaKey { get; set; } = "";
    public float BoostFactor {get; set;} = 1.0f;
  }
}
