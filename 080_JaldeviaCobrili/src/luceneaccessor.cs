/*
 * Exposes a Lucene-based search and indexing engine to COM clients through one registered class
 * that forwards each call to an internal LuceneAccessor. Init must run first to create that
 * accessor, and UnInit or Dispose releases it. Search calls share state in the accessor through a
 * numeric search ID: SearchFor runs a query under an ID, and the hit-count, query-text, facet and
 * result methods read that stored search back by the same ID. Every forwarding method catches
 * exceptions and returns a fixed fallback value, so no exception reaches the COM caller. Results
 * cross the COM boundary as flat strings joined with fixed separators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Jaldevia.Cobrili
{
    /// <summary>
    /// The Guid and ProgId are the identity under which COM clients create this class, and
    /// ClassInterfaceType.None means clients see only the members of ILucenceAccessor.
    /// </summary>
    [Guid("0BE65DDB-743A-40FA-83CE-1846C6C9551A")]
    [ProgId("Jaldevia.Cobrili.LucenceAccessor64.1")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LucenceAccessorCOM : ILucenceAccessor, IDisposable
    {
        /// <summary>
        /// Stays null until Init succeeds and again after UnInit or Dispose; any call made while it
        /// is null throws inside its try block and returns that method's fallback.
        /// </summary>
        LuceneAccessor m_accessor;

        /// <summary>
        /// Separates the fields of one serialized search result in BuildStringFromLuceneResult.
        /// </summary>
        private const string mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR = @"#!%!#"; //$COBRILI_EXPORT$
        /// <summary>
        /// Appended after every matching or non-matching term, including the last, so a term list
        /// always ends with this character.
        /// </summary>
        private const string mstr_DATA_FROM_LUCENE_SEARCHRESULT_MATCHING_TERM_SEPARATOR = @"|"; //$COBRILI_EXPORT$
        /// <summary>
        /// Fills a field that has no value, so each serialized result keeps the same number of
        /// fields.
        /// </summary>
        private const string mstr_DATA_FROM_LUCENE_SEARCHRESULT_NO_CONTENT = "--"; //$COBRILI_EXPORT$

        #region **************** INTERFACE IMPLEMENTATION OF ILucenceAccessor *********************

        /// <summary>
        /// Builds a new accessor from the index directory, language meta key, query configuration
        /// file and hit limit.
        /// </summary>
        public void Init(string str_index_directory, string str_languageMetaKey, string str_file_with_query_configuration, int i_max_hits)
        {
            try
            {
                // If the constructor throws, the exception is discarded and m_accessor keeps its
                // previous value, which is null on a first call.
                m_accessor = new LuceneAccessor(str_index_directory, str_languageMetaKey, str_file_with_query_configuration, i_max_hits);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Releases the accessor and then forces a full garbage collection.
        /// </summary>
        public void UnInit()
        {
            if(m_accessor != null)
            {
                m_accessor.Dispose();
                m_accessor = null;
            }

            // Collect followed by WaitForPendingFinalizers makes finalizers of objects that are no
            // longer reachable run before control returns to the COM caller.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Returns the accessor's last error text, or a fixed message when no accessor exists, and
        /// never throws.
        /// </summary>
        public string GetLastErrorMessage()
        {
            try
            {
                if (m_accessor != null)
                {
                    return m_accessor.GetLastErrorMessage();
                }
                else
                {
                    return "No internal lucene accessor is available.";
                }
            }
            catch (Exception ex)
            {
                return "Exception during GetLastErrorMessage: " + ex.Message;
            }
        }

        public string[] GetSuggestions(
            string str_input, 
            string str_languageToSearchIn, 
            string str_otherLanguages,
            string str_extra_query_data_as_xml_string,
            string str_prefix,
            string str_postfix,
            string str_wanted_analyzer,
            string str_operator_for_combining_terms,
            bool b_suggestionsShouldContainCompleteUserInput,
            int[] search_in_these_topicIDs_only)
        {
            // Converts the accessor's list to an array because COM marshals arrays; on any
            // exception the caller gets an empty array rather than null.
            try
            {
                return m_accessor.GetSuggestions(
                                     str_input, 
                                     str_languageToSearchIn,
                                     str_otherLanguages,
                                     str_extra_query_data_as_xml_string,
                                     str_prefix,
                                     str_postfix,
                                     str_wanted_analyzer,
                                     str_operator_for_combining_terms,
                                     b_suggestionsShouldContainCompleteUserInput,
                                     search_in_these_topicIDs_only).ToArray();
            }
            catch (Exception ex)
            {
            }
            return new List<string>().ToArray();
        }

        /// <summary>
        /// Asks the accessor how adding or removing one facet, given as a meta key and value, would
        /// change the hit count of the stored search d_searchID.
        /// </summary>
        public bool GetChangeInNumberOfSearchResultsForFacette(double d_searchID, string str_metaKey, string str_metaValue, bool b_add_this_facet, bool b_is_combined_facet, out int i_changes)
        {
            // An out parameter must be assigned before the method can return, so this gives the
            // caller a defined value on the exception path.
            i_changes = 0;
            try
            {
                return m_accessor.GetChangeInNumberOfSearchResultsForFacette(
                d_searchID, 
                str_metaKey,
                str_metaValue,
                b_add_this_facet,
                b_is_combined_facet,
                out i_changes);
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Runs a query and stores it in the accessor under d_searchID for the later hit-count and
        /// result calls. It returns false on any exception, including an enum value from the client
        /// that ConvertEnum cannot map.
        /// </summary>
        public bool SearchFor(
            string str_search_for,
            string str_extra_query_data_as_xml_string,
            double d_searchID,
            string str_languageToSearchIn, 
            string str_otherLanguages, 
            string str_wanted_analyzer,
            bool b_matchSimilarWords,
            int e_search_in_topicTypes,
            int[] search_in_these_topicIDs_only,
            searchFieldRestriction e_searchFieldRestriction,
            SpecialSearch e_specialSearch)
        {

            try
            {
                return m_accessor.SearchFor(
                str_search_for,
                str_extra_query_data_as_xml_string,
                d_searchID,
                str_languageToSearchIn,
                str_otherLanguages,
                str_wanted_analyzer,
                b_matchSimilarWords,
                e_search_in_topicTypes,
                search_in_these_topicIDs_only,
                ConvertEnum(e_searchFieldRestriction),
                ConvertEnum(e_specialSearch));
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Maps the COM-visible enum onto the accessor's own enum member by member; a new member
        /// added to one enum must also be added here.
        /// </summary>
        private SearchData.SearchFieldRestriction ConvertEnum(searchFieldRestriction e_searchFieldRestriction)
        {
            switch(e_searchFieldRestriction)
            {
                case searchFieldRestriction.e_none: return SearchData.SearchFieldRestriction.e_none;
                case searchFieldRestriction.e_titlesOnly: return SearchData.SearchFieldRestriction.e_titlesOnly;
                // COM clients can pass any integer as an enum, so unknown values throw here, and
                // SearchFor then returns false.
                default: throw new ArgumentOutOfRangeException("e_searchFieldRestriction", e_searchFieldRestriction, null);
            }
        }

        /// <summary>
        /// Same one-to-one mapping for the special-search mode; each of the three members has a
        /// matching case, and any other value throws.
        /// </summary>
        private SearchData.SpecialSearch ConvertEnum(SpecialSearch e_specialSearch)
        {
            switch(e_specialSearch)
            {
                case SpecialSearch.e_no_special: return SearchData.SpecialSearch.e_no_special;
                case SpecialSearch.e_solrovio: return SearchData.SpecialSearch.e_solrovio;
                case SpecialSearch.e_reduce_synonymlist: return SearchData.SpecialSearch.e_reduce_synonymlist;
                default: throw new ArgumentOutOfRangeException("e_specialSearch", e_specialSearch, null);
            }
        }

        /// <summary>
        /// Returns the hit count of the stored search, or 0 on failure, so an unknown ID and an
        /// empty result look the same to the caller.
        /// </summary>
        public int GetNumberOfHitsFromSearchResults(double d_searchID)
        {
            try
            {
                return m_accessor.GetNumberOfHitsFromSearchResults(d_searchID);
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        /// <summary>
        /// The fallback text "ERROR" can't be told apart from a query that really prints as that
        /// word.
        /// </summary>
        public string GetUsedQueryAsString(double d_searchID)
        {
            try
            {
                return m_accessor.GetUsedQueryAsString(d_searchID);
            }
            catch (Exception ex)
            {
            }
            return "ERROR";
        }

        /// <summary>
        /// Fetches the results between i_range_start and i_range_end of a stored search, optionally
        /// with score explanations, and serializes each one as a single string.
        /// </summary>
        public string[] GetSearchResults(double d_searchID, int i_range_start, int i_range_end, bool b_with_explain, bool b_explain_in_html)
        {
            try
            {
                List<LuceneResult> r_results = m_accessor.GetSearchResults(d_searchID, i_range_start, i_range_end,  b_with_explain, b_explain_in_html);
                string[] r_strings = new string[r_results.Count];
                int i_index = 0;
                foreach (LuceneResult r_result in r_results)
                {
                    // The output array keeps the order in which the accessor returned the results.
                    r_strings[i_index] = BuildStringFromLuceneResult(r_result);
                    ++i_index;
                }
                return r_strings;
            }
            catch (Exception ex)
            {
            }
            return new List<string>().ToArray();
        }

        /// <summary>
        /// Builds or updates an index at str_index_path from the files in str_source_dir, using the
        /// given settings file, language and analyzer.
        /// </summary>
        public bool IndexDirectory(string str_source_dir, string str_index_path, string str_path_to_index_settings, string str_language, string str_wanted_analyzer)
        {
            try
            {
                bool b_success = m_accessor.IndexDirectory(str_source_dir, str_index_path, str_path_to_index_settings, str_language, str_wanted_analyzer);
                // Waits for finalizers that are already queued before reporting success; unlike
                // UnInit, it doesn't force a collection first.
                GC.WaitForPendingFinalizers();
                return b_success;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// The topic IDs arrive as one string, and how it is parsed is up to the accessor.
        /// </summary>
        public bool DeleteDocumentsFromIndex_WithTopicsAsString(string str_topicIDs, string str_index_path)
        {
            try
            {
                return m_accessor.DeleteDocumentsFromIndex_WithTopicsAsString(str_topicIDs, str_index_path);
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// Lists the values known for one facet name, or returns an empty array on failure.
        /// </summary>
        public string[] GetFacetValues(string str_facetName)
        {
            try
            {
                string[] result = m_accessor.GetFacetValues(str_facetName).ToArray();
                return result;
            }
            catch (Exception ex)
            {
            }
            return new List<string>().ToArray();
        }

        /// <summary>
        /// Joins seven fields with the result separator: topic ID, topic type, score, content,
        /// matching terms, non-matching terms and explanation. For example, ID 42, type T, score
        /// 1,5, content abc, matching terms a and b, no non-matching terms and an empty explanation
        /// give 42#!%!#T#!%!#1.5#!%!#abc#!%!#a|b|#!%!#--#!%!#--. A client can split on the
        /// separator as long as no value contains it.
        /// </summary>
        private string BuildStringFromLuceneResult(LuceneResult result)
        {
            StringBuilder r = new StringBuilder();
            r.Append(result.TopicID.ToString());
            r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
            r.Append(result.TopicType);
            r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
            // Replacing the comma makes the score use a dot as its decimal mark even where the
            // current culture formats it with a comma, so 1,5 becomes 1.5.
            r.Append(result.Score.ToString().Replace(',', '.'));
            r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
            r.Append(result.Content);

            // A null list and an empty list are both written as the no-content marker.
            if(result.MatchingTerms != null && result.MatchingTerms.Count > 0)
            {
                r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
                foreach (string matchingTerm in result.MatchingTerms)
                {
                    r.Append(matchingTerm);
                    r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_MATCHING_TERM_SEPARATOR);
                }
            }
            else
            {
                r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
                r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_NO_CONTENT);
            }

            if(result.NotMatchingTerms != null && result.NotMatchingTerms.Count > 0)
            {
                r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
                foreach (string notMatchingTerm in result.NotMatchingTerms)
                {
                    r.Append(notMatchingTerm);
                    r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_MATCHING_TERM_SEPARATOR);
                }
            }
            else
            {
            	r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
            	r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_NO_CONTENT);
            }
            
            // A null or empty explanation also becomes the no-content marker, so the seventh field
            // is always present.
            if(string.IsNullOrEmpty(result.Explain))
            {
                r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
                r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_NO_CONTENT);
            }
            else
            {
                r.Append(mstr_DATA_FROM_LUCENE_SEARCHRESULT_SEPARATOR);
                r.Append(result.Explain);
            }

            return r.ToString();
        }
        #endregion

        #region******* IDisposable implementation *******
        /// <summary>
        /// Releases the accessor without the forced collection that UnInit performs; calling it a
        /// second time does nothing because the field is then null.
        /// </summary>
        public void Dispose()
        {
            if (null != m_accessor)
            { 
                m_accessor.Dispose();
                m_accessor = null;
            }
        }
        #endregion


        /// <summary>
        /// Like GetNumberOfHitsFromSearchResults, but counts only hits whose topic type matches the
        /// given integer value, and returns 0 on failure.
        /// </summary>
        public int GetNumberOfHitsFromSearchResultsForTopicType(double d_searchID, int i_cobrili_data_topic_type_enum_value)
        {
            try
            {
                return m_accessor.GetNumberOfHitsFromSearchResultsForTopicType(d_searchID, i_cobrili_data_topic_type_enum_value);
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        /// <summary>
        /// Reports in str_result how the named analyzer rewrites one term for the given language.
        /// </summary>
        public bool GetSearchTermChangedByAnalyzer(string str_term, string str_analyzer, string str_languageToSearchIn, out string str_result)
        {
            // Presets the out value so the caller receives an empty string if the call throws.
            str_result = string.Empty;
            try
            {
            	return m_accessor.GetSearchTermChangedByAnalyzer(str_term, str_analyzer, str_languageToSearchIn, out str_result);
            }
            catch (Exception ex)
            {
            }
            return false;
        }
    }

    /// <summary>
    /// The DispId values are the fixed dispatch numbers that late-bound clients call by, so each
    /// must stay attached to its method.
    /// </summary>
    [Guid("F4A06028-D599-4B18-8BFC-C5847B117FAA")]
    [ComVisible(true)]
    public interface ILucenceAccessor
    {
        [DispId(1)]
        void Init(string str_index_directory, string str_languageMetaKey, string str_file_with_query_configuration, int i_max_hits);

        [DispId(2)]
        string GetLastErrorMessage();

        [DispId(3)]        
        string[] GetSuggestions(
            string str_input,
            string str_languageToSearchIn,
            string str_otherLanguages,
            string str_extra_query_data_as_xml_string,
            string str_prefix, 
            string str_postfix,
            string str_wanted_analyzer,
            string str_operator_for_combining_terms,
            bool b_suggestionsShouldContainCompleteUserInput,
            int[] search_in_these_topicIDs_only);

        [DispId(4)]
        bool GetChangeInNumberOfSearchResultsForFacette(double d_searchID, string str_metaKey, string str_metaValue, bool b_add_this_facet, bool b_is_combined_facet, out int i_changes);

        [DispId(5)]
        bool SearchFor(
            string str_search_for,
            string str_extra_query_data_as_xml_string,
            double d_searchID, 
            string str_languageToSearchIn,
            string str_otherLanguages,
            string str_wanted_analyzer,
            bool b_matchSimilarWords,
            int e_search_in_topicTypes,
            int[] search_in_these_topicIDs_only,
            searchFieldRestriction e_searchFieldRestriction,
            SpecialSearch e_specialSearch);
        
        [DispId(6)]
        int GetNumberOfHitsFromSearchResults(double d_searchID);

        [DispId(7)]
        string GetUsedQueryAsString(double d_searchID);

        [DispId(8)]
        string[] GetSearchResults(double d_searchID, int i_range_start, int i_range_end, bool b_with_explain, bool b_explain_in_html);

        [DispId(9)]
        bool IndexDirectory(string str_source_dir, string str_index_path, string str_path_to_index_settings, string str_language, string str_wanted_analyzer);

        [DispId(10)]
        bool DeleteDocumentsFromIndex_WithTopicsAsString(string str_topicIDs, string str_index_path);

        [DispId(11)]        
        string[] GetFacetValues(string str_facetName);

        [DispId(12)]
        void UnInit();

        [DispId(13)]
        int GetNumberOfHitsFromSearchResultsForTopicType(double d_searchID, int i_cobrili_data_topic_type_enum_value);

        [DispId(14)]
        bool GetSearchTermChangedByAnalyzer(string str_term, string str_analyzer, string str_languageToSearchIn, out string str_result);
    }
    
    /// <summary>
    /// The explicit values are the integers that COM clients send, and ConvertEnum in the class
    /// maps each one to the accessor's enum.
    /// </summary>
    [Guid("28637488-C6B3-44b6-8621-3132DB160EB4")]
    [ComVisible(true)]
    public enum searchFieldRestriction
    {
        e_none = 0,
        e_titlesOnly = 1
    }

    /// <summary>
    /// Each member here needs a matching case in the ConvertEnum overload for SpecialSearch, or
    /// SearchFor will fail for that value.
    /// </summary>
    [Guid("38637488-C6B3-44b6-8621-3132DB160EB5")]
    [ComVisible(true)]
    public enum SpecialSearch
    {
        e_no_special = 0, //$COBRILI_EXPORT${ "TechnicalName" : "e_no_special" , "UIName" : "@id_Weight_default_search@" }$
        e_solrovio = 1, //$COBRILI_EXPORT${ "TechnicalName" : "e_solrovio" , "UIName" : "@id_Weight_solrovio@" }$
        e_reduce_synonymlist = 2, //$COBRILI_EXPORT${ "TechnicalName" : "e_reduce_synonymlist" , "UIName" : "@id_Weight_reduce_synonymlist@" }$
    }
}
