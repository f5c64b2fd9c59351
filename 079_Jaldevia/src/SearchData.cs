/*
 * Holds the state of one search: the FlexLucene searcher, query and hits, the query builder and
 * search options, plus hit counts per topic type. The enums in the second part give the search
 * modes and the field restrictions, which
 * QueryConfiguration.ChangeSettingsDueToSearchFieldRestrictions applies.
 */
using FlexLucene.Search;
using System.Collections.Generic;

namespace Jaldevia
{
  public partial class SearchData
  {
    public FlexLucene.Search.IndexSearcher Searcher { get; set; }
    public FlexLucene.Search.ScoreDoc[] Hits { get; set; }
    public int TotalHits { get; set; }
    public int MaxHits { get; set; }
    public FlexLucene.Search.Query Query { get; set; }
    public string IndexPath { get; set; }
    public QueryBuilder MyQueryBuilder { get; set; }
    public SearchTypes SearchType { get; set; }
    public string WantedAnalyzer { get; set; }
    public bool MatchSimilarWords { get; set; }

    /// <summary>
    /// Integer codes for which topic types a search covers; they also serve as the keys of
    /// TotalHitsByTopicType.
    /// </summary>
    public static readonly int CobriliData_SearchInTopicTypes_Value_ALL = 0;
    public static readonly int CobriliData_SearchInTopicTypes_Value_VIDEO_ONLY = 1;
    public static readonly int CobriliData_SearchInTopicTypes_Value_STANDARD_ONLY = 2;
    public static readonly int CobriliData_SearchInTopicTypes_Value_IN_ALL_TOPICS_NO_VIDEO_SEARCH_PRESENT = 3;

    public static readonly string CobriliData_TopicTypeEnum_Value_STANDARD_as_string = "e_standard";
    public static readonly string CobriliData_TopicTypeEnum_Value_VIDEO_as_string = "e_video";

    /// <summary>
    /// Keyed by the four SearchInTopicTypes constants above, each starting at 0, so reading any of
    /// those keys works before any count is stored.
    /// </summary>
    public Dictionary<int, int> TotalHitsByTopicType{ get; set; } = new Dictionary<int, int>()
    {
      { CobriliData_SearchInTopicTypes_Value_ALL, 0 },
      { CobriliData_SearchInTopicTypes_Value_VIDEO_ONLY, 0 },
      { CobriliData_SearchInTopicTypes_Value_STANDARD_ONLY, 0 },
      { CobriliData_SearchInTopicTypes_Value_IN_ALL_TOPICS_NO_VIDEO_SEARCH_PRESENT, 0 }
    };
  }

  public partial class SearchData
  {
    public enum SpecialSearch
    {
      e_no_special = 0,
      e_solrovio,
      e_reduce_synonymlist
    }
    public enum SearchFieldRestriction
    {
      e_none = 0,
      e_titlesOnly
    }

    public enum SearchTypes
    {
      NormalSearch = 0,
      EmptySearch = 1
    }
  }
}
