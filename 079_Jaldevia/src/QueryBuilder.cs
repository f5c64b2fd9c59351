/*
 * Builds FlexLucene queries for a full-text search from a search string, a query configuration and
 * optional XML filter data. The constructor reads the XML into a QueryExtraData. CreateQuery then
 * joins several parts into one BooleanQuery, which GetQuery returns: a content part, facet
 * filters, a topic-type filter, an optional topic-ID list and a language filter. AddContentQuery
 * builds the content part once and caches it in m_prepared_subqueries. GetQueryWithNewFacet copies
 * the stored filters, adds or removes one facet value and runs CreateQuery again, reusing the
 * cached content part and the cached umlaut-folded search text. Other public helpers parse the raw
 * search text for term analysis.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Xml;
using System.Threading;

using FlexLucene.Analysis;
using FlexLucene.Search;

using FlexLucene.Analysis.Core;
using FlexLucene.Analysis.De;
using FlexLucene.Analysis.En;

namespace Jaldevia
{
    /// <summary>
    /// Errors during construction do not escape, apart from a null topic-ID array: they are caught
    /// and kept in LastError, and the query then stays null. The instance takes over the analyzer
    /// it is given and closes it in Dispose.
    /// </summary>
    public class QueryBuilder : IDisposable
    {
        /// <summary>
        /// Empty after a successful construction. Otherwise it holds the message of the exception
        /// caught in the constructor, and GetQuery returns null.
        /// </summary>
        public string LastError { get; private set; }

        /// <summary>
        /// Separates parts inside the combined-facet strings given to GetQueryWithNewFacet: the
        /// meta key from the facet id, and one meta value from the next.
        /// </summary>
        private const string mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR = "#!%!#";

        private string mstr_search_for { get; set; }
        /// <summary>
        /// Filled on the first CreateQuery that has search text and reused by every later call. It
        /// is never recomputed, even when the facets change.
        /// </summary>
        private string mstr_search_for_language_replaced { get; set; }


        private string mstr_extra_query_data_as_xml_string { get; set; }
        private string mstr_file_with_query_configuration { get; set; }          

        private string mstr_languageMetaKey { get; set; }        

        private string mstr_languageToSearchIn { get; set; }

        private string mstr_otherLanguages { get; set; }

        /// <summary>
        /// Compared in CreateQuery against two SearchData constants. Any other value adds no
        /// topic-type clause.
        /// </summary>
        private int me_search_in_topicTypes { get; set; }



        /// <summary>
        /// When true, the second per-field parse with the whitespace analyzer is skipped, because
        /// it would repeat the first clause exactly.
        /// </summary>
        private bool mb_analyzer_and_whitespace_analyzer_are_same { get; set; }

        /// <summary>
        /// Handed in by the caller and closed in Dispose. Every query parser in this class except
        /// the one in CreateQueryForSearchTermAndAnalyzer uses it.
        /// </summary>
        private Analyzer m_analyzer { get; set; }

        private WhitespaceAnalyzer m_whitepace_analyzer { get; set; }

        private Query m_query { get; set; }

        /// <summary>
        /// Set to a fresh instance before the XML is read, so it is non-null even when reading
        /// throws; it may then be partly filled.
        /// </summary>
        private QueryExtraData m_extraData { get; set; }

        /// <summary>
        /// Null until the first AddContentQuery. Each entry pairs a builder holding the field
        /// clauses for one search part with the way that part joins the outer query. The builders
        /// are built anew on every CreateQuery.
        /// </summary>
        private List<KeyValuePair<BooleanQueryBuilder, BooleanClauseOccur>> m_prepared_subqueries { get; set; }

        private QueryConfiguration m_config { get; set; }

        /// <summary>
        /// Closes the caller's analyzer as well as the class's own whitespace analyzer. Building
        /// further queries from this instance, for example through GetQueryWithNewFacet, parses
        /// with these analyzers, so Dispose belongs after the last such call.
        /// </summary>
        public void Dispose()
        {
            m_analyzer.Close();
            m_whitepace_analyzer.Close();
        }

        /// <summary>
        /// An empty list means no restriction by topic ID. A non-empty list becomes a required OR
        /// group over the topic-ID field.
        /// </summary>
        List<Int32> List_search_in_these_topicIDs_only = new List<int>();

        /// <summary>
        /// Names of the metadata fields that may receive a search part containing a quote; every
        /// other fulltext metadata field is left out for such parts.
        /// </summary>
        private List<string> ListOfFieldsUsableForPhraseSearches = new List<string>();

        // -------------- Konstruktor -------------------

        public QueryBuilder(string str_search_for, string str_extra_query_data_as_xml_string, QueryConfiguration query_configuration,
            string str_languageMetaKey, string str_languageToSearchIn, string str_otherLanguages, Analyzer analyzer,
            List<string> listOfFieldsUsableForPhraseSearches, int e_search_in_topicTypes, int[] search_in_these_topicIDs_only)
        {
            ListOfFieldsUsableForPhraseSearches = listOfFieldsUsableForPhraseSearches;

            this.LastError = "";

            mstr_search_for = str_search_for;
            mstr_extra_query_data_as_xml_string = str_extra_query_data_as_xml_string;
            this.m_config = query_configuration;

            this.mstr_languageMetaKey = str_languageMetaKey;

            this.mstr_languageToSearchIn = str_languageToSearchIn;
            this.mstr_otherLanguages = str_otherLanguages;

            this.me_search_in_topicTypes = e_search_in_topicTypes;

            this.m_analyzer = analyzer;
            this.m_whitepace_analyzer = new WhitespaceAnalyzer();
            // True for a WhitespaceAnalyzer or any subclass of it.
            mb_analyzer_and_whitespace_analyzer_are_same = m_analyzer is WhitespaceAnalyzer;

            m_extraData = null;

            // Copies the array. This runs before the try block, so a null array throws out of the
            // constructor instead of setting LastError.
            List_search_in_these_topicIDs_only = new List<int>(search_in_these_topicIDs_only);

            try
            {
                // The extra data has to be read before CreateQuery, which builds its facet filters
                // from it. Malformed XML throws here, which skips CreateQuery and leaves m_query
                // null.
                m_extraData = new QueryExtraData();

                if (!string.IsNullOrEmpty(mstr_extra_query_data_as_xml_string))
                {
                    m_extraData.ReadFromString(mstr_extra_query_data_as_xml_string);
                }

                m_query = CreateQuery(m_extraData, false);

            }
            catch (Exception ex)
            {
                this.LastError = ex.Message;
            }
        }


        // ---------- Get requested query  ------------    

        public Query GetQuery()
        {
            // Null when construction failed or when no query configuration was given.
            return this.m_query;
        }

        /// <summary>
        /// Removes every '*', '?' and '~' from the search text and parses the rest against the
        /// content field with the main analyzer. For example, "te?t*~" is parsed as "tet". Text
        /// that becomes empty yields a query that matches all documents.
        /// </summary>
        public Query GetSimpleQueryForQueryAnalysisWithoutWildcardEntries()
        {

            FlexLucene.Queryparser.Classic.QueryParser parser =
                new FlexLucene.Queryparser.Classic.QueryParser(Indexer.INDEX_FIELD_CONTENT, m_analyzer);


            string str_search_for_orginal_language = ReplacedQueryPart(this.mstr_search_for);

            if (!string.IsNullOrEmpty(str_search_for_orginal_language))
            {
                return parser.Parse(str_search_for_orginal_language);
            }
            else
            {
                return new MatchAllDocsQuery();
            }
        }


        /// <summary>
        /// The search text parsed for the content field, as the term analysis uses it. The search
        /// parts without wildcards go to <paramref name="list_terms_without_wildcards"/>, the words
        /// of quoted phrases without wildcards to <paramref name="list_phrase_termsquery_nowildcards"/>
        /// (lower case). A search text of wildcards only matches all documents.
        /// </summary>
        public Query GetSimpleQueryForQueryAnalysis(List<string> list_terms_without_wildcards, List<string> list_phrase_termsquery_nowildcards)
        {
            // Splitting on the quote character makes odd-indexed parts the inside of phrases. For
            // example, foo* "Bar baz" -qux gives ["foo* ", "Bar baz", " -qux"]: foo* is skipped,
            // "bar" and "baz" go to the phrase list, and "qux" goes to the term list. Both lists
            // are only appended to, never cleared.
            string[] str_parts = this.mstr_search_for.Split('"');
            for (int i = 0; i < str_parts.Length; i++)
            {
                // Every second part lies between quotes.
                bool b_in_phrase = i % 2 == 1;
                foreach (string str_word in str_parts[i].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Leading '+' and '-' signs are stripped, so excluded words such as "-qux" are
                    // also reported, as "qux".
                    string str_term = str_word.TrimStart('+', '-');
                    // A part made only of signs becomes empty and is dropped, and so is any part
                    // with a wildcard character.
                    if (str_term.Length == 0 || str_term.IndexOfAny(array_wildcards) >= 0)
                    {
                        continue;
                    }

                    if (b_in_phrase)
                    {
                        list_phrase_termsquery_nowildcards.Add(str_term.ToLowerInvariant());
                    }
                    else
                    {
                        list_terms_without_wildcards.Add(str_term);
                    }
                }
            }

            // If the text holds nothing but wildcard characters and quotes, for example "*", the
            // query matches everything instead of being parsed.
            if (string.IsNullOrEmpty(ReplacedQueryPart(this.mstr_search_for).Trim()))
            {
                return new MatchAllDocsQuery();
            }

            FlexLucene.Queryparser.Classic.QueryParser parser =
                new FlexLucene.Queryparser.Classic.QueryParser(Indexer.INDEX_FIELD_CONTENT, m_analyzer);
            // The full text, wildcards included, is parsed here. Allowing a leading wildcard lets
            // parts such as "*foo" parse. Syntax errors are thrown to the caller.
            parser.SetAllowLeadingWildcard(true);
            return parser.Parse(this.mstr_search_for);
        }


        // ---------- Create query for term and analyzer ------------     

        public static Query CreateQueryForSearchTermAndAnalyzer(string str_term,
            Analyzer analyzer)
        {
            // Parses one term against the content field with whatever analyzer the caller passes.
            // A leading wildcard is not enabled on this parser, so a term such as "*foo" raises a
            // parse exception.
            FlexLucene.Queryparser.Classic.QueryParser parser =
                new FlexLucene.Queryparser.Classic.QueryParser(Indexer.INDEX_FIELD_CONTENT, analyzer);

            Query query_for_analyzer = parser.Parse(str_term);


            return query_for_analyzer;
        }


        // ------------ Internal helper functions --------------      

        private static char[] array_wildcards = new char[] { '*', '?', '~' };
        /// <summary>
        /// Removes every occurrence of the three wildcard characters and trims nothing else, so
        /// surrounding spaces remain.
        /// </summary>
        private static string ReplacedQueryPart(string query_part)
        {
            string query_part_replaced =
                query_part.Replace("*", "").Replace("~", "").Replace("?", "");

            return query_part_replaced;
        }


        // ---------- Create a new query with added facet (e.g. for the user's search result filtering) ------------

        public Query GetQueryWithNewFacet(string str_metaKey_input, string str_metaValue, bool b_add_facet, bool b_is_combined_facet)
        {
            // Stays null, and null is returned, when no extra data exists.
            Query new_query = null;

            if (this.m_extraData != null)
            {
                var new_Dict_MetaKey_MetaValues = new Dictionary<string, List<string>>();
                var new_Dict_MetaKey_MetaValues_forCombinedFacets = new Dictionary<string, CombinedFacet>();
                // Works on copies, so m_extraData is never changed. Each call therefore starts
                // from the filters given to the constructor, not from the result of an earlier
                // call.
                CopyDataFromDictionariesToNewDictionaries(m_extraData, ref new_Dict_MetaKey_MetaValues, ref new_Dict_MetaKey_MetaValues_forCombinedFacets);


                QueryExtraData newXtraDataFromClicked = null;

                // For a combined facet, the key argument carries "metaKey", the separator and
                // "id", and the value argument carries one or more values joined by the separator.
                // For example, key "color" plus the separator plus "c1", with value "red" plus the
                // separator plus "blue", gives meta key "color", id "c1" and values red and blue.
                // Empty parts are dropped by RemoveEmptyEntries.
                if (b_is_combined_facet)
                {
                    //existing values for combined facet
                    string[] array_data = str_metaValue.Split(new string[] { mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR },
                        StringSplitOptions.RemoveEmptyEntries);
                    // new value for combined facet
                    string[] array_meta = str_metaKey_input.Split(new string[] { mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR },
                        StringSplitOptions.RemoveEmptyEntries);

                    // no id keys
                    if (array_meta.Length == 2)
                    {
                        string str_id = array_meta[1];

                        // add new meta data to facet or new facet
                        if (b_add_facet)
                        {
                            CombinedFacet usedCombinedFacet;
                            // Combined facets here are keyed by the id, not by the meta key.
                            if (new_Dict_MetaKey_MetaValues_forCombinedFacets.TryGetValue(str_id, out usedCombinedFacet))
                            {
                                // Values are appended without a duplicate check, so adding the
                                // same value twice lists it twice.
                                usedCombinedFacet.MetaValues.AddRange(array_data);
                            }
                            else
                            {
                                // A new facet takes the meta key from the first part, and it is
                                // stored under the id from the second part.
                                usedCombinedFacet = new CombinedFacet(array_meta[0]);
                                usedCombinedFacet.MetaValues.AddRange(array_data);

                                new_Dict_MetaKey_MetaValues_forCombinedFacets.Add(str_id, usedCombinedFacet);
                            }
                        }
                        // new meta data removed from combines facet
                        else
                        {
                            CombinedFacet usedCombinedFacet;
                            if (new_Dict_MetaKey_MetaValues_forCombinedFacets.TryGetValue(str_id, out usedCombinedFacet))
                            {
                                if (usedCombinedFacet != null)
                                {

                                    foreach (string str_metaData in array_data)
                                    {
                                        // List.Remove drops only the first match, and a value that
                                        // is not present is ignored. The facet stays in the
                                        // dictionary even when its list becomes empty; CreateQuery
                                        // then adds no clause for it.
                                        usedCombinedFacet.MetaValues.Remove(str_metaData);
                                    }
                                }
                            }
                        }
                    }
                    //else: Syntax errors -> do nothing at all
                }
                else
                {
                    // A plain facet uses the key and the value exactly as given, with no
                    // splitting.
                    ModifyMetaValuesMap(ref new_Dict_MetaKey_MetaValues, str_metaKey_input, str_metaValue, b_add_facet);
                }

                newXtraDataFromClicked = new QueryExtraData()
                {
                    Dict_MetaKey_MetaValues = new_Dict_MetaKey_MetaValues,
                    Dict_MetaKey_MetaValues_ForCombinedFacets = new_Dict_MetaKey_MetaValues_forCombinedFacets
                };

                // Rebuilds the whole query. The content part comes from the cached
                // m_prepared_subqueries, so only the facet, topic and language clauses reflect the
                // new extra data.
                new_query = CreateQuery(newXtraDataFromClicked, true);
            }

            return new_query;
        }


        // ---------- Create the query from query configuration and extra data ------------

        /// <param name="extraData">Already added query filters</param>
        private Query CreateQuery(QueryExtraData extraData,
            bool b_is_for_change_in_number_of_facets)
        {
            // Returned as null when no query configuration exists.
            Query query = null;

            BooleanQueryBuilder builder = new BooleanQueryBuilder();

            if (this.m_config != null)
            {
                if (extraData != null)
                {
                    // Without search text, no content part is added and the query consists of
                    // filters only.
                    if (!string.IsNullOrEmpty(mstr_search_for))
                    {
                        // --------- 1. Built query as 'filter' ------------

                        if (string.IsNullOrEmpty(mstr_search_for_language_replaced))
                        {
                            // With the German analyzer, umlauts and ß are folded before parsing.
                            // For example, "Größe" becomes "Grosse" and "Äpfel" becomes "apfel".
                            if (this.m_analyzer is GermanAnalyzer)
                            {
                                mstr_search_for_language_replaced = mstr_search_for.Replace("Ö", "o").Replace("Ä", "a").Replace("Ü", "u")
                                    .Replace("ö", "o").Replace("ä", "a").Replace("ü", "u").Replace("ß", "ss");
                            }
                            else
                            {
                                mstr_search_for_language_replaced = mstr_search_for;
                            }
                        }

                        // Adds one clause per search part to the outer builder, each with its own
                        // MUST, SHOULD or MUST_NOT.
                        AddContentQuery(ref builder, mstr_search_for_language_replaced);
                    }

                    // ---------- 2. Get all facets and add their search terms to query with boost factor as configured -------------       

                    if (this.m_config.QC_Facets.AllFacets.Count > 0)
                    {

                        // Ids of combined facets already merged into a meta key's group, so the
                        // post-processing below does not add them a second time.
                        List<string> list_of_already_added_combinedFacet_ids = new List<string>();
                        // Set once any term clause is added, so an empty group is never added as a
                        // required clause.
                        bool b_one_meta_key_was_used = false;
                        // Collects one required group per meta key. This ANDs the keys while the
                        // values within a key are ORed.
                        BooleanQueryBuilder internBooleanQueryBuilder_for_everything = new BooleanQueryBuilder();


                        foreach (var dictionaryEntry_for_one_metaKey_with_the_metaValues in extraData.Dict_MetaKey_MetaValues)
                        {
                            string str_meta_key = dictionaryEntry_for_one_metaKey_with_the_metaValues.Key;
                            //Ignore 'languages' facet, because that is a filter.
                            //Add languages only once !!!!!!!
                            Facet usedFacet;
                            // A meta key that is a configured facet gets its terms boosted with
                            // that facet's BoostFactor.
                            if (this.m_config.QC_Facets.AllFacets.TryGetValue(str_meta_key, out usedFacet))
                            {
                                if (usedFacet != null)
                                {

                                    BooleanQueryBuilder builder_for_metaKey_with_all_values = new BooleanQueryBuilder();


                                    // Adding all metavalues (OR per metaKey)
                                    foreach (var metaValue in dictionaryEntry_for_one_metaKey_with_the_metaValues.Value)
                                    {
                                        Query query_for_term = new BoostQuery(new TermQuery(new FlexLucene.Index.Term(str_meta_key, metaValue)), usedFacet.BoostFactor);
                                        builder_for_metaKey_with_all_values.Add(query_for_term, BooleanClauseOccur.SHOULD);

                                        b_one_meta_key_was_used = true;
                                    }

                                    // Combined facets whose MetaKey equals this key add their
                                    // values to the same OR group, and their ids are recorded.
                                    foreach (var combinedfacetEntry in extraData.Dict_MetaKey_MetaValues_ForCombinedFacets)
                                    {
                                        if (combinedfacetEntry.Value.MetaKey == str_meta_key)
                                        {
                                            foreach (string str_metaValue in combinedfacetEntry.Value.MetaValues)
                                            {
                                                Query query_for_term = new BoostQuery(new TermQuery(new FlexLucene.Index.Term(str_meta_key, str_metaValue)), usedFacet.BoostFactor);
                                                builder_for_metaKey_with_all_values.Add(query_for_term, BooleanClauseOccur.SHOULD);

                                                b_one_meta_key_was_used = true;
                                            }

                                            if (!list_of_already_added_combinedFacet_ids.Contains(combinedfacetEntry.Key))
                                            {
                                                list_of_already_added_combinedFacet_ids.Add(combinedfacetEntry.Key);
                                            }
                                        }
                                    }

                                    // Bugfix: Only if there was a metavalue added
                                    if (dictionaryEntry_for_one_metaKey_with_the_metaValues.Value.Count > 0)
                                    {
                                        // For example, category {a, b} and type {x} give
                                        // +(category:a category:b) +(type:x). The group is added
                                        // only when the key's own value list is non-empty, so
                                        // combined values merged into a key without its own values
                                        // add no clause.
                                        internBooleanQueryBuilder_for_everything.Add(builder_for_metaKey_with_all_values.Build(), BooleanClauseOccur.MUST);
                                    }

                                }
                            }
                            else
                            {
                                // Meta keys that are not configured facets, other than the
                                // language key, still become filters, but their terms have no
                                // boost.
                                if (str_meta_key != this.mstr_languageMetaKey)
                                {
                                    BooleanQueryBuilder builder_for_metaKey_with_all_values = new BooleanQueryBuilder();


                                    // Adding all metavalues (OR per metaKey)
                                    foreach (var metaValue in dictionaryEntry_for_one_metaKey_with_the_metaValues.Value)
                                    {
                                        Query query_for_term = new TermQuery(new FlexLucene.Index.Term(str_meta_key, metaValue));
                                        builder_for_metaKey_with_all_values.Add(query_for_term, BooleanClauseOccur.SHOULD);

                                        b_one_meta_key_was_used = true;
                                    }


                                    // Bugfix: Only if there was a metavalue added
                                    if (dictionaryEntry_for_one_metaKey_with_the_metaValues.Value.Count > 0)
                                    {
                                        internBooleanQueryBuilder_for_everything.Add(builder_for_metaKey_with_all_values.Build(), BooleanClauseOccur.MUST);
                                    }
                                }
                            }

                        }


                        if (b_one_meta_key_was_used)
                        {
                            // The whole facet block joins the outer query as one required clause.
                            builder.Add(internBooleanQueryBuilder_for_everything.Build(), BooleanClauseOccur.MUST);
                        }


                        // ---- combined facet postprocessing ---

                        {
                            // Handles combined facets that no meta key in the plain dictionary
                            // picked up. Each becomes its own required OR group, but only if its
                            // MetaKey is a configured facet; otherwise it adds nothing.
                            bool b_combinedfacet_used = false;

                            BooleanQueryBuilder internBooleanQueryBuilder = new BooleanQueryBuilder();

                            // When the dictionary was read from XML, its keys are meta keys; when
                            // it was built by GetQueryWithNewFacet, they are ids. Both are checked
                            // against the same list of ids.
                            foreach (var dictionaryEntry_for_COMBINEDFACET in extraData.Dict_MetaKey_MetaValues_ForCombinedFacets)
                            {
                                if (!list_of_already_added_combinedFacet_ids.Contains(dictionaryEntry_for_COMBINEDFACET.Key))
                                {
                                    CombinedFacet combinedFacet = dictionaryEntry_for_COMBINEDFACET.Value;
                                    string str_meta_key = combinedFacet.MetaKey;


                                    Facet usedFacet;
                                    if (this.m_config.QC_Facets.AllFacets.TryGetValue(str_meta_key, out usedFacet))
                                    {
                                        if (usedFacet != null)
                                        {

                                            BooleanQueryBuilder builder_for_metaKey_with_all_values = new BooleanQueryBuilder();


                                            // Adding all metavalues (OR per metaKey)
                                            foreach (var metaValue in combinedFacet.MetaValues)
                                            {
                                                Query query_for_term = new BoostQuery(new TermQuery(new FlexLucene.Index.Term(str_meta_key, metaValue)), usedFacet.BoostFactor);
                                                builder_for_metaKey_with_all_values.Add(query_for_term, BooleanClauseOccur.SHOULD);

                                                b_combinedfacet_used = true;
                                            }



                                            // Bugfix: Only if there was a metavalue added
                                            if (combinedFacet.MetaValues.Count > 0)
                                            {
                                                internBooleanQueryBuilder.Add(builder_for_metaKey_with_all_values.Build(), BooleanClauseOccur.MUST);
                                            }
                                        }
                                    }
                                }

                            }

                            if (b_combinedfacet_used)
                            {
                                builder.Add(internBooleanQueryBuilder.Build(), BooleanClauseOccur.MUST);

                            }
                        }
                    }
                }

                // Add "NOT <metakey = 'video'>
                if (this.me_search_in_topicTypes == SearchData.CobriliData_SearchInTopicTypes_Value_STANDARD_ONLY)
                {
                    // For the standard-only setting, documents whose topicType field equals the
                    // video value are excluded.
                    builder.Add(new TermQuery(new FlexLucene.Index.Term("topicType", SearchData.CobriliData_TopicTypeEnum_Value_VIDEO_as_string)), BooleanClauseOccur.MUST_NOT);

                }
                else if (this.me_search_in_topicTypes == SearchData.CobriliData_SearchInTopicTypes_Value_VIDEO_ONLY)
                {
                    // For the video-only setting, that same term is required instead.
                    builder.Add(new TermQuery(new FlexLucene.Index.Term("topicType", SearchData.CobriliData_TopicTypeEnum_Value_VIDEO_as_string)), BooleanClauseOccur.MUST);

                }

                if (this.List_search_in_these_topicIDs_only.Count > 0)
                {
                    BooleanQueryBuilder builder_for_enumeration_of_topic_IDs = new BooleanQueryBuilder();
                    // The clause limit is a static, process-wide setting of BooleanQuery. It is
                    // raised to one more than the number of IDs whenever it is lower, and never
                    // lowered again, so later queries anywhere in the process see the higher
                    // limit.
                    if (BooleanQuery.GetMaxClauseCount() < List_search_in_these_topicIDs_only.Count)
                    {
                        BooleanQuery.SetMaxClauseCount(List_search_in_these_topicIDs_only.Count + 1);
                    }

                    foreach (var topicID in this.List_search_in_these_topicIDs_only)
                    {
                        // Topic IDs are matched as their decimal string form in the topic-ID
                        // field.
                        Query q = new TermQuery(new FlexLucene.Index.Term(Indexer.INDEX_FIELD_TOPIC_ID, topicID.ToString()));

                        builder_for_enumeration_of_topic_IDs.Add(q, BooleanClauseOccur.SHOULD);

                    }

                    // The ID terms are ORed, and the group is required, so a hit must have one of
                    // the listed IDs.
                    builder.Add(builder_for_enumeration_of_topic_IDs.Build(), BooleanClauseOccur.MUST);

                }

                // Search in all languages if configured
                if (m_config.QC_LanguageSettings.SearchInAllLanguages && (!string.IsNullOrEmpty(mstr_otherLanguages)))
                {
                    // Hyphens in language codes become underscores to match the language field's
                    // terms. For example, "en-US;fr" gives the terms "en_US" and "fr".
                    var builder_for_languages = new BooleanQueryBuilder();

                    // add main language with boost factor
                    Query query_for_language1 = new BoostQuery(new TermQuery(new FlexLucene.Index.Term(Indexer.INDEX_FIELD_LANGUAGE,
                        mstr_languageToSearchIn.Replace("-", "_"))), this.m_config.QC_LanguageSettings.BoostFactorForMainLanguage);

                    // The main language is one optional clause with its own boost. Inside the
                    // required group, at least one language must match, and the boosts decide
                    // which languages rank higher.
                    builder_for_languages.Add(query_for_language1, BooleanClauseOccur.SHOULD);


                    // Adding all other languages with their meta values
                    foreach (var langEntry in mstr_otherLanguages.Split(';'))
                    {
                        // Each entry of the semicolon-separated list gets the boost for other
                        // languages. Empty entries from a trailing ';' become terms for an empty
                        // string.
                        Query query_for_language = new BoostQuery(new TermQuery(new FlexLucene.Index.Term(Indexer.INDEX_FIELD_LANGUAGE,
                        langEntry.Replace("-", "_"))), this.m_config.QC_LanguageSettings.BoostFactorForOtherLanguages);

                        builder_for_languages.Add(query_for_language, BooleanClauseOccur.SHOULD);
                    }

                    // The language group is required. In the other branch, the single main
                    // language is required directly.
                    builder.Add(builder_for_languages.Build(), BooleanClauseOccur.MUST);
                }
                else
                {
                    // search in the language that was transferred to method
                    builder.Add(new TermQuery(new FlexLucene.Index.Term(Indexer.INDEX_FIELD_LANGUAGE, mstr_languageToSearchIn.Replace("-", "_"))), BooleanClauseOccur.MUST);
                }


                // Builds the combined query from every clause added above.
                query = builder.Build();
            }


            return query;
        }


        /// <summary>
        /// Splits the text form of a parsed query into parts for AddContentQuery and keeps quoted
        /// phrases whole, along with their '+' or '-' prefix. For example, +foo -"bar baz" qux
        /// becomes ["+foo", "-\"bar baz\"", "qux"]. Outer parentheses and spaces are trimmed from
        /// every unquoted part.
        /// </summary>
        private List<string> CreateListWithQueryParts(string str_parsed_query)
        {
            var li = new List<string>();
            // Only an initial size; the list grows past 20 entries as needed.
            li.Capacity = 20;

            char[] separator_chars = new char[] { ' ', '(', ')' };
            char[] prefix_chars = new char[] { '+', '-' };

            if (str_parsed_query.Contains("\""))
            {

                // Look for phrase search
                int i_pos_index = str_parsed_query.IndexOf('"');

                // The text before the first quote is handled once, so this flag is cleared after
                // the first pass.
                bool b_is_inclusive = true;


                while (i_pos_index != -1)
                {
                    if (b_is_inclusive)
                    {
                        string str_before_index = str_parsed_query.Substring(0, i_pos_index);
                        if (!string.IsNullOrEmpty(str_before_index))
                        {
                            List<string> li_parts = str_before_index.Split(' ').ToList();
                            foreach (var str_part in li_parts)
                            {
                                string str_part_cleared = str_part.Trim(separator_chars);
                                // A trailing '+' or '-' is the prefix of the phrase that follows,
                                // so it is cut here and re-attached to the phrase below. In "+foo
                                // -", the lone "-" becomes empty and is dropped.
                                str_part_cleared = str_part_cleared.TrimEnd(prefix_chars);

                                if (!string.IsNullOrEmpty(str_part_cleared))
                                {
                                    li.Add(str_part_cleared);
                                }

                            }
                        }

                        b_is_inclusive = false;
                    }

                    // Searches for the closing quote of the phrase that starts at i_pos_index.
                    int i_pos_before_next_index = str_parsed_query.IndexOf('"', i_pos_index + 1);
                    // With an unmatched opening quote, the loop ends, and the text after that
                    // quote is not added to the list.
                    if (i_pos_before_next_index == -1)
                    {
                        // no closing index
                        break;
                    }
                    else
                    {
                        // The phrase keeps both quote characters, so it is later parsed as a
                        // phrase query.
                        string str_for_phrase = str_parsed_query.Substring(i_pos_index, i_pos_before_next_index - i_pos_index + 1);

                        if (i_pos_index - 1 >= 0)
                        {
                            // The character just before the opening quote decides whether the
                            // phrase is required or excluded.
                            char c_prefix_char = str_parsed_query.ElementAt(i_pos_index - 1);
                            if ((c_prefix_char == '+') || (c_prefix_char == '-'))
                            {
                                str_for_phrase = c_prefix_char.ToString() + str_for_phrase;
                            }
                        }

                        li.Add(str_for_phrase);

                        // Looks for the next opening quote after the phrase just taken.
                        i_pos_index = str_parsed_query.IndexOf('"', i_pos_before_next_index + 1);

                        if (i_pos_index == -1)
                        {
                            // Add the last part of the string
                            List<string> li_parts = str_parsed_query.Substring(i_pos_before_next_index + 1)
                                .Split(' ').ToList();

                            // The text after the last phrase is split into plain parts. Its
                            // trailing signs are not trimmed, because no phrase follows.
                            foreach (var str_part in li_parts)
                            {
                                string str_part_cleared = str_part.Trim(separator_chars);

                                if (!string.IsNullOrEmpty(str_part_cleared))
                                {
                                    li.Add(str_part_cleared);
                                }
                            }
                            // No quotes remain, so the loop is done.
                            break;
                        }
                        else
                        {
                            // The text between this phrase and the next one becomes plain parts.
                            List<string> li_parts =
                                str_parsed_query.Substring(i_pos_before_next_index + 1, i_pos_index - i_pos_before_next_index - 1)
                                .Split(' ').ToList();

                            foreach (var str_part in li_parts)
                            {
                                string str_part_cleared = str_part.Trim(separator_chars);
                                // A '+' or '-' right before a quote belongs to the next phrase.
                                str_part_cleared = str_part_cleared.TrimEnd(prefix_chars);

                                if (!string.IsNullOrEmpty(str_part_cleared))
                                {
                                    li.Add(str_part_cleared);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without quotes, the text is split on spaces only, and each part keeps its
                // leading '+' or '-'.
                List<string> li_parts = str_parsed_query.Split(' ').ToList();
                foreach (var str_part in li_parts)
                {
                    string str_part_cleared = str_part.Trim(separator_chars);

                    if (!string.IsNullOrEmpty(str_part_cleared))
                    {
                        li.Add(str_part_cleared);
                    }
                }
            }

            return li;
        }


        /// <summary>
        /// Builds the content subqueries once and caches them in m_prepared_subqueries, then
        /// appends them to the given builder on every call. A later call ignores str_search_for and
        /// reuses the cache.
        /// </summary>
        private void AddContentQuery(ref BooleanQueryBuilder booleanQuerybuilder, string str_search_for)
        {
            // Null text skips building, but an existing cache is still appended below.
            if (str_search_for != null)
            {
                if (this.m_prepared_subqueries == null)
                {
                    // Text containing " NOT " or " -" is parsed and split into parts, each with
                    // its own occur; any other text is kept as one required part.
                    List<KeyValuePair<string, BooleanClauseOccur>> li_searchterms_with_boostfactor = new List<KeyValuePair<string, BooleanClauseOccur>>();


                    // Syntax: Only add NOT expression to first part of string
                    if (str_search_for.Contains(" NOT ") || str_search_for.Contains(" -"))
                    {
                        // Create query term
                        FlexLucene.Queryparser.Classic.QueryParser parser =
                        new FlexLucene.Queryparser.Classic.QueryParser(Indexer.INDEX_FIELD_CONTENT, m_analyzer);

                        parser.SetAllowLeadingWildcard(true);

                        Query query_for_string_parsed = null;

                        if (!string.IsNullOrEmpty(str_search_for))
                        {
                            // Parsing first normalises NOT and -word into the query's text form,
                            // in which every clause carries its '+' or '-' prefix.
                            query_for_string_parsed = parser.Parse(str_search_for);
                        }
                        else
                        {
                            query_for_string_parsed = new MatchAllDocsQuery();
                        }

                        string str_parsed_query = query_for_string_parsed.ToString(); 

                        // Removes the content field prefix, so each part can be parsed again for
                        // other fields.
                        str_parsed_query = str_parsed_query.Replace(Indexer.st_str_indexer_field_with_colon, "");
                        // Sorting and splitting the parts
                        List<string> li_string_parts = CreateListWithQueryParts(str_parsed_query);

                        li_searchterms_with_boostfactor.Capacity = li_string_parts.Count;

                        // For example, the parts "+foo", "-bar" and "baz" become foo as MUST, bar
                        // as MUST_NOT and baz as SHOULD.
                        foreach (var str_part in li_string_parts)
                        {
                            if (str_part.StartsWith("-"))
                            {
                                li_searchterms_with_boostfactor.Add(new KeyValuePair<string, BooleanClauseOccur>(str_part.Substring(1), BooleanClauseOccur.MUST_NOT));
                            }
                            else if (str_part.StartsWith("+"))
                            {
                                li_searchterms_with_boostfactor.Add(new KeyValuePair<string, BooleanClauseOccur>(str_part.Substring(1), BooleanClauseOccur.MUST));

                            }
                            else
                            {
                                li_searchterms_with_boostfactor.Add(new KeyValuePair<string, BooleanClauseOccur>(str_part, BooleanClauseOccur.SHOULD));
                            }
                        }
                    }
                    else
                    {
                        // The whole search text becomes one required part and is parsed as written
                        // for each field, so its own operators stay inside that part.
                        li_searchterms_with_boostfactor.Add(new KeyValuePair<string, BooleanClauseOccur>(str_search_for, BooleanClauseOccur.MUST));
                    }


                    // Searching content, metadatalist, title and breadcrumb title (handled via string metadatalist)
                    m_prepared_subqueries = new List<KeyValuePair<BooleanQueryBuilder, BooleanClauseOccur>>(li_searchterms_with_boostfactor.Count);

                    // Each part gets one builder whose field clauses are all SHOULD, so the part
                    // matches when any searched field matches it.
                    foreach (var searchterm_with_boostfactor in li_searchterms_with_boostfactor)
                    {

                        string str_search_term = searchterm_with_boostfactor.Key;

                        BooleanClauseOccur booleanClauseOccur = searchterm_with_boostfactor.Value;


                        // Sub query for each search term
                        BooleanQueryBuilder termQueryBuilder = new BooleanQueryBuilder();


                        // -------------- Content for internal search without metadatalist ------------
                        if (this.m_config.QC_CobriliDefaultMetaValues.UseContentsForSearch)
                        {
                            // The content, title and breadcrumb title fields are each searched
                            // only if the configuration enables them, and each clause carries its
                            // configured boost.
                            FlexLucene.Queryparser.Classic.QueryParser parser =
                                new FlexLucene.Queryparser.Classic.QueryParser(Indexer.INDEX_FIELD_CONTENT, m_analyzer);

                            parser.SetAllowLeadingWildcard(true);

                            Query query_for_string_content = new BoostQuery(parser.Parse(str_search_term), this.m_config.QC_CobriliDefaultMetaValues.BoostFactorForContents);

                            termQueryBuilder.Add(query_for_string_content, BooleanClauseOccur.SHOULD);

                        }

                        // -------------- Title ------------
                        if (this.m_config.QC_CobriliDefaultMetaValues.UseTitleForSearch)
                        {
                            FlexLucene.Queryparser.Classic.QueryParser parser =
                                new FlexLucene.Queryparser.Classic.QueryParser(Indexer.INDEX_FIELD_TITLE, m_analyzer);

                            parser.SetAllowLeadingWildcard(true);

                            Query query_for_string_title = new BoostQuery(parser.Parse(str_search_term), this.m_config.QC_CobriliDefaultMetaValues.BoostFactorForTitle);
                            termQueryBuilder.Add(query_for_string_title, BooleanClauseOccur.SHOULD);

                        }


                        // -------------- Bread crumb titlt ------------
                        if (this.m_config.QC_CobriliDefaultMetaValues.UseBreadCrumbTitleForSearch)
                        {
                            FlexLucene.Queryparser.Classic.QueryParser parser =
                                new FlexLucene.Queryparser.Classic.QueryParser(Indexer.INDEX_FIELD_BC_TITLE, m_analyzer);

                            parser.SetAllowLeadingWildcard(true);

                            Query query_for_string_breadcrumb_title = new BoostQuery(parser.Parse(str_search_term), this.m_config.QC_CobriliDefaultMetaValues.BoostFactorForBreadCrumbTitle);
                            termQueryBuilder.Add(query_for_string_breadcrumb_title, BooleanClauseOccur.SHOULD);

                        }


                        // Parts containing a quote are phrase searches, which go only to the
                        // fields listed in ListOfFieldsUsableForPhraseSearches.
                        bool b_contains_quot = str_search_term.Contains("\"");

                        // -------------- Metadatalist (META DATA) ------------

                        if ((str_search_term != "*") && (this.m_config.QC_FulltextMetaValues.AllMetaValues.Count > 0) && (this.m_config.QC_CobriliDefaultMetaValues.UseMetadataContentForSearch))
                        {
                            // Every configured fulltext metadata field gets its own clause with
                            // its own boost. A part that is exactly "*" skips these fields
                            // entirely.
                            foreach (KeyValuePair<string, AcMetaValue> kv in this.m_config.QC_FulltextMetaValues.AllMetaValues)
                            {
                                string mstr_metakey = kv.Value.MetaKey;

                                // Phrase query is not supported for all text fields -> Only ListOfFieldsUsableForPhraseSearches are allowed
                                if ((!b_contains_quot) || (ListOfFieldsUsableForPhraseSearches.Contains(mstr_metakey)))
                                {
                                    // Create query parser for all text fields individually because they use different analyzers 
                                    FlexLucene.Queryparser.Classic.QueryParser parser =
                                        new FlexLucene.Queryparser.Classic.QueryParser(mstr_metakey, m_analyzer);

                                    // A leading wildcard is allowed on every field parser, so
                                    // parts such as "*abc" parse.
                                    parser.SetAllowLeadingWildcard(true);

                                    Query query_for_string_metadatalist = new BoostQuery(parser.Parse(str_search_term), kv.Value.BoostFactor);
                                    termQueryBuilder.Add(query_for_string_metadatalist, BooleanClauseOccur.SHOULD);

                                    // A second clause parses the same part with the whitespace
                                    // analyzer. This lets the field match both the analyzer's
                                    // tokens and the raw whitespace-split tokens.
                                    if (!mb_analyzer_and_whitespace_analyzer_are_same)
                                    {
                                        // Create query parser for all text fields individually because they use different analyzers 
                                        FlexLucene.Queryparser.Classic.QueryParser parser2 =
                                            new FlexLucene.Queryparser.Classic.QueryParser(mstr_metakey, this.m_whitepace_analyzer);

                                        parser2.SetAllowLeadingWildcard(true);

                                        Query query_for_string_metadatalist2 = new BoostQuery(parser2.Parse(str_search_term), kv.Value.BoostFactor);
                                        termQueryBuilder.Add(query_for_string_metadatalist2, BooleanClauseOccur.SHOULD);
                                    }
                                }
                            }
                        }

                        // Stored with the part's occur, which is applied when the builder is
                        // appended below.
                        this.m_prepared_subqueries.Add(new KeyValuePair<BooleanQueryBuilder, BooleanClauseOccur>(termQueryBuilder, booleanClauseOccur));
                    }
                }
                // ELSE m_prepared_subqueries was prepared -> Just use the sub queries
            }

            //Append query
            if (this.m_prepared_subqueries != null)
            {
                // Each call builds new Query objects from the cached builders and adds them in
                // their original order.
                foreach (var kv in this.m_prepared_subqueries)
                {
                    BooleanQueryBuilder querybuilder = kv.Key;
                    BooleanClauseOccur occur = kv.Value;
                    booleanQuerybuilder.Add(querybuilder.Build(), occur);
                }
            }
        }


        /// <summary>
        /// Adds or removes one value under one meta key in place. Adding skips a value that is
        /// already present. Removing a key's last value also removes the key. Removing from a
        /// missing key, or removing a missing value, changes nothing.
        /// </summary>
        private void ModifyMetaValuesMap(
            ref Dictionary<string, List<string>> new_Dict_MetaKey_MetaValues,
            string str_metaKey, string str_metaValue, bool b_add_facet)
        {
            List<string> values;

            // The values list is the one stored in the dictionary, so changes to it take effect
            // without writing it back.
            if (new_Dict_MetaKey_MetaValues.TryGetValue(str_metaKey, out values))
            {
                List<string> li_metaKeys_should_be_removed = new List<string>();

                if (b_add_facet)
                {
                    if (!values.Contains(str_metaValue))
                    {
                        values.Add(str_metaValue);
                    }
                }
                else
                {
                    if (values.Contains(str_metaValue))
                    {
                        values.Remove(str_metaValue);

                        if (values.Count == 0)
                        {
                            // At most one key, the one being edited, ever lands in this list.
                            li_metaKeys_should_be_removed.Add(str_metaKey);
                        }
                    }

                    //else: Syntax error -> Do nothing at all
                }


                // Remove forbidden keys         
                foreach (string str_key in li_metaKeys_should_be_removed)
                {
                    new_Dict_MetaKey_MetaValues.Remove(str_key);
                }
            }
            else
            {
                if (b_add_facet)
                {
                    // A key that is not yet present is created with a single value.
                    new_Dict_MetaKey_MetaValues.Add(str_metaKey, new List<string>() { str_metaValue });
                }
            }
        }


        /// <summary>
        /// Copies both dictionaries into the given empty ones. Each copy has its own new lists and
        /// new CombinedFacet objects, so later edits do not reach extraData. The targets must be
        /// empty, because Add throws on a key that is already present.
        /// </summary>
        private void CopyDataFromDictionariesToNewDictionaries(QueryExtraData extraData,
            ref Dictionary<string, List<string>> new_Dict_MetaKey_MetaValues,
            ref Dictionary<string, CombinedFacet> new_Dict_MetaKey_MetaValues_forCombinedFacets)
        {
            // Copy dictionary MetaKeys with all meta values
            foreach (var meta_key_and_values in extraData.Dict_MetaKey_MetaValues)
            {
                List<string> meta_values = new List<string>();
                meta_values.AddRange(meta_key_and_values.Value);
                new_Dict_MetaKey_MetaValues.Add(meta_key_and_values.Key, meta_values);

            }

            // Copy dictionary combined facets with all meta values
            foreach (var combined_facet_and_values in extraData.Dict_MetaKey_MetaValues_ForCombinedFacets)
            {
                // A new CombinedFacet with the same MetaKey, so removing values from the copy
                // leaves the original list untouched.
                CombinedFacet combinedFacet = new CombinedFacet(combined_facet_and_values.Value.MetaKey);
                combinedFacet.MetaValues.AddRange(combined_facet_and_values.Value.MetaValues);

                new_Dict_MetaKey_MetaValues_forCombinedFacets.Add(combined_facet_and_values.Key, combinedFacet);

            }
        }


        private static Mutex mutex = new Mutex();
    }


    /// <summary>
    /// Holds the filters of one query: plain meta-key filters and combined facets. It is filled
    /// from XML by ReadFromString or built directly by GetQueryWithNewFacet.
    /// </summary>
    internal class QueryExtraData
    {
        /// <summary>
        /// Maps each meta key to its values. The values of one key are ORed in the query, and
        /// separate keys are ANDed.
        /// </summary>
        public Dictionary<string, List<string>> Dict_MetaKey_MetaValues = new Dictionary<string, List<string>>();

        /// <summary>
        /// Maps a key to a CombinedFacet that holds the meta key and its values. From XML the key
        /// is the meta key itself; from GetQueryWithNewFacet it is the facet id.
        /// </summary>
        public Dictionary<string, CombinedFacet> Dict_MetaKey_MetaValues_ForCombinedFacets =
            new Dictionary<string, CombinedFacet>();


        /// <summary>
        /// Reads a document shaped like
        /// &lt;MetaData&gt;&lt;MetaEntry&gt;&lt;MetaKey&gt;k&lt;/MetaKey&gt;&lt;MetaValue&gt;v1&lt;/MetaValue&gt;&lt;MetaValue&gt;v2&lt;/MetaValue&gt;&lt;/MetaEntry&gt;&lt;MetaEntryForCombinedFacet&gt;&lt;MetaKey&gt;k&lt;/MetaKey&gt;&lt;MetaValue&gt;v&lt;/MetaValue&gt;&lt;/MetaEntryForCombinedFacet&gt;&lt;/MetaData&gt;.
        /// Results are added to the existing dictionaries. Malformed XML throws an XmlException to
        /// the caller.
        /// </summary>
        public void ReadFromString(string str_extra_query_data_as_xml_string)
        {
            if (!string.IsNullOrEmpty(str_extra_query_data_as_xml_string))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources such as DTDs referenced by the document are
                // not fetched.
                doc.XmlResolver = null;
                doc.LoadXml(str_extra_query_data_as_xml_string);

                // Only the first MetaData element anywhere in the document is read; any later ones
                // are ignored.
                XmlNode metaDataNode = doc.SelectSingleNode("//MetaData");
                if (metaDataNode != null)
                {
                    XmlNodeList metaEntryNodeList = metaDataNode.SelectNodes("MetaEntry");
                    if (metaEntryNodeList != null)
                    {
                        foreach (XmlNode node in metaEntryNodeList)
                        {
                            // InnerXml keeps markup and entity escapes, so "&amp;" stays as
                            // written and is not decoded.
                            string metaKey = node.SelectSingleNode("MetaKey")?.InnerXml;
                            // Entries without a MetaKey are skipped. Entries with a key but no
                            // MetaValue add an empty list, which CreateQuery turns into no clause.
                            if (metaKey != null)
                            {
                                List<string> meta_values = new List<string>();

                                XmlNodeList metavaluelist = node.SelectNodes("MetaValue");
                                if (metavaluelist != null)
                                {
                                    foreach (var metavalue in metavaluelist)
                                    {
                                        string str_metaValue = ((XmlNode)metavalue).InnerXml;
                                        meta_values.Add(str_metaValue);
                                    }
                                }

                                List<string> metaValues;
                                // Repeated MetaEntry elements with the same key merge their values
                                // into one list, without removing duplicates.
                                if (this.Dict_MetaKey_MetaValues.TryGetValue(metaKey, out metaValues))
                                {
                                    metaValues.AddRange(meta_values);
                                }
                                else
                                {
                                    this.Dict_MetaKey_MetaValues.Add(metaKey, meta_values);
                                }
                            }

                        }

                    }

                    XmlNodeList metaEntryForCombinedFacetNodeList = metaDataNode.SelectNodes("MetaEntryForCombinedFacet");
                    if (metaEntryForCombinedFacetNodeList != null)
                    {
                        foreach (XmlNode node in metaEntryForCombinedFacetNodeList)
                        {
                            string metaKey = node.SelectSingleNode("MetaKey")?.InnerXml;
                            if (metaKey != null)
                            {
                                // Only the first MetaValue of each combined-facet entry is read.
                                // Several values need several entries with the same MetaKey.
                                string metaValue = node.SelectSingleNode("MetaValue")?.InnerXml;
                                if (metaValue != null)
                                {
                                    // Add new entry or new meta identified in combined facet node
                                    CombinedFacet combinedFacet;
                                    if (Dict_MetaKey_MetaValues_ForCombinedFacets.TryGetValue(metaKey, out combinedFacet)) // new facet created from meta key and meta value
                                    {
                                        combinedFacet.MetaValues.Add(metaValue);
                                    }
                                    else
                                    {
                                        // The first value for a meta key creates the facet, stored
                                        // under that meta key.
                                        Dict_MetaKey_MetaValues_ForCombinedFacets.Add(metaKey, new CombinedFacet(metaKey) { MetaValues = new List<string>() { metaValue } });
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


    }
}
