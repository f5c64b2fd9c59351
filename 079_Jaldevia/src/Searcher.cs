/*
 * Runs full-text searches over a FlexLucene index and keeps each search's state in memory under a
 * caller-supplied numeric id, so later calls can page through hits, count hits per topic type,
 * compute facet deltas and list highlight terms for that same search. The constructor opens one
 * DirectoryReader, records which fields store term positions (and so can serve phrase queries),
 * and loads a base query configuration. Each SearchFor builds a new IndexSearcher and QueryBuilder
 * from that shared state and stores the result as a SearchData. Suggestions take a separate path:
 * the input is split into search terms, each term is searched with growing top-doc limits, and the
 * words the highlighter marks in stored content become the suggestions. The search and result
 * methods catch their exceptions and report them through LastErrorMessage, and disposing closes
 * the shared reader.
 */
using FlexLucene.Document;
using FlexLucene.Index;
using FlexLucene.Search;
using FlexLucene.Search.Highlight;
using FlexLucene.Search.Spell;
using FlexLucene.Search.Suggest;
using FlexLucene.Store;
using FlexLucene.Util;
using java.nio.file;
using java.io;
using java.lang;
using static FlexLucene.Document.Field;
using String = System.String;
using Jaldevia;
using FlexLucene.Analysis;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;

namespace Jaldevia
{
    partial class Searcher : System.IDisposable
    {
        /// <summary>
        /// Upper bound on collected suggestions. It also scales the top-doc limit in
        /// BuildSearchTermsAndFindSuggestions: 10 times 10 gives 100 documents on the first pass
        /// and 10 times 100 gives 1000 on the second. The field is public static and not readonly,
        /// so changing it affects every Searcher instance at once.
        /// </summary>
        public static int MAX_NUMBER_OF_SUGGESTIONS = 10;
        public static int MAX_NUMBER_OF_HIGHLIGHTS = 20;


        // ===============================================================
        private class SuggestionResult
        {
            public SuggestionResult(string term, long l_sorting_value)
            {
                SortingValue = l_sorting_value;
                Term = term;
            }
            public long SortingValue { get; private set; }
            public string Term { get; private set; }

        }
        // ===============================================================
        private class SuggestSearchTerm
        {
            /// <summary>
            /// One query string used for suggestions. IsQuotedTerm marks the whole-input phrase
            /// built by CreateSuggestionSearchTerms; for such a term InternalFindSuggestions
            /// returns the search string itself instead of a word cut out of highlighted text.
            /// </summary>
            public SuggestSearchTerm(string term, bool isQuotedTerm)
            {
                IsQuotedTerm = isQuotedTerm;
                Term = term;
            }
            public bool IsQuotedTerm { get; private set; }
            public string Term { get; private set; }

        }

        /// <summary>
        /// The only index reader, opened once by InitIndexReader. Every IndexSearcher in this class
        /// and GetFacetValues read through it, and it is closed on dispose, so it must outlive all
        /// stored SearchData searchers that use it.
        /// </summary>
        private DirectoryReader m_indexReader;
        /// <summary>
        /// Base query configuration loaded in the constructor. SearchFor works on a per-search copy
        /// so field restrictions never change it, while suggestions use it as it is. It stays null
        /// when the configuration file could not be read.
        /// </summary>
        private QueryConfiguration m_query_configuration;

        public LanguageData LanguageDataHelper { get; private set; }

        public System.String LastErrorMessage       { get; private set; }

        /// <summary>
        /// Length at which stored topic content is cut for result previews in GetSearchResults.
        /// Content of exactly 500 characters also gets the "..." suffix, giving 503 characters.
        /// </summary>
        public int MAX_NUMBER_OF_CHARACTERS_FOR_TOPIC_CONTENT = 500;

        /// <summary>
        /// Search state keyed by the caller's search id. The concurrent dictionary lets calls on
        /// different ids add and read entries in parallel. TryAdd refuses an id that is already
        /// present, so each id can hold only one search.
        /// </summary>
        readonly private System.Collections.Concurrent.ConcurrentDictionary<double, SearchData> mmap_searches
                                                        = new System.Collections.Concurrent.ConcurrentDictionary<double, SearchData>();
        readonly private string mstr_index_path = "";
        readonly private string mstr_languageMetaKey = "";
        /// <summary>
        /// Number of top hits fetched by the first search and stored as MaxHits. GetSearchResults
        /// fetches more on demand when a larger range is asked for.
        /// </summary>
        readonly private int mi_max_hits = 100;

        /// <summary>
        /// Names of index fields whose postings include positions. InitIndexReader fills the list
        /// once, and it is handed to every QueryBuilder so phrase handling can be limited to fields
        /// that support it.
        /// </summary>
        readonly private List<string> ListOfFieldsUsableForPhraseSearches  = new List<string>();


        // =====================================================================
        public Searcher(string str_directory_with_stoplists, string str_index_path, string str_file_with_query_configuration, string str_languageMetaKey, int i_max_hits)
        {
            // Field assignments come first because InitIndexReader and the later searches read
            // them. Exceptions from opening the index are not caught in the constructor and reach
            // the caller.
            this.mstr_index_path = str_index_path;
            this.mi_max_hits = i_max_hits;
            this.mstr_languageMetaKey = str_languageMetaKey;
            

            LanguageDataHelper  = new LanguageData(str_directory_with_stoplists);

            this.InitIndexReader(str_index_path);

            // LastErrorMessage is reset before InitQueryConfiguration so that a failed read leaves
            // only its own message here. The constructor ignores the bool it returns, so after
            // construction a non-empty LastErrorMessage is the only sign that the configuration is
            // missing.
            this.LastErrorMessage = "";

            this.InitQueryConfiguration(str_file_with_query_configuration);
        } // End of ctor Searcher



        ~Searcher()
        {
            // The finalizer passes false, but Dispose(false) still calls
            // ReleaseUnmanagedResources, so an undisposed Searcher closes its reader when it is
            // collected.
            this.Dispose(false);
        }


