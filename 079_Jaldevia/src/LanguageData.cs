/*
 * Chooses a Lucene analyzer from a language code and an analyzer name, optionally feeding it stop
 * words and stemming exclusions read from text files in one folder. The constructor scans that
 * folder once, maps each stopwords_ or stemming_excludes_ file to a lower-cased language key, and
 * then loads every mapped file's lines into case-insensitive CharArraySets. SelectAnalyzer later
 * consults only that in-memory map through the Has and Get helpers, so no file is read per call.
 * LanguageSpecificDataForAnalyzer holds the paths and loaded sets for one language.
 */
using FlexLucene.Analysis;
using FlexLucene.Analysis.Util;
using System;
using System.Collections.Generic;
using System.IO;

namespace Jaldevia
{
    internal class LanguageData
    {
        private string mstr_lastErrorMessage = "";

        /// <summary>
        /// These prefixes are matched case-insensitively. Whatever follows them in the file name,
        /// minus the extension and lower-cased, becomes the language key.
        /// </summary>
        private const string mstr_stopwords_prefix = "stopwords_";
        private const string mstr_stemming_excludes_prefix = "stemming_excludes_";

        private string mstr_folder_with_language_data_files = "";

        /// <summary>
        /// Keys are lower-cased language codes such as "de-de". An entry may have only a stop word
        /// file, only an exclusion file, or both.
        /// </summary>
        private Dictionary<string, LanguageSpecificDataForAnalyzer> mmap_language_data = new Dictionary<string, LanguageSpecificDataForAnalyzer>();

        public LanguageData(string str_folder_with_language_data_files)
        {
            // A null or empty folder reads nothing and leaves the map empty, so every
            // language-based choice uses the analyzer's built-in defaults.
            if (!string.IsNullOrEmpty(str_folder_with_language_data_files))
            {
                mstr_folder_with_language_data_files = str_folder_with_language_data_files;
                // The paths for all languages must be collected before any file is loaded, because
                // one language's two files may be found at different points of the scan.
                ReadFilesInDirectory();
                foreach (var value in mmap_language_data)
                {
                    value.Value.ReadDataFromFiles();
                }
            }
        }

        public string GetLastErrorMessage()
        {
            return mstr_lastErrorMessage;
        }

