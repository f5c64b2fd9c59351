/*
 * A public entry point that forwards query, suggestion and facet calls to a lazily created
 * Searcher, and that also builds and prunes the on-disk index. The search-side methods pass their
 * arguments unchanged to the one Searcher an instance creates on first use. A lock shared by all
 * instances guards that creation. IndexDirectory opens an IndexWriter with an analyzer chosen by
 * LanguageData and runs each file of a folder through Indexer. The delete methods open their own
 * writer to remove documents by topicID term. Errors come back as false returns plus text in
 * mstr_lastErrorMessage, and Dispose releases the Searcher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using FlexLucene.Analysis;

namespace Jaldevia
{
    public class LuceneAccessor : IDisposable
    {
        /// <summary>
        /// The lock is static, so creating searchers is serialized across every accessor in the
        /// process, not just within one instance.
        /// </summary>
        private static readonly object _lockInitSearcher = new object();
        /// <summary>
        /// Stays null until the first call that needs it. Dispose resets it, so a later call builds
        /// a fresh Searcher.
        /// </summary>
        private Searcher mySearcher;
        private string mstr_lastErrorMessage = "";

        private readonly string mstr_directory_with_stoplists = "";
        private readonly string mstr_index_directory = "";
        private readonly string mstr_languageMetaKey = "";
        private readonly string mstr_file_with_query_configuration = "";
        /// <summary>
        /// The value 100 applies only until the constructor overwrites it with the caller's
        /// maximum.
        /// </summary>
        private readonly int mi_i_max_hits = 100;

        public LuceneAccessor(string str_index_directory, string str_languageMetaKey, string str_file_with_query_configuration, int i_max_hits)
        {
            mstr_index_directory = str_index_directory;
            mstr_languageMetaKey = str_languageMetaKey;
            mstr_file_with_query_configuration = str_file_with_query_configuration;
            mi_i_max_hits = i_max_hits;
        }

        /// <summary>
        /// The first check avoids locking once the Searcher exists. The second check, inside the
        /// lock, stops two threads that both saw null from each creating one.
        /// </summary>
        private Searcher GetMySearcher()
        {
            if (mySearcher != null)
            {
                return mySearcher;
            }

            lock (_lockInitSearcher)
            {
                // thread-safe initialize (lazy)
                if (mySearcher == null)
                {
                    mySearcher = new Searcher(mstr_directory_with_stoplists, mstr_index_directory, mstr_file_with_query_configuration, mstr_languageMetaKey, mi_i_max_hits);
                }
            }


            return mySearcher;
        }

        /// <summary>
        /// This checks the field directly rather than calling GetMySearcher, so asking for errors
        /// never creates a Searcher. The Searcher's message is appended after a CRLF to the
        /// accessor's own text, which is kept in the field.
        /// </summary>
        public string GetLastErrorMessage()
        {
            if (mySearcher != null && !string.IsNullOrEmpty(mySearcher.LastErrorMessage))
            {
                mstr_lastErrorMessage += "\r\n" + GetMySearcher().LastErrorMessage;
            }
            return mstr_lastErrorMessage;
        }

        public List<string> GetSuggestions(string str_input, string str_languageToSearchIn, string str_otherLanguages, string str_extra_query_data_as_xml_string,
                                           string str_prefix, string str_postfix, string str_wanted_analyzer, string str_operator_for_combining_terms,
                                           bool b_suggestionsShouldContainCompleteUserInput, int[] search_in_these_topicIDs_only)
        {
            return GetMySearcher().GetSuggestions(str_input, str_languageToSearchIn, str_otherLanguages, str_extra_query_data_as_xml_string,
                                                  str_prefix, str_postfix, str_wanted_analyzer, str_operator_for_combining_terms,
                                                  b_suggestionsShouldContainCompleteUserInput, search_in_these_topicIDs_only);
        }

        /// <summary>
        /// The public name spells it "Facette" while the Searcher method is spelled "Facet"; the
        /// arguments and out value pass through unchanged.
        /// </summary>
        public bool GetChangeInNumberOfSearchResultsForFacette(double d_searchID, string str_metaKey, string str_metaValue, bool b_add_this_facet, bool b_is_combined_facet, out int i_changes)
        {
            return GetMySearcher().GetChangeInNumberOfSearchResultsForFacet(d_searchID, str_metaKey, str_metaValue, b_add_this_facet, b_is_combined_facet, out i_changes);
        }

        public bool SearchFor(string str_search_for, string str_extra_query_data_as_xml_string, double d_searchID, string str_languageToSearchIn, string str_otherLanguages,
                              string str_wanted_analyzer, bool b_matchSimilarWords, int e_search_in_topicTypes, int[] search_in_these_topicIDs_only,
                              SearchData.SearchFieldRestriction e_searchFieldRestriction,
                              SearchData.SpecialSearch e_specialSearch)
        {
            return GetMySearcher().SearchFor(str_search_for, str_extra_query_data_as_xml_string, d_searchID, str_languageToSearchIn, str_otherLanguages,
                                             str_wanted_analyzer, b_matchSimilarWords, e_search_in_topicTypes, search_in_these_topicIDs_only, e_searchFieldRestriction,
                                             e_specialSearch);
        }

        public int GetNumberOfHitsFromSearchResults(double d_searchID)
        {
            return GetMySearcher().GetNumberOfHitsFromSearchResults(d_searchID);
        }

        public int GetNumberOfHitsFromSearchResultsForTopicType(double d_searchID, int i_cobrili_data_topic_type_enum_value)
        {
            return GetMySearcher().GetNumberOfHitsFromSearchResultsForTopicType(d_searchID, i_cobrili_data_topic_type_enum_value);
        }

        public string GetUsedQueryAsString(double d_searchID)
        {
            return GetMySearcher().GetUsedQueryAsString(d_searchID);
        }

        public List<string> GetHighlightTermsForSearch(double d_searchID)
        {
            return GetMySearcher().GetHighlightTermsForSearch(d_searchID);
        }

        /// <summary>
        /// The range bounds and explain options are forwarded as given; their interpretation is up
        /// to Searcher.
        /// </summary>
        public List<LuceneResult> GetSearchResults(double d_searchID, int i_range_start, int i_range_end, bool b_with_explain, bool b_explain_in_html)
        {
            return GetMySearcher().GetSearchResults(d_searchID, i_range_start, i_range_end, b_with_explain, b_explain_in_html);
        }

        /// <summary>
        /// Returns false on the first failing file, a missing settings file or any exception. On
        /// success, mstr_lastErrorMessage holds the progress log rather than an error.
        /// </summary>
        public bool IndexDirectory(string str_source_dir, string str_index_path, string str_path_to_index_settings, string str_language, string str_wanted_analyzer)
        {
            bool b_ret = true;

            FlexLucene.Index.IndexWriter writer = null;
            FlexLucene.Store.FSDirectory indexDir = null;
            // This builder collects a progress log that ends up in mstr_lastErrorMessage on every
            // path.
            StringBuilder sb = new StringBuilder(600000);

            try
            {
                sb.Append("Start IndexDirectory: ").Append(str_source_dir);

                // One analyzer, chosen from the given language and analyzer name, tokenizes every
                // document this writer adds.
                LanguageData languageData = new LanguageData(mstr_directory_with_stoplists);
                var analyzer = languageData.SelectAnalyzer(str_language, str_wanted_analyzer);

                FlexLucene.Index.IndexWriterConfig conf = new FlexLucene.Index.IndexWriterConfig(analyzer); //knowledge of the strings tokenization scheme
                // FlexLucene takes a Java NIO path, so the .NET string is converted with
                // java.nio.file.Paths.
                indexDir = FlexLucene.Store.FSDirectory.Open(java.nio.file.Paths.get(str_index_path));
                writer = new FlexLucene.Index.IndexWriter(indexDir, conf);

                Indexer index_test = new Indexer();

                System.Xml.XmlDocument xmlDocumentWithSettings = null;
                // An empty settings path is allowed here. But it leaves the document null, and
                // Indexer then fails on the first file with "No index settings available!".
                if (!string.IsNullOrEmpty(str_path_to_index_settings))
                {
                    if (System.IO.File.Exists(str_path_to_index_settings))
                    {
                        xmlDocumentWithSettings = new System.Xml.XmlDocument();
                        xmlDocumentWithSettings.Load(str_path_to_index_settings);
                    }
                    else
                    {
                        // Writer and directory are both closed before the early return, because
                        // the catch block below does not run on this path.
                        sb.Append("File with index settings does not exist: ").Append(str_path_to_index_settings);
                        mstr_lastErrorMessage = sb.ToString();
                        writer.Close();
                        indexDir.Close();
                        return false;
                    }
                }

                // Every top-level file is passed to Indexer. Those without a settings entry return
                // true and are simply not added.
                string[] all_xml_and_data_files_in_source_dir = System.IO.Directory.GetFiles(str_source_dir);// only *.xml filter would be enough, but there may be other files too.
                sb.Append("\r\nRead all files in directory: ").Append(all_xml_and_data_files_in_source_dir.Count().ToString()).Append(" files");

                foreach (string file_name in all_xml_and_data_files_in_source_dir)
                {
                    sb.Append("Start IndexDocument '").Append(file_name).Append("'");
                   
                    // The first failing file ends the loop. Documents added before it stay in the
                    // writer and are committed by the Close below.
                    if (false == index_test.IndexDocument(ref writer, file_name, xmlDocumentWithSettings))
                    {
                        sb.Append("IndexDocument '").Append(file_name).Append("' failed: ").Append(index_test.GetLastErrorMessage());
                        b_ret = false;
                        break;
                    }
                }

                // Closing the writer commits the added documents, and only then does the directory
                // close.
                writer.Close();

                indexDir.Close();

                // Any message already in the field is carried into the log before the log replaces
                // it.
                sb.Append(mstr_lastErrorMessage).Append("\r\nClose on writer done.");
                sb.Append("\r\nFinished, b_ret = ").Append(b_ret.ToString());
                mstr_lastErrorMessage = sb.ToString();
            }
            catch (System.Exception ex)
            {
                b_ret = false;
                // The partial log is appended so the text shows which file was being processed
                // when the exception occurred.
                mstr_lastErrorMessage = "Exception: " + ex.Message + " --- StackTrace:\r\n" + ex.StackTrace + "\r\n" + sb;
                if (writer != null)
                {
                    writer.Close();
                }

                if (indexDir != null)
                {
                    indexDir.Close();
                }
            }

            return b_ret;
        }

        /// <summary>
        /// Example: "101;202;;303" yields 101, 202 and 303, because empty pieces are skipped. An
        /// unparsable piece stops parsing, and then nothing is deleted.
        /// </summary>
        public bool DeleteDocumentsFromIndex_WithTopicsAsString(string str_topicIDs, string str_index_path)
        {
            bool b_ret = true;

            try
            {
                // conversion from string to list
                List<double> list_topicIDs = new List<double>(str_topicIDs.Length / 4);  // 3 digits + 1 separator
                var separators = new char[] { ';' };
                string[] topicIDs = str_topicIDs.Split(separators);
                foreach (string str_line in topicIDs)
                {
                    if (!string.IsNullOrEmpty(str_line))
                    {
                        double d_topicID = 0.0;
                        // TryParse uses the current culture, so the decimal separator it accepts
                        // depends on the machine's settings.
                        if (double.TryParse(str_line, out d_topicID))
                        {
                            list_topicIDs.Add(d_topicID);
                        }
                        else
                        {
                            mstr_lastErrorMessage = "Found invalid topicID: " + str_line;
                            b_ret = false;
                            break;
                        }
                    }
                }

                // An empty ID list returns true without opening a writer.
                if (b_ret && list_topicIDs.Count > 0)
                {
                    b_ret = DeleteDocumentsFromIndex(list_topicIDs, str_index_path);
                }
            }
            catch (System.Exception ex)
            {
                mstr_lastErrorMessage = "Exception: " + ex.Message + " --- StackTrace:\r\n" + ex.StackTrace;
                b_ret = false;
            }

            return b_ret;
        }

        /// <summary>
        /// Opens a separate writer on the index path. Any writer already open on the same directory
        /// elsewhere would hold the index lock.
        /// </summary>
        public bool DeleteDocumentsFromIndex(List<double> list_topicIDs, string str_index_path)
        {
            // Deletion matches by term and never analyzes text, so the analyzer choice has no
            // effect on the result.
            FlexLucene.Index.IndexWriterConfig conf = new FlexLucene.Index.IndexWriterConfig(new FlexLucene.Analysis.Standard.StandardAnalyzer());
            using (FlexLucene.Store.FSDirectory indexDir = FlexLucene.Store.FSDirectory.Open(java.nio.file.Paths.get(str_index_path)))
            {
                FlexLucene.Index.IndexWriter writer = new FlexLucene.Index.IndexWriter(indexDir, conf);

                try
                {
                    bool b_ret = true;

                    foreach (double d_id in list_topicIDs)
                    {
                        // "F0" formats without decimals, so 101.0 becomes "101" and 101.6 rounds
                        // to "102". The term deletes a document only if it equals the topicID text
                        // written at indexing.
                        writer.DeleteDocuments(new FlexLucene.Search.TermQuery(new FlexLucene.Index.Term(Indexer.INDEX_FIELD_TOPIC_ID, d_id.ToString("F0"))));
                    }

                    // Commit makes the deletions durable. ForceMerge(1) then rewrites the index
                    // into one segment, which physically drops the deleted documents.
                    writer.Commit();

                    // optimize index to make id really gone:	
                    writer.ForceMerge(1);

                    writer.Close();

                    indexDir.Close();

                    return b_ret;
                }
                catch (System.Exception ex)
                {
                    mstr_lastErrorMessage = "Exception: " + ex.Message + " --- StackTrace:\r\n" + ex.StackTrace;
                    // Writer and directory are closed on failure too, so the index lock is not
                    // left held.
                    writer.Close();

                    indexDir.Close();

                    return false;
                }
            }
        }

        public List<string> GetFacetValues(string str_facetName)
        {
            return GetMySearcher().GetFacetValues(str_facetName);
        }

        /// <summary>
        /// Only the Searcher is released. Index writers are opened and closed within each indexing
        /// or delete call.
        /// </summary>
        public void Dispose()
        {
            if (mySearcher != null)
            {
                mySearcher.Dispose();
                mySearcher = null;
            }
        }

        /// <summary>
        /// An exception here does not escape. It yields false with an empty strResult and its
        /// message in the error field.
        /// </summary>
        public bool GetSearchTermChangedByAnalyzer(string strTerm, string strAnalyzer, string str_searchLanguage, out string strResult)
        {
            try
            {
                return GetMySearcher().GetSearchTermChangedByAnalyzer(strTerm, strAnalyzer, str_searchLanguage, out strResult);
            }
            catch (Exception ex)
            {
                strResult = "";
                mstr_lastErrorMessage = ex.Message;
            }

            return false;
        }

    }
}
