using System.Collections.Generic;
using FlexLucene.Index;
using FlexLucene.Search;

namespace Jaldevia
{
    partial class Searcher
    {
        /// <summary>
        /// Adds the texts of the terms that the query stands for in this index to the list, each
        /// once; wildcard, prefix and fuzzy parts count with the index terms they match.
        /// </summary>
        private static void GetTermsFromQuery(Query query, IndexSearcher indexSearcher, List<string> list_terms)
        {
            foreach (Term term in ExtractIndexTerms(query, indexSearcher))
            {
                if (false == list_terms.Contains(term.Text()))
                {
                    list_terms.Add(term.Text());
                }
            }
        }

        /// <summary>
        /// Sorts the query's terms into those the document holds and those it does not.
        /// </summary>
        private static void GetMatchingTermsFromQuery(Query query, IndexSearcher indexSearcher, int i_docId,
                                                      List<string> list_matching_terms, List<string> list_not_matching_terms)
        {
            foreach (Term term in ExtractIndexTerms(query, indexSearcher))
            {
                bool b_matches = indexSearcher.Explain(new TermQuery(term), i_docId).IsMatch();
                List<string> list_target = b_matches ? list_matching_terms : list_not_matching_terms;
                if (false == list_target.Contains(term.Text()))
                {
                    list_target.Add(term.Text());
                }
            }
        }

        private static IEnumerable<Term> ExtractIndexTerms(Query query, IndexSearcher indexSearcher)
        {
            var terms = new HashSet<Term>(new TermComparer());
            if (query != null)
            {
                indexSearcher.Rewrite(query).ExtractTerms(terms);
            }

            return terms;
        }

        private sealed class TermComparer : IEqualityComparer<Term>
        {
            public bool Equals(Term x, Term y) => x.Field() == y.Field() && x.Text() == y.Text();

            public int GetHashCode(Term term) => (term.Field() + "\u0000" + term.Text()).GetHashCode();
        }
    }
}