        /// <summary>
        /// Returns a new analyzer on every call, which the caller owns and configures its writer or
        /// query parser with.
        /// </summary>
        public Analyzer SelectAnalyzer(string str_language, string str_wanted_analyzer)
        {
            if (str_wanted_analyzer == Indexer.STANDARD_ANALYZER)
            {
                return new FlexLucene.Analysis.Standard.StandardAnalyzer();
            }
            else if (str_wanted_analyzer == Indexer.SIMPLE_ANALYZER)
            {
                return new FlexLucene.Analysis.Core.SimpleAnalyzer();
            }
            else if (str_wanted_analyzer == Indexer.WHITESPACE_ANALYZER)
            {
                return new FlexLucene.Analysis.Core.WhitespaceAnalyzer();
            }
            else if (str_wanted_analyzer == Indexer.LANGUAGE_BASED_ANALYZER)
            {
                // Each flag is true only if its file was found and loaded for exactly this
                // language string.
                bool b_own_stop_word_file_used = HasOwnStopWords(str_language);
                bool b_own_stem_excludes_file_used = HasOwnStemExcludes(str_language);

                // The comparison is exact and case-sensitive, like the dictionary lookups above.
                // So "de-DE" matches neither this branch nor the lower-cased file keys, and it
                // ends in the final StandardAnalyzer default.
                if (str_language == "de-de")
                {
                    // Stemming exclusions are used only together with own stop words. With an
                    // exclusion file alone, the analyzer's default stop words apply and the
                    // exclusions are ignored.
                    if (b_own_stop_word_file_used && b_own_stem_excludes_file_used)
                    {
                        return new FlexLucene.Analysis.De.GermanAnalyzer(GetOwnStopWords(str_language), GetOwnStemExcludes(str_language));
                    }
                    else if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.De.GermanAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.De.GermanAnalyzer();
                    }
                }
                else if (str_language == "en-us")
                {
                    if (b_own_stop_word_file_used && b_own_stem_excludes_file_used)
                    {
                        return new FlexLucene.Analysis.En.EnglishAnalyzer(GetOwnStopWords(str_language), GetOwnStemExcludes(str_language));
                    }
                    else if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.En.EnglishAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.En.EnglishAnalyzer();
                    }
                }
                else if (str_language == "fr-fr")
                {
                    if (b_own_stop_word_file_used && b_own_stem_excludes_file_used)
                    {
                        return new FlexLucene.Analysis.Fr.FrenchAnalyzer(GetOwnStopWords(str_language), GetOwnStemExcludes(str_language));
                    }
                    else if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.Fr.FrenchAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.Fr.FrenchAnalyzer();
                    }
                }
                else if (str_language == "es-es")
                {
                    if (b_own_stop_word_file_used && b_own_stem_excludes_file_used)
                    {
                        return new FlexLucene.Analysis.Es.SpanishAnalyzer(GetOwnStopWords(str_language), GetOwnStemExcludes(str_language));
                    }
                    else if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.Es.SpanishAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.Es.SpanishAnalyzer();
                    }
                }
                else if (str_language == "it-it")
                {
                    if (b_own_stop_word_file_used && b_own_stem_excludes_file_used)
                    {
                        return new FlexLucene.Analysis.It.ItalianAnalyzer(GetOwnStopWords(str_language), GetOwnStemExcludes(str_language));
                    }
                    else if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.It.ItalianAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.It.ItalianAnalyzer();
                    }
                }
                else if (str_language == "ja-jp")
                {
                    // This empty reader serves as the user dictionary, and it is only used on the
                    // own-stop-words path. Japanese never uses stemming exclusions.
                    java.io.Reader userDictStream = new java.io.StringReader("");

                    if (b_own_stop_word_file_used)
                    {
                        // Only the stop words are custom here; the tokenizer mode and stop tags
                        // are the library defaults.
                        return new FlexLucene.Analysis.Ja.JapaneseAnalyzer(FlexLucene.Analysis.Ja.Dict.UserDictionary.Open(userDictStream), FlexLucene.Analysis.Ja.JapaneseTokenizer.DEFAULT_MODE, GetOwnStopWords(str_language), FlexLucene.Analysis.Ja.JapaneseAnalyzer.GetDefaultStopTags());
                    }
                    else
                    {
                        return new FlexLucene.Analysis.Ja.JapaneseAnalyzer();
                    }
                }
                else if (str_language == "zh-cn")
                {
                    // Chinese and Korean share CJKAnalyzer, which takes no stemming exclusions.
                    if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.Cjk.CJKAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.Cjk.CJKAnalyzer();
                    }
                }
                else if (str_language == "ko-kr")
                {
                    if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.Cjk.CJKAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.Cjk.CJKAnalyzer();
                    }
                }
                else if (str_language == "ru-ru")
                {
                    if (b_own_stop_word_file_used && b_own_stem_excludes_file_used)
                    {
                        return new FlexLucene.Analysis.Ru.RussianAnalyzer(GetOwnStopWords(str_language), GetOwnStemExcludes(str_language));
                    }
                    else if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.Ru.RussianAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.Ru.RussianAnalyzer();
                    }
                }
                else
                {
                    // A language without its own branch still gets its own stop words if a file
                    // was loaded for it.
                    if (b_own_stop_word_file_used)
                    {
                        return new FlexLucene.Analysis.Standard.StandardAnalyzer(GetOwnStopWords(str_language));
                    }
                    else
                    {
                        return new FlexLucene.Analysis.Standard.StandardAnalyzer();
                    }
                }
            }
            else
            {
                // Any analyzer name not listed above falls back to StandardAnalyzer, whatever the
                // language.
                return new FlexLucene.Analysis.Standard.StandardAnalyzer();
            }
        }

        /// <summary>
        /// The file must have been found and actually loaded. A path for a file that vanished
        /// before loading leaves the set null, so this returns false.
        /// </summary>
        private bool HasOwnStemExcludes(string str_language)
        {
            if (mmap_language_data.TryGetValue(str_language, out LanguageSpecificDataForAnalyzer theData))
            {
                if (theData != null && theData.StemmingExcludes != null)
                {
                    return true;
                }
            }

            return false;
        }

        private bool HasOwnStopWords(string str_language)
        {
            if (mmap_language_data.TryGetValue(str_language, out LanguageSpecificDataForAnalyzer theData))
            {
                if (theData != null && theData.StopWords != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException for an unknown language. SelectAnalyzer calls
        /// this only after HasOwnStopWords has returned true.
        /// </summary>
        private FlexLucene.Analysis.Util.CharArraySet GetOwnStopWords(string str_language)
        {
            return mmap_language_data[str_language].StopWords;
        }

        private FlexLucene.Analysis.Util.CharArraySet GetOwnStemExcludes(string str_language)
        {
            return mmap_language_data[str_language].StemmingExcludes;
        }

        /// <summary>
        /// Only the top level of the folder is scanned. For example, "Stopwords_EN-US.txt" becomes
        /// key "en-us". If two files map to one key and kind, such as "stopwords_fr.txt" and
        /// "stopwords_fr.lst", the one enumerated last sets the path.
        /// </summary>
        private void ReadFilesInDirectory()
        {
            var files = System.IO.Directory.GetFiles(mstr_folder_with_language_data_files);

            foreach (var value in files)
            {
                // The two prefix checks are independent, so a file is recorded under whichever
                // prefix it starts with.
                if (Path.GetFileName(value).StartsWith(mstr_stopwords_prefix, StringComparison.InvariantCultureIgnoreCase))
                {
                    var idx = Path.GetFileNameWithoutExtension(value).ToLower().Substring(mstr_stopwords_prefix.Length);
                    LanguageSpecificDataForAnalyzer languageData;
                    if (!mmap_language_data.TryGetValue(idx, out languageData))
                    {
                        mmap_language_data.Add(idx, new LanguageSpecificDataForAnalyzer { StopWordsFile = value });
                    }
                    else
                    {
                        languageData.StopWordsFile = value;
                    }
                }

                if (Path.GetFileName(value).StartsWith(mstr_stemming_excludes_prefix, StringComparison.InvariantCultureIgnoreCase))
                {
                    var idx = Path.GetFileNameWithoutExtension(value).ToLower().Substring(mstr_stemming_excludes_prefix.Length);
                    LanguageSpecificDataForAnalyzer languageData;
                    if (!mmap_language_data.TryGetValue(idx, out languageData))
                    {
                        mmap_language_data.Add(idx, new LanguageSpecificDataForAnalyzer { StemmingExcludesFile = value });
                    }
                    else
                    {
                        languageData.StemmingExcludesFile = value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds both file paths and, after ReadDataFromFiles, their loaded sets. A set stays null when
    /// its file was absent.
    /// </summary>
    internal class LanguageSpecificDataForAnalyzer
    {
        public void ReadDataFromFiles()
        {
            // A missing or unset path leaves StopWords null, so HasOwnStopWords returns false for
            // this language.
            if (!string.IsNullOrEmpty(StopWordsFile) && File.Exists(StopWordsFile))
            {
                var lines = File.ReadAllLines(StopWordsFile);

                // The set is case-insensitive and sized to the line count. Each line is added as
                // is, so a stop word file needs one word per line.
                StopWords = new FlexLucene.Analysis.Util.CharArraySet(lines.Length, true);
                foreach (var line in lines)
                {
                    StopWords.Add(line);
                }
            }

            if (!string.IsNullOrEmpty(StemmingExcludesFile) && File.Exists(StemmingExcludesFile))
            {
                // Loaded the same way as the stop words, into a separate case-insensitive set.
                var lines = File.ReadAllLines(StemmingExcludesFile);

                StemmingExcludes = new FlexLucene.Analysis.Util.CharArraySet(lines.Length, true);
                foreach (var line in lines)
                {
                    StemmingExcludes.Add(line);
                }
            }
        }

        /// <summary>
        /// Filled by ReadDataFromFiles and read by LanguageData's Get helpers.
        /// </summary>
        public FlexLucene.Analysis.Util.CharArraySet StopWords { get; set; }
        public FlexLucene.Analysis.Util.CharArraySet StemmingExcludes { get; set; }
        /// <summary>
        /// Set by LanguageData.ReadFilesInDirectory before ReadDataFromFiles runs.
        /// </summary>
        public string StopWordsFile { get; set; }
        public string StemmingExcludesFile { get; set; }
    }
}
