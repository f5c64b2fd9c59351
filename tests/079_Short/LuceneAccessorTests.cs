/*
 * Three topic XML files and an IndexSettings.xml that lists them are written. One LuceneAccessor
 * indexes them into a folder, and a second one opened on that index runs the searches. Each search
 * is stored under a numeric search id, and hit counts and results are read back by that id. Both
 * accessors get the same minimal query configuration file written by Config.
 */
using System;
using System.IO;
using System.Linq;
using Jaldevia;
using Xunit;

namespace torneTec.Tests.Part079
{
    /// <summary>
    /// Builds a full-text index from a few help topics and searches it through LuceneAccessor.
    /// </summary>
    public class LuceneAccessorTests
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lucene-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void SearchesAndSuggestsOverABuiltIndex()
        {
            var index = BuildIndex();
            using (var accessor = new LuceneAccessor(index, "language", Config(), 100))
            {
                // The second argument puts the accessor's last error message into the report if
                // the search fails.
                Assert.True(Search(accessor, "motor", 1.0, false), accessor.GetLastErrorMessage());
                // "motor" appears in topic 1 ("motor controller") and topic 2 ("Motor
                // calibration"), but not in topic 3, so there are 2 hits.
                Assert.Equal(2, accessor.GetNumberOfHitsFromSearchResults(1.0));
                var results = accessor.GetSearchResults(1.0, 0, 10, false, false);
                Assert.Equal(new[] { 1.0, 2.0 }, results.Select(r => r.TopicID).OrderBy(id => id).ToArray());
                // Every result must list "motor" among its matching terms, not just carry a
                // matching ID.
                Assert.All(results, r => Assert.Contains("motor", r.MatchingTerms));

                // Similar words: prefix and fuzzy variants of each term are searched too.
                Assert.True(Search(accessor, "calibrat", 2.0, true), accessor.GetLastErrorMessage());
                // "calibrat" is no whole word in any topic, but with similar words its variants
                // reach "calibration" in topics 2 and 3, giving 2 hits.
                Assert.Equal(2, accessor.GetNumberOfHitsFromSearchResults(2.0));

                // An uppercase word ending in "OR" is searched as it is, not cut to "MOT".
                Assert.True(Search(accessor, "MOTOR", 4.0, false), accessor.GetLastErrorMessage());
                // The uppercase query gives the same two hits as "motor" under id 1.0.
                Assert.Equal(2, accessor.GetNumberOfHitsFromSearchResults(4.0));

                // An empty query is kept as an empty search without hits.
                Assert.True(Search(accessor, "", 3.0, false));
                Assert.Equal(0, accessor.GetNumberOfHitsFromSearchResults(3.0));

                var suggestions = accessor.GetSuggestions("cal", "en-US", "", "", "", "*", "StandardAnalyzer", "AND", false, new int[0]);
                // The comparison is lowercased, so the casing of the returned suggestion does not
                // matter.
                Assert.Contains("calibration", suggestions.Select(s => s.ToLowerInvariant()));
            }
        }

        private static bool Search(LuceneAccessor accessor, string text, double searchId, bool similarWords)
        {
            // Every search uses en-US, StandardAnalyzer, all topic types, no topic filter and no
            // field restriction. Only the text, the search id and the similar-words flag vary, and
            // the accessor's success flag is returned.
            return accessor.SearchFor(text, "", searchId, "en-US", "", "StandardAnalyzer", similarWords,
                SearchData.CobriliData_SearchInTopicTypes_Value_ALL, new int[0],
                SearchData.SearchFieldRestriction.e_none, SearchData.SpecialSearch.e_no_special);
        }

        private string BuildIndex()
        {
            var source = Path.Combine(folder, "topics");
            Directory.CreateDirectory(source);
            var topics = new[]
            {
                (1, "Signal routing", "The signal generator drives the motor controller."),
                (2, "Motor calibration", "Motor calibration needs the signal analyzer."),
                (3, "Sensors", "Calibration of temperature sensors."),
            };
            var settings = "<IndexSettings><topics>";
            // Each topic becomes both a file and a settings entry. Its id fills topicID, which
            // search results return as TopicID, and externalTopicID (for example Topic_2).
            foreach (var (id, title, text) in topics)
            {
                File.WriteAllText(Path.Combine(source, $"topic{id}.xml"), $"<topic><title>{title}</title><body>{text}</body></topic>");
                settings += $"<IndexSettingsTopic><filename>TOPIC{id}.XML</filename><isSpecialIndexDocument>false</isSpecialIndexDocument>" +
                    $"<topicID>{id}</topicID><externalTopicID>Topic_{id}</externalTopicID><language>en-US</language><topicType>0</topicType>" +
                    $"<title>{title}</title><breadCrumbTitle>Help</breadCrumbTitle></IndexSettingsTopic>";
            }

            var settingsFile = Path.Combine(folder, "IndexSettings.xml");
            File.WriteAllText(settingsFile, settings + "</topics></IndexSettings>");
            var index = Path.Combine(folder, "index");
            var indexer = new LuceneAccessor(index, "language", Config(), 100);
            // IndexDirectory reads the source files named in the settings file and writes the
            // index folder. On failure, the assertion shows the error message.
            Assert.True(indexer.IndexDirectory(source, index, settingsFile, "en-US", "StandardAnalyzer"), indexer.GetLastErrorMessage());
            return index;
        }

        private string Config()
        {
            var file = Path.Combine(folder, "QueryConfiguration.xml");
            File.WriteAllText(file, "<QueryConfiguration />");
            return file;
        }
    }
}