        // =====================================================================
        public bool SearchFor(System.String str_search_for, System.String str_extra_query_data_as_xml_string, double d_searchID, System.String str_languageToSearchIn,
            System.String str_otherLanguages, System.String str_wanted_analyzer, bool b_matchSimilarWords, int e_search_in_topicTypes, int[] search_in_these_topicIDs_only, SearchData.SearchFieldRestriction e_searchFieldRestriction,
            SearchData.SpecialSearch e_specialSearch)
        {
            // Returns true only when a SearchData has been stored under d_searchID. Other methods
            // look up that stored entry by the same id. When it returns false, LastErrorMessage
            // holds the reason and nothing is stored for the id.
            bool b_success = true;
            try
            {
                // Null or empty input stores an EmptySearch record with zero hits and no query.
                // GetUsedQueryAsString then returns "", GetSearchResults returns an empty list,
                // and GetChangeInNumberOfSearchResultsForFacet returns the stored TotalHits of 0.
                if (string.IsNullOrEmpty(str_search_for))
                {
                    SearchData emptySearchData = new SearchData();
                    emptySearchData.SearchType = SearchData.SearchTypes.EmptySearch;
                    emptySearchData.TotalHits = 0;
                    emptySearchData.IndexPath = mstr_index_path;
                    // TryAdd fails when the id was used before. The message is appended with +=
                    // instead of replaced, so it can follow an earlier error text.
                    if (false == this.mmap_searches.TryAdd(d_searchID, emptySearchData))
                    {
                        System.Diagnostics.Debug.Assert(false, "Could not save search data to mmap_searches! (codeline 101)");
                        this.LastErrorMessage += "Could not save search data.";
                        b_success = false;
                    }
                    return b_success;
                }
                IndexSearcher indexSearcher = new IndexSearcher(m_indexReader);
                // The shared configuration is copied before
                // ChangeSettingsDueToSearchFieldRestrictions, so one search's field restriction
                // does not leak into later searches or into suggestions.
                QueryConfiguration query_configuration = new QueryConfiguration(this.m_query_configuration);
                query_configuration.ChangeSettingsDueToSearchFieldRestrictions(e_searchFieldRestriction);
                Analyzer analyzer = LanguageDataHelper.SelectAnalyzer(str_languageToSearchIn, str_wanted_analyzer);
                // MakeValidSearchString trims dangling operators, escapes characters and removes
                // unmatched parentheses before the text reaches QueryBuilder. Later additions to
                // str_query are appended to this cleaned string.
                System.String str_query = MakeValidSearchString(str_search_for);

                QueryBuilder query_builder      = new QueryBuilder(str_query, str_extra_query_data_as_xml_string, query_configuration, mstr_languageMetaKey, 
                                        str_languageToSearchIn, str_otherLanguages, analyzer, ListOfFieldsUsableForPhraseSearches, e_search_in_topicTypes, search_in_these_topicIDs_only);
                Query query = query_builder.GetQuery();
                
                // Similar-word matching widens the query textually. It collects the terms that
                // GetTermsFromQuery finds for the simplified query, adds phrase terms not yet
                // listed, appends " term*" and " term~" for each term, and builds the query again.
                // If the list is just "house", the text "house" becomes "house house* house~".
                if (b_matchSimilarWords)
                {
                    List<string> list_terms_from_query              = new List<string>();
                    List<string> list_terms_without_wildcards       = new List<string>();
                    List<string> list_phrase_termsquery_nowildcards = new List<string>();
                    GetTermsFromQuery(query_builder.GetSimpleQueryForQueryAnalysis(list_terms_without_wildcards, list_phrase_termsquery_nowildcards),
                                        indexSearcher, list_terms_from_query);

                    foreach(System.String str_phrase_term in list_phrase_termsquery_nowildcards)
                    {
                        if(false == list_terms_from_query.Contains(str_phrase_term))
                        {
                            list_terms_from_query.Add(str_phrase_term);
                        }
                    }
                    // 60 characters per term only sizes the builder's initial buffer, and a longer
                    // output simply grows it.
                    System.Text.StringBuilder  sb = new System.Text.StringBuilder(list_terms_from_query.Count*60);
                    foreach (System.String str_word in list_terms_from_query)
                    {
                        sb.Append(" ").Append(str_word).Append("*");
                        sb.Append(" ").Append(str_word).Append("~");
                    }
                    str_query   += sb.ToString();
                    query_builder = new QueryBuilder(str_query, str_extra_query_data_as_xml_string, 
                        query_configuration, mstr_languageMetaKey, str_languageToSearchIn, str_otherLanguages, analyzer, ListOfFieldsUsableForPhraseSearches, 
                            e_search_in_topicTypes, search_in_these_topicIDs_only);
                    query           = query_builder.GetQuery();
                }
                // The e_solrovio variant runs after the similar-word block and works on whatever
                // query_builder holds at that point. If both apply, the terms are taken from the
                // already widened query, and each term is appended as " *term*" with wildcards on
                // both sides.
                if(e_specialSearch == SearchData.SpecialSearch.e_solrovio)
                {
                    //Phrases shouldn't be separated.
                    List<string> list_terms_from_query              = new List<string>();
                    List<string> list_terms_without_wildcards       = new List<string>();
                    List<string> list_phrase_termsquery_nowildcards = new List<string>();
                    GetTermsFromQuery(query_builder.GetSimpleQueryForQueryAnalysis(list_terms_without_wildcards, list_phrase_termsquery_nowildcards),
                                        indexSearcher, list_terms_from_query);

                    foreach(System.String str_phrase_term in list_phrase_termsquery_nowildcards)
                    {
                        if(false == list_terms_from_query.Contains(str_phrase_term))
                        {
                            list_terms_from_query.Add(str_phrase_term);
                        }
                    }
                    // 30 characters per term is only the starting capacity of the builder.
                    System.Text.StringBuilder  sb = new System.Text.StringBuilder(list_terms_from_query.Count*30);
                    foreach (System.String str_word in list_terms_from_query)
                    {
                        sb.Append(" *").Append(str_word).Append("*");
                    }
                    str_query   += sb.ToString();
                    query_builder = new QueryBuilder(str_query, str_extra_query_data_as_xml_string, 
                        query_configuration, mstr_languageMetaKey, str_languageToSearchIn, str_otherLanguages, analyzer, ListOfFieldsUsableForPhraseSearches, 
                            e_search_in_topicTypes, search_in_these_topicIDs_only);
                    query           = query_builder.GetQuery();
                }



                // A null query means QueryBuilder rejected the text. Its LastError is included
                // when present, and the original user input, not the rewritten str_query, is
                // quoted. Nothing is stored, so later lookups for this id report that no data was
                // found.
                if (query == null)
                {
                    if (false == System.String.IsNullOrEmpty(query_builder.LastError))
                    {
                        this.LastErrorMessage = "Error while building query from query string '" + str_search_for + "': " + query_builder.LastError;
                    }
                    else
                    {
                        this.LastErrorMessage = "Error while building query from query string '" + str_search_for + "'.";
                    }
                    return false;
                }

                // Only the top mi_max_hits ScoreDocs are kept, but TotalHits counts every match.
                // With a limit of 100 and 350 matches, Hits has 100 entries and TotalHits is 350.
                TopDocs topdocs = indexSearcher.Search(query, mi_max_hits);
                ScoreDoc[] hits = topdocs.ScoreDocs;
                int i_nr_of_totalHits = topdocs.TotalHits;
                SearchData searchData = new SearchData();
                searchData.SearchType = SearchData.SearchTypes.NormalSearch;
                searchData.Searcher = indexSearcher;
                searchData.Hits = hits;
                searchData.TotalHits = i_nr_of_totalHits;
                searchData.MaxHits = this.mi_max_hits;
                searchData.Query = query;
                searchData.MyQueryBuilder = query_builder;
                searchData.IndexPath = mstr_index_path;
                searchData.WantedAnalyzer = str_wanted_analyzer;
                searchData.MatchSimilarWords = b_matchSimilarWords;
                // The ALL key and the IN_ALL_TOPICS_NO_VIDEO_SEARCH_PRESENT key both always
                // receive the full total. The STANDARD_ONLY and VIDEO_ONLY keys are filled below,
                // depending on the topic type that was searched.
                searchData.TotalHitsByTopicType[SearchData.CobriliData_SearchInTopicTypes_Value_ALL] = i_nr_of_totalHits;
                searchData.TotalHitsByTopicType[SearchData.CobriliData_SearchInTopicTypes_Value_IN_ALL_TOPICS_NO_VIDEO_SEARCH_PRESENT] = i_nr_of_totalHits;
                // Searches flagged e_reduce_synonymlist skip counting per topic type, which saves
                // the second full search below. For those searches only the two keys set above
                // exist.
                if (e_specialSearch != SearchData.SpecialSearch.e_reduce_synonymlist)
                {
                    if (e_search_in_topicTypes == SearchData.CobriliData_SearchInTopicTypes_Value_ALL)
                    {

                        int i_hits_video = 0;
                        int i_hits_standard = 0;

                        if (i_nr_of_totalHits > 0)
                        {
                            // A second search with the limit set to the total hit count loads
                            // every matching document so that each one's topicType can be read.
                            // Its cost grows with the number of matches, not with mi_max_hits.
                            ScoreDoc[] hits_all = indexSearcher.Search(query, i_nr_of_totalHits).ScoreDocs;

                            for (int i = 0; i < hits_all.Count(); i++) //for correct results in case of search in topicType ALL
                            {
                                ScoreDoc scoreDoc = hits_all.ElementAt(i);
                                if (scoreDoc != null)
                                {
                                    Document document = searchData.Searcher.Doc(scoreDoc.Doc);
                                    string str_topicType = document.Get("topicType");
                                    if (false == string.IsNullOrEmpty(str_topicType))
                                    {
                                        // Documents whose topicType is neither the standard value
                                        // nor the video value are counted in neither bucket, so
                                        // the two counts can add up to less than the total.
                                        if (str_topicType == SearchData.CobriliData_TopicTypeEnum_Value_STANDARD_as_string)
                                        {
                                            i_hits_standard++;
                                        }
                                        else if (str_topicType == SearchData.CobriliData_TopicTypeEnum_Value_VIDEO_as_string)
                                        {
                                            i_hits_video++;
                                        }
                                    }
                                    else // older indexes don't have this index field topicType
                                    {
                                        // A document without a topicType is counted as standard.
                                        // GetSearchResults reports the same documents with the
                                        // standard type, so counts and result lists agree.
                                        i_hits_standard++;
                                    }
                                }
                            }
                        }
                        searchData.TotalHitsByTopicType[SearchData.CobriliData_SearchInTopicTypes_Value_STANDARD_ONLY] = i_hits_standard;
                        searchData.TotalHitsByTopicType[SearchData.CobriliData_SearchInTopicTypes_Value_VIDEO_ONLY] = i_hits_video;
                    }
                    else if (e_search_in_topicTypes == SearchData.CobriliData_SearchInTopicTypes_Value_STANDARD_ONLY)
                    {
                        // When only one topic type was searched, only that type's key gets the
                        // total. The other type's key is not set, so
                        // GetNumberOfHitsFromSearchResultsForTopicType reports an error and
                        // returns 0 for it.
                        searchData.TotalHitsByTopicType[SearchData.CobriliData_SearchInTopicTypes_Value_STANDARD_ONLY] = i_nr_of_totalHits;
                    }
                    else if (e_search_in_topicTypes == SearchData.CobriliData_SearchInTopicTypes_Value_VIDEO_ONLY)
                    {
                        searchData.TotalHitsByTopicType[SearchData.CobriliData_SearchInTopicTypes_Value_VIDEO_ONLY] = i_nr_of_totalHits;
                    }
                }
                // The entry is stored only after every count is filled in, so readers never see a
                // SearchData that is only partly set up.
                if (false == this.mmap_searches.TryAdd(d_searchID, searchData))
                {
                    System.Diagnostics.Debug.Assert(false, "Could not save search data to mmap_searches! codeline 255");
                    this.LastErrorMessage += "Could not save search data.";
                    b_success = false;
                }
            }
            catch(System.Exception e2)
            {
                // Any exception, including one from QueryBuilder or the searches, replaces the
                // message. The message includes the stack trace, and no entry is stored for the
                // id.
                this.LastErrorMessage = "Exception: " + e2.Message + " --- StackTrace: " + e2.StackTrace;
                b_success = false;
            }
            return b_success; 
        } // End of SearchFor




