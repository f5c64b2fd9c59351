/*
 * A plain data holder for one search hit: score, topic ID and type, content, explain text, and
 * matching and unmatched terms.
 */
using System.Collections.Generic;

namespace Jaldevia
{
    public class LuceneResult
    {
        public List<string> MatchingTerms { get; set; }
        public List<string> NotMatchingTerms { get; set; }
        public double Score { get; set; }
        public double TopicID { get; set; }
        public string Content { get; set; }
        public string Explain { get; set; }
        public string TopicType { get; set; }       
    }
}
