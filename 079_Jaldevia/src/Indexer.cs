/*
 * Turns one source file into a Lucene document and adds it to an open IndexWriter, driven by an
 * XmlDocument of per-file index settings. IndexDocument finds the settings node whose filename
 * matches the file's upper-cased name. It builds the contents field either from the file's XML
 * text nodes or from its raw UTF-8 text, then adds topic ID, language, topic type, title,
 * breadcrumb title and metadata fields taken from that node. The caller owns the writer and opens,
 * commits and closes it; this code only calls AddDocument. A failure gives a false return, and its
 * reason stays in the error field until the next failure replaces it.
 */
using FlexLucene.Analysis;
using FlexLucene.Document;
using FlexLucene.Index;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Diagnostics;
using FlexLucene.Store;

namespace Jaldevia
{
    /// <summary>
    /// One instance can index many files in turn; its only state is the last error text, which a
    /// successful call leaves unchanged.
    /// </summary>
    class Indexer
    {
        public static string INDEX_FIELD_CONTENT = "contents";// determines hit counter list (highlight tags) - appears to be case dependent
        /// <summary>
        /// Built once during static initialization from the value INDEX_FIELD_CONTENT has at that
        /// moment. These fields are not readonly, so reassigning INDEX_FIELD_CONTENT later would
        /// not update this prefix.
        /// </summary>
        public static string st_str_indexer_field_with_colon = INDEX_FIELD_CONTENT + ":";
        public static string INDEX_FIELD_TITLE = "title";
        public static string INDEX_FIELD_BC_TITLE = "breadcrumb_title";
        public static string INDEX_FIELD_SUGGEST = "suggest_content";
        public static string SUBDIR_FOR_SUGGEST_INDEX = "suggest";
        public static string SUBDIR_FOR_FACETS_INDEX = "facets";
        public static string INDEX_FIELD_LANGUAGE = "language";
        public static string INDEX_FIELD_TOPIC_ID = "topicID";
        public static string INDEX_FIELD_TOPICTYPE = "topictype";
        public static string FILE_NAME_ANALYZING_SUGGESTER_STORE = "suggestion1.data";
        public static string FILE_NAME_FUZZY_SUGGESTER_STORE = "suggestion2.data";
        public static string FILE_NAME_FREE_TEXT_SUGGESTER_STORE = "suggestion3.data";
        public static string FILE_NAME_ANALYZING_INFIX_SUGGESTER_STORE = "suggestion4.data";
        // analyzer's:  names
        public static string STANDARD_ANALYZER = "StandardAnalyzer";
        /// <summary>
        /// LanguageData.SelectAnalyzer compares these names with exact, case-sensitive equality.
        /// Only LANGUAGE_BASED_ANALYZER makes the language argument matter, and any other string
        /// falls back to a plain StandardAnalyzer.
        /// </summary>
        public static string LANGUAGE_BASED_ANALYZER = "LanguageBasedAnalyzer";
        public static string SIMPLE_ANALYZER = "SimpleAnalyzer";
        public static string WHITESPACE_ANALYZER = "WhitespaceAnalyzer";
        /// <summary>
        /// Every metadata value goes through the Truncate extension with this limit before it
        /// becomes a field, in all four branches below.
        /// </summary>
        public static int MAX_FIELD_LENGTH_FOR_METADATA = 32765;
        /// <summary>
        /// Holds the reason for the most recent failure. Success does not clear it, so it is
        /// meaningful only right after a false return.
        /// </summary>
        private string mstr_lastErrorMessage = "";

        public string GetLastErrorMessage()
        {
            return mstr_lastErrorMessage;
        }

        /// <summary>
        /// The "&amp;amp;" replacement runs last so that each entity is decoded only once. For
        /// example, "&amp;amp;lt;" first survives the "&amp;lt;" step unchanged, because it does
        /// not contain that substring, and then becomes "&amp;lt;" rather than "&lt;".
        /// </summary>
        public static string XmlDecode(string value)
        {
            return value.Replace("&lt;", "<")
                .Replace("&gt;", ">")
                .Replace("&quot;", "\"")
                .Replace("&apos;", "'")
                .Replace("&amp;", "&");
        }