        private bool InitQueryConfiguration(string str_file_with_query_configuration)
        {
            // The file is loaded only when no configuration exists yet. On a failed read the field
            // is reset to null, so a half-read configuration is never kept, and false is returned
            // with the file name in LastErrorMessage.
            if (this.m_query_configuration == null)
            {
                this.m_query_configuration  = new QueryConfiguration();
                if (false == this.m_query_configuration.ReadFromFile(str_file_with_query_configuration))
                {
                    this.LastErrorMessage           = "Could not read query configuration file: " + str_file_with_query_configuration;
                    this.m_query_configuration      = null;
                    return false;
                }
            }
            return true;
        }




        /// <summary>
        /// Opens the index only when no reader exists yet. It then walks every segment's FieldInfos
        /// and keeps the fields indexed with positions, because phrase queries need term positions.
        /// </summary>
        void InitIndexReader(string str_index_path)
        {
            if (m_indexReader == null)
            {
                FSDirectory indexDir    = FSDirectory.Open(Paths.get(str_index_path));
                m_indexReader           = DirectoryReader.Open(indexDir);

                // Fields are collected segment by segment because each leaf reader has its own
                // FieldInfos. The Contains check keeps each name once when several segments share
                // a field.
                var indexLeaves = m_indexReader.Leaves();
                if (indexLeaves != null)
                {
                    for (int j = 0; j < indexLeaves.size(); j++)
                    {
                        var fieldInfos = ((LeafReaderContext)indexLeaves.get(j)).Reader().GetFieldInfos();
                        
                        for (int i = 0; i < fieldInfos.Size(); i++)
                        {
                            var fieldInfo = fieldInfos.FieldInfo(i);
                            if(fieldInfo != null)
                            {
                                var index_options    = fieldInfo.GetIndexOptions();
                                // compareTo equal to 0 means the option is exactly that enum
                                // value. So only fields indexed with positions, with or without
                                // offsets, qualify, and fields indexed with docs only or docs and
                                // freqs are left out.
                                var compare_value1   = index_options.compareTo(IndexOptions.DOCS_AND_FREQS_AND_POSITIONS_AND_OFFSETS);
                                var compare_value2   = index_options.compareTo(IndexOptions.DOCS_AND_FREQS_AND_POSITIONS);
                                if(compare_value1 == 0 || compare_value2 == 0)
                                {
                                    string str_field_name    = fieldInfo.Name;
                                    if (false == this.ListOfFieldsUsableForPhraseSearches.Contains(str_field_name))
                                    {
                                        this.ListOfFieldsUsableForPhraseSearches.Add(str_field_name);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        } // End of InitIndexReader



        /// <summary>
        /// Returns the terms to highlight for a stored search: the expanded terms from
        /// GetTermsFromQuery plus any phrase terms not already present. On a missing id, or any
        /// exception, it returns null and sets LastErrorMessage.
        /// </summary>
        public List<string> GetHighlightTermsForSearch(double d_searchID)
        {
            try
            {
                // Both the missing-key path and a failed TryGetValue throw the same message. The
                // catch below turns it into LastErrorMessage and a null return.
                if (this.mmap_searches.ContainsKey(d_searchID))
                {
                    SearchData searchData = null;
                    if (this.mmap_searches.TryGetValue(d_searchID, out searchData))
                    {
                        List<string> list_ret = new List<string>();
                        List<string> list_terms_without_wildcards = new List<string>();
                        List<string> list_phrase_termsquery_nowildcards = new List<string>();
                        GetTermsFromQuery(searchData.MyQueryBuilder.GetSimpleQueryForQueryAnalysis(list_terms_without_wildcards, list_phrase_termsquery_nowildcards), 
                                            searchData.Searcher, list_ret);
                        // Capacity is raised once to the largest size the merge can reach, so the
                        // Add calls below do not reallocate.
                        list_ret.Capacity = list_ret.Count + list_phrase_termsquery_nowildcards.Count;
                        foreach (string str_term in list_phrase_termsquery_nowildcards)
                        {
                            if (false == list_ret.Contains(str_term))
                            {
                                list_ret.Add(str_term);
                            }
                        }
                        return list_ret;
                    }
                    else
                    {
                        throw new System.Exception("No data found for searchID '" + d_searchID.ToString() + "'.");
                    }
                }
                else
                {
                    throw new System.Exception("No data found for searchID '" + d_searchID.ToString() + "'.");
                }
            }
            catch (System.Exception e)
            {
                this.LastErrorMessage = "Exception: " + e.Message + " --- StackTrace:\r\n" + e.StackTrace;
            }
            return null;
        } // End of GetHighlightTermsForSearch




        /// <summary>
        /// Returns the stored TotalHits, which counts all matches and not just the fetched top
        /// hits. A missing id also yields 0, so callers must check LastErrorMessage to tell that
        /// apart from a real empty result.
        /// </summary>
        public int GetNumberOfHitsFromSearchResults(double d_searchID)
        {
            int i_ret = 0;
            try
            {
                SearchData searchData;
                if (this.mmap_searches.TryGetValue(d_searchID, out searchData)
                        && searchData != null)
                {

                    i_ret = searchData.TotalHits;
                }
                else
                {
                    throw new System.Exception("No data found for searchID '" + d_searchID.ToString() + "'.");
                }
            }
            catch (System.Exception e)
            {
                this.LastErrorMessage = "Exception: " + e.Message + " --- StackTrace:\r\n" + e.StackTrace;
            }
            return i_ret;
        } // End of GetNumberOfHitsFromSearchResults


        /// <summary>
        /// Returns the text form of the stored query for normal searches and "" for other search
        /// types. On a missing id the error message itself becomes the return value, so the result
        /// can hold error text instead of query text.
        /// </summary>
        public string GetUsedQueryAsString(double d_searchID)
        {
            string str_ret      = "";
            try
            {
                SearchData searchData;
                if (this.mmap_searches.TryGetValue(d_searchID, out searchData)
                        && searchData != null)
                {
                    if (searchData.SearchType == SearchData.SearchTypes.NormalSearch)
                    {
                        str_ret = searchData.Query.ToString();
                    }
                    else
                    {
                        str_ret = "";
                    }
                }
                else
                {
                    throw new System.Exception("No data found for searchID '" + d_searchID.ToString() + "'.");
                }
            }
			catch (System.Exception e2)
			{
                this.LastErrorMessage = "Exception: " + e2.Message + " --- StackTrace:\r\n" + e2.StackTrace;
                str_ret          = this.LastErrorMessage;
			}
			return str_ret;
        } // End of GetUsedQueryAsString



        /// <summary>
        /// Returns one LuceneResult per hit in the zero-based, inclusive range from i_range_start
        /// to i_range_end. Only hits with a topicID that parses as a number are included. On an
        /// unknown id, an invalid range or any exception, it returns the results collected so far
        /// and sets LastErrorMessage.
        /// </summary>
        public List<LuceneResult> GetSearchResults(double d_searchID, int i_range_start, int i_range_end, bool b_with_explain, bool b_explain_in_html)
        {
            List<LuceneResult> list_ret  = new List<LuceneResult>();
            try
            {
                SearchData searchData;
                if (false == this.mmap_searches.TryGetValue(d_searchID, out searchData)
                            || searchData == null)
                {
                    throw new System.Exception("No data found for searchID '" + d_searchID.ToString() + "'.");
                }

                // Empty searches fall through and return an empty list without any error.
                if (searchData.SearchType == SearchData.SearchTypes.NormalSearch)
                {
                    // The range 0..0 on a search with hits means "all fetched hits", because
                    // highlights are needed for every found document. It widens to 0..MaxHits-1,
                    // so with MaxHits 100 it becomes 0..99.
                    if (i_range_start == 0 && i_range_end == 0 && searchData.TotalHits > 0) //all are needed as highlights are needed for all found documents
                    {
                        i_range_end = searchData.MaxHits - 1;
                    }
                    if (i_range_start <= i_range_end && i_range_start >= 0)
                    {
                        int i_new_max       = i_range_end + 1;
                        // If the range reaches past the cached hits, the search runs again with a
                        // higher limit and the stored Hits are replaced. For range 100..149 with
                        // 100 cached hits, it searches with a limit of 150. The stored SearchData
                        // is changed, so later calls reuse the larger array.
                        if (i_new_max > searchData.Hits.Length) //hits need an update
                        {
                            TopDocs topdocs = searchData.Searcher.Search(searchData.Query, i_new_max);
                            searchData.Hits = topdocs.ScoreDocs;
                        }
                        int count           = i_range_end - i_range_start + 1;
                        IEnumerable <ScoreDoc> hits_range = null;
                        if (i_range_start <= i_range_end)
                        {
                            // Skip and Take stop at the end of the array, so a range past the
                            // available hits gives fewer entries, or none.
                            hits_range          = searchData.Hits.Skip(i_range_start).Take(count);
                        }
                        else
                        {
                            hits_range          = searchData.Hits.Skip(i_range_start - 1).Take(count);
                        }
                        // The wanted terms depend only on the stored query, so they are computed
                        // once per call and not once per hit.
                        List<string> list_all_wanted_terms          = new List<string>();
                        List<string> list_terms_without_wildcards   = new List<string>();
                        List<string> list_phrase_termsquery_nowildcards = new List<string>();
                        GetTermsFromQuery(searchData.MyQueryBuilder.GetSimpleQueryForQueryAnalysis(list_terms_without_wildcards, list_phrase_termsquery_nowildcards),
                                            searchData.Searcher, list_all_wanted_terms);
                        list_all_wanted_terms.Capacity  = list_all_wanted_terms.Count + list_phrase_termsquery_nowildcards.Count;
                        foreach (string str_term in list_phrase_termsquery_nowildcards)
                        {
                            if (false == list_all_wanted_terms.Contains(str_term))
                            {
                                list_all_wanted_terms.Add(str_term);
                            }
                        }
                        // hits_range is a deferred LINQ query, so Count() and ElementAt walk Hits
                        // from the start each time they are called. The results stay the same
                        // because Hits is not changed inside the loop.
                        list_ret.Capacity       = hits_range.Count();
                        for (int i_hit = 0; i_hit < hits_range.Count(); i_hit++)
                        {
                            ScoreDoc scoreDoc = hits_range.ElementAt(i_hit);
                            if (scoreDoc != null)
                            {
                                Document document    = searchData.Searcher.Doc(scoreDoc.Doc);
                                // Each hit document is expected to store INDEX_FIELD_CONTENT; the
                                // value read here becomes the preview text.
                                string str_content   = document.GetField(Indexer.INDEX_FIELD_CONTENT).StringValue();
                                if (false == string.IsNullOrEmpty(str_content))
                                {
                                    if (str_content.Length >= MAX_NUMBER_OF_CHARACTERS_FOR_TOPIC_CONTENT)
                                    {
                                        str_content = str_content.Substring(0, MAX_NUMBER_OF_CHARACTERS_FOR_TOPIC_CONTENT) + "...";
                                    }
                                }
                                string str_topicID  = document.Get("topicID");
                                double d_topicID    = 0;
                                // Hits whose stored topicID does not parse as a double are skipped
                                // without a message, which is another way the list can end up
                                // shorter than the range.
                                if (double.TryParse(str_topicID, out d_topicID))
                                {
                                    LuceneResult        luceneResult = new LuceneResult();
                                    // The explanation is computed per hit against the stored
                                    // query, as HTML or as plain text depending on
                                    // b_explain_in_html.
                                    if (b_with_explain == true)
                                    {

                                        if (b_explain_in_html)
                                        {
                                            luceneResult.Explain = searchData.Searcher.Explain(searchData.Query, scoreDoc.Doc).ToHtml();
                                        }
                                        else
                                        {
                                            luceneResult.Explain = searchData.Searcher.Explain(searchData.Query, scoreDoc.Doc).ToString();
                                        }
                                    }

                                    //nur ein Index mit topicType möglich
                                    string str_topicType    = document.Get("topicType");
                                    if (string.IsNullOrEmpty(str_topicType))
                                    {
                                        //topicType für ältere indexe nachrüsten
                                        str_topicType = SearchData.CobriliData_TopicTypeEnum_Value_STANDARD_as_string;
                                    }

                                    // GetMatchingTermsFromQuery splits the terms of the query
                                    // without wildcard entries into those that match this document
                                    // and those that do not.
                                    List<string> list_not_matching_terms_from_query              = new List<string>();
                                    List<string> list_matching_terms_from_query                  = new List<string>();
                                    GetMatchingTermsFromQuery(searchData.MyQueryBuilder.GetSimpleQueryForQueryAnalysisWithoutWildcardEntries(),
                                                        searchData.Searcher, scoreDoc.Doc, list_matching_terms_from_query, list_not_matching_terms_from_query);


                                    list_not_matching_terms_from_query.Capacity  = list_not_matching_terms_from_query.Count + list_all_wanted_terms.Count;
                                    list_matching_terms_from_query.Capacity      = list_matching_terms_from_query.Count + list_phrase_termsquery_nowildcards.Count;
                                    // Phrase terms are handled separately. A phrase term moves to
                                    // the matching list when some wanted term starts with it, and
                                    // it is removed from the not-matching list. Every phrase term
                                    // was already added to list_all_wanted_terms above, so
                                    // StartsWith always succeeds on the term itself, and each
                                    // phrase term ends up in the matching list.
                                    foreach (string str_term in list_phrase_termsquery_nowildcards)
                                    {
                                        bool b_found_in_not_matching_terms = false;
                                        foreach (string str_term2 in list_all_wanted_terms)
                                        {
                                            if (str_term2.StartsWith(str_term))
                                            {
                                                b_found_in_not_matching_terms = true;
                                                break;
                                            }
                                        }
                                        if (b_found_in_not_matching_terms)
                                        {
                                            if (false == list_matching_terms_from_query.Contains(str_term))
                                            {
                                                list_matching_terms_from_query.Add(str_term);
                                            }
                                        }
                                        if (list_not_matching_terms_from_query.Contains(str_term))
                                        {
                                            list_not_matching_terms_from_query.Remove(str_term);
                                        }
                                    }

                                    
                                    // Every wanted term not yet classified becomes not-matching.
                                    // So the two lists together cover all wanted terms, plus
                                    // whatever GetMatchingTermsFromQuery returned.
                                    foreach (string str_term in list_all_wanted_terms)
                                    {
                                        if (!list_matching_terms_from_query.Contains(str_term)
                                            && !list_not_matching_terms_from_query.Contains(str_term))
                                        {
                                            list_not_matching_terms_from_query.Add(str_term);
                                        }
                                    }
                                    luceneResult.Score                  = scoreDoc.Score;
                                    luceneResult.TopicID                = d_topicID;
                                    luceneResult.Content                = str_content;
                                    luceneResult.MatchingTerms          = list_matching_terms_from_query;
                                    luceneResult.NotMatchingTerms       = list_not_matching_terms_from_query;
									luceneResult.TopicType              = str_topicType;
                                    
                                    
                                    
									list_ret.Add(luceneResult);
                                }
                            }
                        }
                    }
                    else
                    {
                        // This is reached when the start is negative or greater than the end. The
                        // throw happens before any result is added, so the caller gets an empty
                        // list.
                        throw new System.Exception("Range is invalid. Range start: " + i_range_start.ToString() + " - range end: " + i_range_end.ToString());
                    }
                }
            }
            catch (System.Exception e)
            {
                // On any exception, the results built before the failure are still returned,
                // together with the message.
                this.LastErrorMessage = "Exception: " + e.Message + " --- StackTrace:\r\n" + e.StackTrace;
            }
            return list_ret;
        } // End of GetSearchResults








        // Gibt true zurück, wenn erfolgreich.
        public bool GetChangeInNumberOfSearchResultsForFacet(double d_searchID, string str_metaKey, string str_metaValue, bool b_add_this_facet, bool b_is_combined_facet, out int i_ret)
        {
            // On success, i_ret is the new total minus the stored total. If the search had 120
            // hits and adding a facet leaves 45, i_ret is -75. For empty searches it is the stored
            // TotalHits. It returns false only on an exception or when no data exists for the id.
            i_ret = 0;
            try
            {
                SearchData searchData;
                if (false == this.mmap_searches.TryGetValue(d_searchID, out searchData)
                            || searchData == null)
                {
                    throw new System.Exception("No data found for searchID '" + d_searchID.ToString() + "'.");
                }

                if (searchData.SearchType != SearchData.SearchTypes.EmptySearch)
                {
                    // The stored QueryBuilder builds the changed query from the facet key and
                    // value and the two flags. The stored query and hits stay unchanged.
                    var new_query = searchData.MyQueryBuilder.GetQueryWithNewFacet(str_metaKey, str_metaValue, b_add_this_facet, b_is_combined_facet);

                    System.Diagnostics.Debug.Assert(new_query != null);

                    if (new_query != null)
                    {
                        TopDocs new_topdocs = searchData.Searcher.Search(new_query, 1); // We only need the TotalHits here, so limit 1 is to reduce memory.

                        int i_new_totalHits = new_topdocs.TotalHits;
                        i_ret = i_new_totalHits - searchData.TotalHits;
                    }
                    else
                    {
                        throw new System.Exception("created invalid query with metaKey '" + str_metaKey + "' and metaValue '" + str_metaValue + "'.");
                    }
                }
                else // if (searchData.SearchType != SearchData.SearchTypes.EmptySearch)
                {
                    i_ret = searchData.TotalHits;
                }
            }
            catch (System.Exception e)
            {
                this.LastErrorMessage = "Exception: " + e.Message + " --- StackTrace:\r\n" + e.StackTrace;
                return false;
            }
            return true;
        } // End of GetChangeInNumberOfSearchResultsForFacet




        private int InternalFindSuggestions(int i_max_number_of_top_docs, IndexSearcher indexSearcher, FlexLucene.Search.Query query, string str_languageToSearchIn, string str_wanted_analyzer, ref List<string> list_ret, 
                                                                SuggestSearchTerm searchFor, string str_searchFor, FlexLucene.Search.Highlight.Highlighter highlighter)
        {
            // Searches with the given top-doc limit and, for each hit, re-analyzes its stored
            // content and asks the highlighter for the best fragments. The return value is the
            // number of ScoreDocs fetched, which the caller compares between passes. Earlier hits
            // come back again on a larger pass, and the duplicate checks keep them from being
            // added twice.
            TopDocs topdocs  = indexSearcher.Search(query, i_max_number_of_top_docs);
            int i_nr_found   = topdocs.ScoreDocs.Count();
            // Duplicates are checked without regard to case, but only within this call: "Solar"
            // and "SOLAR" from one call yield one suggestion. Across calls, only the
            // case-sensitive list_ret.Contains check applies.
            List<string> list_alreadyFoundSuggestions = new List<string>(MAX_NUMBER_OF_SUGGESTIONS*2);
            foreach (ScoreDoc scoreDoc in topdocs.ScoreDocs)
            {
                try
                {
                    int docId           = scoreDoc.Doc;
                    string str_content  = indexSearcher.Doc(docId).Get(Indexer.INDEX_FIELD_CONTENT);


                    // i_max_char is passed as the maximum number of fragments. It takes the values
                    // 10 and then 100, and the loop stops at 1000. The larger pass runs only when
                    // the smaller one added nothing new.
                    for (int i_max_char = 10; i_max_char <= 100; i_max_char *= 10)
                    {
                        if (list_ret.Count >= MAX_NUMBER_OF_SUGGESTIONS)
                        {
                            break;
                        }

                        bool b_found_anything = false;
                        // A new TokenStream is built for each pass because a Lucene TokenStream
                        // can be consumed only once.
                        TokenStream tokenStream             = LanguageDataHelper.SelectAnalyzer(str_languageToSearchIn, str_wanted_analyzer).TokenStream(Indexer.INDEX_FIELD_CONTENT, str_content);
                        TextFragment[] textFragments        = highlighter.GetBestTextFragments(tokenStream, str_content, false, i_max_char);
                        for (int i_tf = 0; i_tf < textFragments.Length; i_tf++)
                        {

                            // Fragments with a score of 0 contain no query term, so they are
                            // ignored.
                            if (textFragments[i_tf] != null && textFragments[i_tf].GetScore() > 0)
                            {
                                string str_term_to_return   = "";
                                if (searchFor.IsQuotedTerm == false)
                                {
                                    // The suggestion is the first highlighted span of the
                                    // fragment. For quoted terms the whole search string is used
                                    // instead.
                                    str_term_to_return      = ExtractTermFromHighlightedText(textFragments[i_tf].ToString());
                                }
                                else
                                {
                                    str_term_to_return      = str_searchFor;
                                }

                                if (false == list_alreadyFoundSuggestions.Contains(str_term_to_return.ToUpper()))
                                {
                                    if(false == list_ret.Contains(str_term_to_return))
                                    {
                                        list_ret.Add(str_term_to_return);
                                    }
                                    list_alreadyFoundSuggestions.Add(str_term_to_return.ToUpper());
                                    b_found_anything = true;
                                }
                            }
                        }
                        // As soon as a pass yields a new suggestion, this document is finished and
                        // the next hit is processed.
                        if (b_found_anything == true)
                        {
                            break;
                        }
                    }
                    if (list_ret.Count >= MAX_NUMBER_OF_SUGGESTIONS)
                    {
                        break;
                    }
                }
                catch(System.Exception)
                {

                }

            }
            return i_nr_found;
        } // End of InternalFindSuggestions


        private void BuildSearchTermsAndFindSuggestions(string str_input, string str_prefix, string str_postfix, string str_operator_for_combining_terms,ref List<string> list_ret, 
                                string str_extra_query_data_as_xml_string, string str_languageToSearchIn, string str_otherLanguages, string str_wanted_analyzer, int[] search_in_these_topicIDs_only)
        {
            // Builds one query per suggestion term, using the shared configuration unchanged and
            // topic type ALL, and collects suggestions into list_ret. Each term is searched with a
            // limit of 100 and then 1000 documents, unless the list is full or the second pass
            // fetched no more documents than the first. Any exception ends the work, and the
            // suggestions found so far are kept.
            try
            {
                List<SuggestSearchTerm> list_searchTerms = new List<SuggestSearchTerm>();
                CreateSuggestionSearchTerms(str_input, str_prefix, str_postfix, str_operator_for_combining_terms, list_searchTerms);

                IndexSearcher indexSearcher = new IndexSearcher(m_indexReader);
                foreach (SuggestSearchTerm st in list_searchTerms)
                {
                    // Once the list is full, only quoted terms are still searched.
                    // InternalFindSuggestions checks the limit before adding, so such a search
                    // cannot push the list past MAX_NUMBER_OF_SUGGESTIONS.
                    if(false == st.IsQuotedTerm  //enough suggestions there need no further searches.
                        && list_ret.Count >= Searcher.MAX_NUMBER_OF_SUGGESTIONS )
                    {
                        break;
                    }
                    string str_termToSearchFor = st.Term;
                    
                    // Each term goes through MakeValidSearchString, so a dangling operator left by
                    // CreateSuggestionSearchTerms is trimmed here. For example "solar AND "
                    // becomes "solar".
                    QueryBuilder query_builder   = new QueryBuilder(MakeValidSearchString(str_termToSearchFor), str_extra_query_data_as_xml_string, this.m_query_configuration, mstr_languageMetaKey, 
                        str_languageToSearchIn, str_otherLanguages, LanguageDataHelper.SelectAnalyzer(str_languageToSearchIn, str_wanted_analyzer), 
                                        ListOfFieldsUsableForPhraseSearches, SearchData.CobriliData_SearchInTopicTypes_Value_ALL, search_in_these_topicIDs_only);
                    Query query                  = query_builder.GetQuery();

                    if (query == null)
                    {
                        if (false == System.String.IsNullOrEmpty(query_builder.LastError))
                        {
                            this.LastErrorMessage   = "Error while building query from query string '" + str_termToSearchFor + "': " + query_builder.LastError;
                        }
                        else
                        {
                            this.LastErrorMessage   = "Error while building query from query string '" + str_termToSearchFor + "'.";
                        }
                        // The message is thrown and caught below, where it is overwritten with the
                        // "Exception: " form. The remaining terms are then not searched.
                        throw new System.Exception(this.LastErrorMessage);
                    }



                    int i_termLength        = 10;
                    // SimpleHTMLFormatter marks hits with <B> and </B>, which are exactly the tags
                    // ExtractTermFromHighlightedText looks for. The highlighter is scored against
                    // this term's query.
                    Highlighter highlighter = new Highlighter(new SimpleHTMLFormatter(), new QueryScorer(query));
                    int i_nrFoundLastTime   = 0;
                    for (; i_termLength < 1000; i_termLength *= 10)
                    {
                        int i_max_number_of_top_docs    = (MAX_NUMBER_OF_SUGGESTIONS * i_termLength);
                        int i_nrFoundThisTime = InternalFindSuggestions(i_max_number_of_top_docs, indexSearcher, query, str_languageToSearchIn, str_wanted_analyzer, ref list_ret, st, str_termToSearchFor, highlighter);
                        if (list_ret.Count >= MAX_NUMBER_OF_SUGGESTIONS || i_nrFoundThisTime == i_nrFoundLastTime)
                        {
                            break;
                        }
                        i_nrFoundLastTime   = i_nrFoundThisTime;
                    }
                }
            }
			catch (System.Exception e2)
            {
                // Unlike the other catch blocks, this message has no stack trace.
                this.LastErrorMessage = "Exception: " + e2.Message;
            }
        } // End of BuildSearchTermsAndFindSuggestions



        public List<string> GetSuggestions(string str_input, string str_languageToSearchIn, string str_otherLanguages, string str_extra_query_data_as_xml_string, string str_prefix, 
                        string str_postfix, string str_wanted_analyzer, string str_operator_for_combining_terms, bool b_suggestionsShouldContainCompleteUserInput, int[] search_in_these_topicIDs_only)
        {
            // The capacity is only a starting size, and the list can grow past
            // MAX_NUMBER_OF_SUGGESTIONS.
            List<string> list_ret           = new List<string>(Searcher.MAX_NUMBER_OF_SUGGESTIONS*2);

            // The search terms are escaped later by MakeValidSearchString. The reassembled
            // suggestions carry the escaped form.
            string str_escaped_input        = Searcher.EscapeForLucene(str_input);

            // The raw input goes to the term builder, and the escaped input goes to the list
            // builder. With input "a/b sol" and the complete-input flag set, a suggestion "solar"
            // comes back as "a\/b solar".
            BuildSearchTermsAndFindSuggestions(str_input, str_prefix, str_postfix, str_operator_for_combining_terms, ref list_ret, str_extra_query_data_as_xml_string, 
                                                str_languageToSearchIn, str_otherLanguages, str_wanted_analyzer, search_in_these_topicIDs_only);

            List<string> list_retOut        = BuildSuggestionsReturnList(list_ret, str_escaped_input, b_suggestionsShouldContainCompleteUserInput);
            return list_retOut;
        } // End of GetSuggestions



        private string MakeValidSearchString(string str_search_for)
        {
            // Trims whitespace, then cuts trailing operator characters, and removes empty "()" and
            // "( )" groups. "solar!~" becomes "solar". A space before the trailing operator stays,
            // so "solar +" becomes "solar ".
            string str_ret = str_search_for.Trim().TrimEnd(':', '\\', '+', '-', '/', '!', '~', '^', '&', '|', '[', '(', '{')
                .TrimEnd('&', '|')
                .Replace("()", "")
                .Replace("( )", "");
            
            
            // Escaping comes after trimming, so an escaping backslash is never cut off by TrimEnd,
            // which removes trailing backslashes.
            str_ret = EscapeForLucene(str_ret);
            // A leading "~" moves behind the first word. "~house" becomes "house~", and "~solar
            // panel" becomes "solar~ " followed by the rest " panel".
            if (str_ret.StartsWith("~"))
            {
                string str_ret2 = str_ret.Substring(1);
                int i_space = str_ret2.IndexOf(" ");
                if(i_space == -1) // nur ein Wort
                {
                    str_ret2 += "~";
                }
                else // ein Satz
                {
                    str_ret2 = str_ret.Substring(1, i_space);
                    str_ret2 += "~ ";
                    str_ret2 += str_ret.Substring(i_space+1);
                }
                str_ret = str_ret2;
            }
            // A parenthesis of one kind is removed only when the other kind is missing entirely.
            // "(solar" becomes "solar", but "(a) (b" keeps its parentheses.
            if(str_ret.Contains('(') && false == str_ret.Contains(')'))
            {
                str_ret = str_ret.Replace("(", ""); //Just the lacking half of a couplet that should be interpreted immediately.
            }
            if (str_ret.Contains(')') && false == str_ret.Contains('('))
            {
                str_ret = str_ret.Replace(")", ""); //Just the lacking half of a couplet that should be interpreted immediately.
            }
            if(str_ret == "AND")
            {
                str_ret = "and"; //And AND should mean search for term 'AND', not a search operator.
            }
            if(str_ret == "OR")
            {
                str_ret = "or"; //And OR should mean search for term 'OR', not a search operator.
            }
            // A leading or trailing AND is removed only when it stands as a whole word at that
            // end, as found by the first IndexOf. "AND solar" and "solar AND" both become "solar",
            // while "ANDROID" stays because the next character is a letter.
            if (str_ret.Contains("AND"))
            {
                int i_pos = str_ret.IndexOf("AND");
                if(i_pos == 0 && (str_ret.Length == 3 || false == char.IsLetterOrDigit(str_ret[3]))) //beginning
                {
                    str_ret = str_ret.Substring(3).Trim();
                }
                else if(i_pos == str_ret.Length - 3 && i_pos > 0 && false == char.IsLetterOrDigit(str_ret[i_pos - 1])) //end
                {
                    str_ret = str_ret.Substring(0, i_pos).Trim();
                }
            }
            // The same rule applies to OR, after AND. "solar OR" becomes "solar", while "ORANGE"
            // stays because the character after "OR" is a letter.
            if (str_ret.Contains("OR"))
            {
                int i_pos = str_ret.IndexOf("OR");
                if (i_pos == 0 && (str_ret.Length == 2 || false == char.IsLetterOrDigit(str_ret[2]))) //beginning
                {
                    str_ret = str_ret.Substring(2).Trim();
                }
                else if (i_pos == str_ret.Length - 2 && i_pos > 0 && false == char.IsLetterOrDigit(str_ret[i_pos - 1])) //end
                {
                    str_ret = str_ret.Substring(0, i_pos).Trim();
                }
            }
            return str_ret;
        } // End of MakeValidSearchString



        private void DebugWriteToFile(SearchData searchData, FlexLucene.Search.Query new_query, string str_metaKey, string str_metaValue, bool b_add_this_facet, int i_new_totalHits)
        {
            // Appends a report of a facet change to a log file at a fixed absolute path. The
            // report holds the old and new query with their hit counts, and the file is created
            // with a header line the first time.
            System.String str_path_to_file = "c:\\cobrili\\logs\\C_SHARP_text_change_in_number_of_results.txt";
            if (!System.IO.File.Exists(str_path_to_file))
            {
                System.IO.File.WriteAllText(str_path_to_file, "DebugWriteToFile" + System.Environment.NewLine);
            }
            using (System.IO.StreamWriter tw = System.IO.File.AppendText(str_path_to_file))
            {
                tw.WriteLine("------------------");
                if (b_add_this_facet)
                {
                    tw.WriteLine("Add '" + str_metaKey + "':'" + str_metaValue + " -->");
                }
                else
                {
                    tw.WriteLine("Remove '" + str_metaKey + "':'" + str_metaValue + " -->");
                }
                tw.WriteLine("Query old: " + searchData.Query.toString() + " --> " + searchData.TotalHits.ToString() + " hits");
                tw.WriteLine("Query new: " + new_query.toString() + " --> " + i_new_totalHits.ToString() + " hits");
                tw.WriteLine("------------------");
            }
        } // End of DebugWriteToFile



        /// <summary>
        /// Returns the text between the first &lt;B&gt; and the first &lt;/B&gt;.
        /// "&lt;B&gt;solar&lt;/B&gt; panel" gives start 0 and end 8, so Substring(3, 5) is "solar".
        /// The literal "ERROR" is returned when no proper pair is found.
        /// </summary>
        private string ExtractTermFromHighlightedText(string str_fragment)
        {
            string str_startColor  = "<B>";
            int i_startlen       = str_startColor.Length;
            string str_endColor    = "</B>";
            int i_endlen         = str_endColor.Length;
            int i_start          = str_fragment.IndexOf(str_startColor);
            int i_end            = str_fragment.IndexOf(str_endColor);
            if (i_end != -1 && i_start != -1 && i_start < i_end && i_start != i_end) //if == -1 : no highlighted text found. if i_start >= i_end: not found correctly(two hits with same beginning: <B>cobrilia</B> <B>cobrili</B>a)
            {
                return str_fragment.Substring(i_start + i_startlen, i_end - (i_start + i_startlen));
            }
            else
            {
                return "ERROR";
            }
        } // End of ExtractTermFromHighlightedText



        /// <summary>
        /// Lists every distinct indexed term of the given field by walking a LuceneDictionary over
        /// the shared reader, decoding each term as UTF-8. No exception is caught here.
        /// </summary>
        public List<string> GetFacetValues(string str_facetName)
        {
            List<string> list_ret = new List<string>();
            LuceneDictionary dict   = new LuceneDictionary(m_indexReader, str_facetName);
            InputIterator it        = dict.GetEntryIterator();
            BytesRef text;
            while ((text = it.Next()) != null)
            {
                list_ret.Add(text.Utf8ToString());
            }
            return list_ret;
        } // End of GetFacetValues



        private void CreateSuggestionSearchTerms(string str_input, string str_prefix, string str_postfix, string str_operator_for_combining_terms,  List<SuggestSearchTerm> list_searchTerms)
        {
            // Reads the last character, so str_input must not be empty. When it is, the exception
            // is caught in BuildSearchTermsAndFindSuggestions, and GetSuggestions returns no
            // suggestions. The last word counts as unfinished, and gets wrapped in str_prefix and
            // str_postfix, unless the input ends in a space or a quote.
            bool b_WithoutLastWord = true;
            if (str_input[str_input.Length-1] == ' ')
            {
                b_WithoutLastWord = false;
            }
            if (str_input[str_input.Length - 1] == '"')
            {
                b_WithoutLastWord = false;
            }
            // Splitting on single spaces turns a trailing space or a double space into an empty
            // word, so "solar " has two entries.
            List<string> list_stringWords   = str_input.Split(' ').ToList();
            // For a single word, one unquoted term is produced, made of the word with str_prefix
            // and str_postfix when the word is unfinished.
            if (list_stringWords.Count == 1)
            {

                string term_to_suggest = list_stringWords.Last();
                if (b_WithoutLastWord == true)
                {
                    term_to_suggest = str_prefix + term_to_suggest + str_postfix;
                }
                list_searchTerms.Add(new SuggestSearchTerm(term_to_suggest, false));
                return;
            }
            if (list_stringWords.Count > 1) //Terms with more then one words should be splitted.
            {
                // Without a combining operator, two terms are produced. The first is the last
                // word, wrapped when unfinished. The second is the whole input in quotes, marked
                // as quoted: "solar pan" gives prefix+"pan"+postfix and "\"solar pan\"".
                if (string.IsNullOrEmpty(str_operator_for_combining_terms)) //if str_operator_for_combining_terms wants a different splittet search then [word0 AND word1 *]
                {
                    if (b_WithoutLastWord == true)
                    {
                        string term_to_suggest = "";
                        term_to_suggest = str_prefix + list_stringWords.Last() + str_postfix;
                        list_searchTerms.Add(new SuggestSearchTerm(term_to_suggest, false));
                    }
                    else
                    {
                        string term_to_suggest = "";
                        term_to_suggest = list_stringWords.Last();
                        list_searchTerms.Add(new SuggestSearchTerm(term_to_suggest, false));
                    }

                    System.Text.StringBuilder sb = new System.Text.StringBuilder(list_stringWords.Count * 50);
                    foreach (string str_word in list_stringWords)
                    {
                        if (sb.Length == 0)
                        {
                            sb.Append("\"");
                        }
                        else
                        {
                            sb.Append(" ");
                        }
                        sb.Append(str_word);
                    }
                    sb.Append("\"");
                    list_searchTerms.Add(new SuggestSearchTerm(sb.ToString(), true));
                }
                else if (false == str_input.Contains("\""))
                {
                    //search word also
                    //check for maybe no spaces like in 'Proceedings of the Second'
                    System.Text.StringBuilder sb = new System.Text.StringBuilder(str_input.Length * 2);
                    // With an operator and no quote in the input, the words are joined by the
                    // operator and the last word is wrapped. "solar pan" with AND gives "solar AND
                    // " + prefix + "pan" + postfix. Input that contains a quote while an operator
                    // is set yields no terms at all.
                    int i_start = 0;
                    int i_pos = str_input.IndexOf(' ');
                    while (i_pos != -1)
                    {
                        sb.Append(str_input.Substring(i_start, i_pos - i_start));
                        sb.Append(" ").Append(str_operator_for_combining_terms).Append(" ");
                        i_start = i_pos + 1;
                        i_pos = str_input.IndexOf(' ', i_start);
                    }
                    // When the input ends in a space, nothing follows the last operator, and the
                    // term ends with " AND " or whatever operator was given.
                    if (i_start < str_input.Length && str_input[str_input.Length - 1] != ' ')
                    {
                        if (b_WithoutLastWord == true)
                        {
                            sb.Append(str_prefix).Append(str_input.Substring(i_start)).Append(str_postfix); //Last Term should be last and suggested 
                        }
                        else //complete standard search required as last term is finished.
                        {
                            sb.Append(str_input.Substring(i_start));
                        }
                    }
                    list_searchTerms.Add(new SuggestSearchTerm(sb.ToString(), false)); //Last Term should be last and suggested 
                }
            }
        } // End of CreateSuggestionSearchTerms




        private List<string> BuildSuggestionsReturnList(List<string> list_found_suggestions, string str_user_input, bool b_suggestionsShouldContainCompleteUserInput)
        {

            // When the input has more than one word and the flag is set, the last input word is
            // dropped. Each suggestion is then prefixed with the remaining words and a space, and
            // suggestions equal to one of those words, ignoring case, are skipped. With input
            // "solar pan" and suggestions "panel" and "Solar", the result is "solar panel". If
            // nothing was added, the found list is returned unchanged.
            bool b_wordsAdded       = false;
            List<string> list_inputWords = str_user_input.Split(' ').ToList();
            if (b_wordsAdded == false)
            {
                if (list_inputWords.Count > 1)
                {
                    list_inputWords.RemoveAt(list_inputWords.Count - 1);
                    if (b_suggestionsShouldContainCompleteUserInput == true)
                    {
                        List<string> list_ret2 = new List<string>(list_found_suggestions.Count);
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(list_inputWords.Count * 70);
                        foreach (string str_s in list_inputWords)
                        {
                            sb.Append(str_s).Append(" ");
                        }
                        string str_first_part = sb.ToString();
                        foreach (string str_sug in list_found_suggestions)
                        {
                            if (false == list_inputWords.Contains(str_sug, System.StringComparer.InvariantCultureIgnoreCase))
                            {
                                list_ret2.Add(str_first_part + str_sug);
                                b_wordsAdded = true;
                            }
                        }
                        if (b_wordsAdded == true)
                        {
                            return list_ret2;
                        }
                    }
                }
            }
            return list_found_suggestions;
        }



        #region IDisposable Support
        // =====================================================================
        private void ReleaseUnmanagedResources()
        {
            // The reader is closed but the field keeps its reference. The stored SearchData
            // searchers share this reader, so they cannot be used after this point.
            if (this.m_indexReader != null)
            {
                this.m_indexReader.Close();
            }
            this.m_query_configuration = null;
        } // End of ReleaseUnmanagedResources


        // =====================================================================
        private void Dispose(bool disposing)
        {
            // Runs for both the finalizer and an explicit Dispose. Dispose() then suppresses
            // finalization, so this runs once per explicit disposal.
            this.ReleaseUnmanagedResources();
            if (disposing)
            {
                this.m_indexReader?.Dispose();
            }
        } // End of Dispose



        // =====================================================================
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        } // End of Dispose
        #endregion


        public int GetNumberOfHitsFromSearchResultsForTopicType(double d_searchID, int i_CobriliData_TopicTypeEnum_Value)
        {
            // Looks up the hit count stored by SearchFor under the given topic-type key. Those
            // keys are the SearchInTopicTypes values, not the TopicTypeEnum values the parameter
            // name suggests. A missing id or key sets LastErrorMessage and returns 0.
            try
            {

                SearchData searchData;
                if (this.mmap_searches.TryGetValue(d_searchID, out searchData)
                        && searchData != null)
                {
                    int i_ret;
                    if (searchData.TotalHitsByTopicType.TryGetValue(i_CobriliData_TopicTypeEnum_Value, out i_ret))
                    {
                        return i_ret;
                    }
                    else
                    {
                        throw new System.Exception("No data found for searchID '" + d_searchID.ToString()
                            + "': searchData. TotalHitsByTopicType does not contain an entry for CobriliData_TopicTypeEnum_Value '" + i_CobriliData_TopicTypeEnum_Value.ToString() + "'.");
                    }
                }
                else
                {
                    throw new System.Exception("No data found for searchID '" + d_searchID.ToString() + "'.");
                }
            }
            catch (System.Exception e)
            {
                this.LastErrorMessage = "Exception: " + e.Message + " --- StackTrace:\r\n" + e.StackTrace;
            }
            return 0;
        } // End of GetNumberOfHitsFromSearchResultsForTopicType




        /// <summary>
        /// Puts a backslash before \ { } [ ] and / unless the character before it in the input is
        /// already a backslash. "a/b" becomes "a\/b" and "[x]" becomes "\[x\]". Other query-syntax
        /// characters such as + - ( ) : * ? pass through unchanged and keep their operator meaning.
        /// </summary>
        public static string EscapeForLucene(string str_input)
        {
            if(str_input == "*")
            {
                return str_input;
            }
            System.Text.StringBuilder  sb = new System.Text.StringBuilder(str_input.Length + 20);
            int ti = 0;
            foreach(char tc in str_input)
            {
                switch (tc)
                {
                    case '\\':
                    case '{':
                    case '}':
                    case '[':
                    case ']':
                    case '/':
                        if (ti == 0 || (ti > 0 && str_input[ti-1] != '\\'))
                        {
                            sb.Append('\\');
                        }
                        break;
                }
                sb.Append(tc);
                ti++;
            }
            return sb.ToString();
        } // End of EscapeForLucene





        //http://www.flexlucene.com/lucene_4_2_1/core/org/apache/lucene/analysis/package-summary.html#package.description
        public bool GetSearchTermChangedByAnalyzer(string strTerm,  string strAnalyzer, string str_languageToSearchIn, out string strResult)
        {
            // Shows what the chosen analyzer makes of a term. The escaped term goes through
            // QueryBuilder.CreateQueryForSearchTermAndAnalyzer, and the query text is returned
            // without the field-name prefix. The method always returns true, and exceptions from
            // analyzer selection or query creation reach the caller.
            Analyzer analyzer = LanguageDataHelper.SelectAnalyzer(str_languageToSearchIn, strAnalyzer);
            Query query = QueryBuilder.CreateQueryForSearchTermAndAnalyzer(EscapeForLucene(strTerm), analyzer);
            strResult = query.ToString();
            strResult = strResult.Replace(Indexer.st_str_indexer_field_with_colon, ""); //field name not needed here
            return true;
        }



    } // End of class Searcher
} // End of namespace Jaldevia