        /// <summary>
        /// Returns true both when the file was added and when the settings contain no node for it.
        /// In the second case the file is silently skipped, which lets IndexDirectory pass every
        /// file in a folder. It returns false for a missing settings document, an unparsable
        /// boosting factor, or any exception.
        /// </summary>
        public bool IndexDocument(ref IndexWriter writer, string str_filename, XmlDocument xmlDocumentWithSettings)
        {
            bool b_ret = true;
            try
            {
                // A null settings document fails at once. In IndexDirectory this means the first
                // file stops the whole run.
                if (xmlDocumentWithSettings != null)
                {
                    FileInfo fi = new FileInfo(str_filename);

                    // The lookup compares against the upper-cased name, so "readme.xml" is
                    // searched as "README.XML". Settings entries must therefore hold upper-case
                    // names to match.
                    string strFilenameWithoutPath = Path.GetFileName(str_filename).ToUpper();
                    // get node in xml - depending upon name
                    XmlNode xmlNodeForDocument = xmlDocumentWithSettings.SelectSingleNode("/IndexSettings/topics/IndexSettingsTopic[filename = '" + strFilenameWithoutPath + "']");
                    // No matching node means nothing is added and b_ret stays true.
                    if (xmlNodeForDocument != null)
                    {
                        Document doc = new Document();
                        // Only the exact text "false" selects XML parsing. Any other value,
                        // including "False" or an empty string, reads the file as raw text. If the
                        // child node is missing, InnerText throws, and the catch below turns that
                        // into a failure.
                        string strIsSpecialIndexDocument = xmlNodeForDocument.SelectSingleNode("isSpecialIndexDocument").InnerText;
                        string str_content = "";

                        if (strIsSpecialIndexDocument == "false")
                        {
                            // parse the file (xml) (avoid tags and attributes) and write the contained text to our field "contents"
                            // attempt for optimization of string generation (use max size from the beginning, no additional memeory allocation needed)
                            StringBuilder content_of_all_xml_fields_builder = new StringBuilder((int)fi.Length);

                            IEnumerator<XText> elements = ((System.Collections.IEnumerable)XDocument.Load(str_filename).XPathEvaluate("//*/text()")).Cast<XText>().GetEnumerator();
                            while (elements.MoveNext())
                            {
                                // the html-decoding has to be done at this place, because
                                // Lucene cannot be instructed to do it before analyzing the content
                                content_of_all_xml_fields_builder.Append(XmlDecode(elements.Current.Value));
                                // Without this separator, "<a>foo</a><b>bar</b>" would yield the
                                // single token "foobar" instead of "foo bar".
                                content_of_all_xml_fields_builder.Append(" ");   // keep spaces between words
                            }
                            str_content = content_of_all_xml_fields_builder.ToString();
                        }
                        else
                        {
                            // read in the content directlmy, skip parsing (and decoding should not be needed at all)
                            str_content = File.ReadAllText(str_filename, System.Text.Encoding.UTF8);
                        }

                        // optimize for phrases and positional matching ==> Enable some more extensive indexing to make
                        // phrase queries more efficient and to enable hit highlighting with a SimpleHTMLFormatter and QueryScorer (note:
                        // some extra memory is needed to store the offset information)
                        FieldType fieldType = new FieldType(TextField.TYPE_STORED);
                        fieldType.SetIndexOptions(IndexOptions.DOCS_AND_FREQS_AND_POSITIONS_AND_OFFSETS);
                        fieldType.SetTokenized(true);
                        // remove unneeded whitespace
                        str_content = Regex.Replace(str_content.Trim(), @"[\s\r\t\n]+", " ", RegexOptions.IgnoreCase); // also removes \r newlines (otherwise inbetween element needed for hit debugging)
                        // By now every run of whitespace is one space and the ends are trimmed, so
                        // "  a\r\n\tb " has become "a b". The field type stores the value, so this
                        // normalized text is what a hit can return.
                        Field treffer_volltext_feld = new Field(INDEX_FIELD_CONTENT, str_content, fieldType);
                        doc.Add(treffer_volltext_feld);

                        string strTopicID = xmlNodeForDocument.SelectSingleNode("topicID").InnerText;

                        // StringField indexes the whole value as one untokenized term. Deletion in
                        // LuceneAccessor relies on this, since it matches the exact text written
                        // here.
                        StringField fieldTopicID = new StringField(INDEX_FIELD_TOPIC_ID, strTopicID, FieldStore.YES);
                        doc.Add(fieldTopicID);

                        string strExternalTopicID = xmlNodeForDocument.SelectSingleNode("externalTopicID").InnerText;
                        // Indexed but not stored: the value can be matched exactly in a query but
                        // cannot be read back from a hit.
                        StringField field_externalTopicID = new StringField("externalTopicID", strExternalTopicID, FieldStore.NO);
                        doc.Add(field_externalTopicID);

                        string strLanguage = xmlNodeForDocument.SelectSingleNode("language").InnerText;

                        // Hyphens become underscores, so "en-US" is indexed as the single term
                        // "en_US". A filter on this field must use the underscore form.
                        StringField field_language = new StringField(INDEX_FIELD_LANGUAGE, strLanguage.Replace("-", "_"), FieldStore.NO);
                        doc.Add(field_language);

                        // topicType (described in filename/Topics/Topic/@name or filename/Topics/Topic/CobiliData/data[name="TopicType"]/@value
                        string strTopicType = xmlNodeForDocument.SelectSingleNode("topicType").InnerText;
                        // The field name here is the literal "topicType", which differs in case
                        // from INDEX_FIELD_TOPICTYPE ("topictype"). Lucene field names are
                        // case-sensitive.
                        StringField field_topicType = new StringField("topicType", strTopicType, FieldStore.YES);
                        doc.Add(field_topicType);

                        // title
                        string strTitle = xmlNodeForDocument.SelectSingleNode("title").InnerText;
                        // TextField is tokenized by the writer's analyzer, so the title is
                        // searchable word by word but is not stored.
                        TextField fieldTitle = new TextField(INDEX_FIELD_TITLE, strTitle, FieldStore.NO);
                        doc.Add(fieldTitle);

                        // breadcrumb title
                        string strBreadCrumbTitle = xmlNodeForDocument.SelectSingleNode("breadCrumbTitle").InnerText;
                        TextField fieldBreadCrumbTitle = new TextField(INDEX_FIELD_BC_TITLE, strBreadCrumbTitle, FieldStore.NO);
                        doc.Add(fieldBreadCrumbTitle);

                        // Add all metadata
                        XmlNode metaDataNode = xmlNodeForDocument.SelectSingleNode("metaData");
                        // Metadata is optional: without a metaData node the document carries only
                        // the fields above.
                        if (metaDataNode != null)
                        {
                            XmlNodeList metaDataEntries = metaDataNode.SelectNodes("IndexSettingsTopicMetaDataEntry");
                            if (metaDataEntries != null)
                            {
                                foreach (XmlNode node in metaDataEntries)
                                {
                                    // An entry named exactly "language" is skipped because the
                                    // language field above already covers it.
                                    string strName = node.SelectSingleNode("name").InnerText; // name

                                    // skip language meta tag
                                    if (INDEX_FIELD_LANGUAGE != strName)
                                    {
                                        string strValue = node.SelectSingleNode("value").InnerText; // value
                                        // These flags count only as the exact string "true". A
                                        // missing child node throws and fails the whole document.
                                        string strUseAsFacet = node.SelectSingleNode("useAsFacet").InnerText; // value of boolean as string: true/false  (use as StringField)
                                        string strUseAsFullText = node.SelectSingleNode("useAsFullText").InnerText; // value of boolean as string: true/false (use as TextField)

                                        // With a boosting factor, an entry that is neither facet
                                        // nor full text adds no field. Without one, such an entry
                                        // still falls back to an exact-match StringField.
                                        XmlNode boostingFactorNode = node.SelectSingleNode("boostingFactor"); // optional boosting factor
                                        if (boostingFactorNode != null)
                                        {
                                            string str_boostingFactor = boostingFactorNode.InnerText; // value of boost factor as string
                                            // Commas become dots before an invariant-culture
                                            // parse, so "1,5" reads as 1.5f. "1.000,5" becomes
                                            // "1.000.5", which fails to parse and takes the error
                                            // branch.
                                            str_boostingFactor = str_boostingFactor.Replace(',', '.');//for different decimal separators
                                            float f_boostingFactor = 1f;
                                            if (float.TryParse(str_boostingFactor, NumberStyles.Float, CultureInfo.InvariantCulture, out f_boostingFactor))
                                            {
                                                // index value as mixture from textfield/stringfield => textfield (and boosting factor)
                                                bool b_addedField = false;
                                                // The facet flag wins over full text, and the boost
                                                // is never applied to a facet field.
                                                if ("true" == strUseAsFacet)
                                                {
                                                    StringField fldTemp = new StringField(strName, strValue.Truncate(MAX_FIELD_LENGTH_FOR_METADATA), FieldStore.NO);
                                                    doc.Add(fldTemp);
                                                    b_addedField = true;
                                                }

                                                if (!b_addedField)
                                                {
                                                    if ("true" == strUseAsFullText)
                                                    {
                                                        // Positions without offsets are enough for phrase
                                                        // queries on metadata. Only the contents field keeps
                                                        // offsets.
                                                        FieldType metaDataFieldType = new FieldType(TextField.TYPE_NOT_STORED);
                                                        metaDataFieldType.SetIndexOptions(IndexOptions.DOCS_AND_FREQS_AND_POSITIONS);
                                                        metaDataFieldType.SetTokenized(true);

                                                        Field fldTemp = new Field(strName, strValue.Truncate(MAX_FIELD_LENGTH_FOR_METADATA), metaDataFieldType);
                                                        // This is the only place a per-field boost is set.
                                                        fldTemp.SetBoost(f_boostingFactor);
                                                        doc.Add(fldTemp);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // no valid boostingfactor found
                                                b_ret = false;
                                                mstr_lastErrorMessage = "Found invalid value for boosting factor: " + str_boostingFactor;
                                                // Leaving the loop with b_ret false means the
                                                // document is never added, including the fields
                                                // built before this entry.
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            // add separate Lucene fields for use as facet (as string field)
                                            bool b_addedField = false;

                                            // Without a boosting factor, the facet flag again
                                            // takes precedence over full text.
                                            if ("true" == strUseAsFacet)
                                            {
                                                StringField field = new StringField(strName, strValue.Truncate(MAX_FIELD_LENGTH_FOR_METADATA), FieldStore.NO);
                                                doc.Add(field);
                                                b_addedField = true;
                                            }

                                            if (!b_addedField)
                                            {
                                                if ("true" == strUseAsFullText)
                                                {
                                                    FieldType metaDataFieldType = new FieldType(TextField.TYPE_NOT_STORED);
                                                    metaDataFieldType.SetIndexOptions(IndexOptions.DOCS_AND_FREQS_AND_POSITIONS);
                                                    metaDataFieldType.SetTokenized(true);

                                                    Field field = new Field(strName, strValue.Truncate(MAX_FIELD_LENGTH_FOR_METADATA), metaDataFieldType);
                                                    doc.Add(field);
                                                }
                                                else
                                                {
                                                    // If neither flag is "true", the value is still
                                                    // indexed as one exact term rather than dropped.
                                                    StringField field = new StringField(strName, strValue.Truncate(MAX_FIELD_LENGTH_FOR_METADATA), FieldStore.NO);
                                                    doc.Add(field);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // A document is added only when every metadata entry was valid.
                        if (b_ret)
                        {
                            // The document is buffered in the writer and becomes searchable only
                            // after the caller commits or closes it.
                            writer.AddDocument(doc);
                        }
                    }
                }
                else
                {
                    mstr_lastErrorMessage = "No index settings available!";
                    b_ret = false;
                }
            }
            catch (System.Exception ex)
            {
                // Covers XML parse errors, unreadable files and missing settings children alike.
                // The file name and stack trace are kept to tell them apart.
                mstr_lastErrorMessage = "Failed to index document: '" + str_filename + " 'Exception: " + ex.Message + " - StackTrace: " + ex.StackTrace;
                b_ret = false;
            }

            return b_ret;
        }
    }
}
