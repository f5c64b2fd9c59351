using System;
using System.IO;
using torneTec.PlatformManagement.FwUpdateManager;
using torneTec.InterfaceDefinitions.PlatformManagement;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    static class CommonUtils
    {
        /// <summary>
        /// Load the firmware manager from the file FwUpdateManager.dll
        /// </summary>
        /// <returns>returns the loaded object</returns>
        /// <exception cref="FwUpdateManagerDllLoadException"></exception>
        public static IFwUpdateManager FwUpdateManagerDllLoad()
        {
            IFwUpdateManager ret = null;
            try
            {
                //load file dynamically
                string filename = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),"FwUpdateManager.dll");

                // This strips a "file:\" prefix so that the load gets a plain path.
                if (filename.StartsWith(@"file:\"))
                {
                    filename = filename.Split(new string[] { @"file:\" }, StringSplitOptions.None)[1];
                }

                // The first exported type implementing IFwUpdateManager is instantiated. If there
                // is no such type, null is returned rather than an exception.
                Assembly dll = Assembly.UnsafeLoadFrom(filename);
                //search for object which implements interface IFwUpdateManager 
                foreach ( Type t in dll.GetTypes() )
                {
                    string interfaceName = typeof( IFwUpdateManager ).ToString(); 
                    if ( null != t.GetInterface(interfaceName) )
                    {
                        //create object
                        ret = Activator.CreateInstance( t ) as IFwUpdateManager;
                        break;
                    }
                }
            }
            catch
            {
                ret = null;
                // Every load failure, including a missing file or a failed constructor, surfaces
                // as FwUpdateManagerDllLoadException with the cause discarded.
                throw new FwUpdateManagerDllLoadException();
            }
            return ret;
        }
        /// <summary>
        /// Extraction of the version numbers (MAJOR.MINOR.PATCH & PRE LEVEL(a[0]-z[25], p, number))
        /// from a string and assignment to a List<int>. The elements of the list contain the individual parts
        /// of the version number.
        /// </summary>
        /// <param name="VStr">string which includes a version number</param>
        /// <param name="VersionList">List<int> with extracted version parts</param>
        /// <returns>true; if the string has a matching version pattern</returns>
        internal static bool VersionExtract( string VStr, out List<int> VersionList )
        {
            VersionList = new List<int>();
            bool ret ;
            int MAJOR; 
            int MINOR;
            int PATCH;
            int PRE_LEVEL;
            int PRE_LEVEL_BUILD;
            int PATCH_LEVEL;
            try
            {
                //create regex object and set a regex for searching a version number
                Regex regex = new Regex(@"^[\s]*(?<d1>[0-9]+)\.(?<d2>[0-9]+)(\.(?<d3>[0-9]+))?((?<pre1>[abc])(?<pre2>[0-9]+))?([p](?<patch>[0-9]+))?[\s]*$");
                //apply regex 
                Match match = regex.Match( VStr );
                //assign matched groups to variables
                if( match.Success )
                {
                    // d1 and d2 are mandatory in the pattern, so the fallback to 0 is only reached
                    // for the optional groups. For example "2.1" gives PATCH 0 and "2.1.3b4p2"
                    // gives [2,1,3,1,4,2].
                    MAJOR = match.Groups["d1"].Success ? Convert.ToInt32( match.Groups["d1"].Value ) : 0;
                    MINOR = match.Groups["d2"].Success ? Convert.ToInt32( match.Groups["d2"].Value ) : 0;
                    PATCH = match.Groups["d3"].Success ? Convert.ToInt32( match.Groups["d3"].Value ) : 0;
                    
                    // Only 'a', 'b' and 'c' are accepted as pre-release letters. Any other letter
                    // makes the whole match fail.
                    string PRE_LEVEL_STR =  match.Groups["pre1"].Success ? match.Groups["pre1"].Value : "z";
                    // A missing pre-release build number becomes Int32.MaxValue. This keeps a
                    // final release above every numbered pre-release build when the list is
                    // compared element by element.
                    PRE_LEVEL_BUILD =  match.Groups["pre2"].Success ? Convert.ToInt32( match.Groups["pre2"].Value ) : Int32.MaxValue;
                    PATCH_LEVEL = match.Groups["patch"].Success ? Convert.ToInt32(match.Groups["patch"].Value) : 0;
                    // Pre-release letter becomes its alphabet offset: 'a' gives 0, 'b' 1, 'c' 2.
                    // With no pre-release suffix the default "z" gives 25, so a final release
                    // ranks above any a/b/c pre-release of the same MAJOR.MINOR.PATCH.
                    PRE_LEVEL = PRE_LEVEL_STR[0] - 'a';
                    ret = true;
                }
                else
                {
                    MAJOR = 0;
                    MINOR = 0;
                    PATCH = 0;
                    PRE_LEVEL = 0;
                    PRE_LEVEL_BUILD = 0;
                    PATCH_LEVEL = 0;
                    ret = false;
                }
            }
            catch
            {
                // This is reached when a digit run does not fit into Int32, for example a
                // twelve-digit part, and when VStr is null.
                MAJOR = 0;
                MINOR = 0;
                PATCH = 0;
                PRE_LEVEL = 0;
                PRE_LEVEL_BUILD = 0;
                PATCH_LEVEL = 0;
                ret = false;
            }
            // The list always holds exactly six entries in the order MAJOR, MINOR, PATCH,
            // PRE_LEVEL, PRE_LEVEL_BUILD, PATCH_LEVEL. It is all zeros when parsing fails, so
            // callers must check the return value rather than the list.
            VersionList.Add(MAJOR);
            VersionList.Add(MINOR);
            VersionList.Add(PATCH);
            VersionList.Add(PRE_LEVEL);
            VersionList.Add(PRE_LEVEL_BUILD);
            VersionList.Add(PATCH_LEVEL);
            return ret;
        }
        /// <summary>
        /// compare 2 version strings with each other
        ///            VStr1 < VStr2 -> -1
        ///            VStr1 = VStr2 ->  0
        ///            VStr1 > VStr2 ->  1
        /// </summary>
        /// <param name="VStr1"></param>
        /// <param name="VStr2"></param>
        /// <param name="CompareDigitsOnly">optional; default=false; if true only the digits will be compared</param>
        /// <returns></returns>
        internal static int VersionStringCompare( string VStr1, string VStr2, bool CompareDigitsOnly=false)
        {
            List<int> versionList1;
            bool ret1 = VersionExtract(VStr1, out versionList1);
            List<int> versionList2;
            bool ret2 = VersionExtract(VStr2, out versionList2);
            int min; //minimum of number of version digits
            int result;
            // Both lists always have six entries, so taking the count of the first list is enough
            // to bound the comparison of the second.
            min = versionList1.Count;
            // With CompareDigitsOnly only MAJOR.MINOR.PATCH are compared. Pre-release and patch
            // level are then ignored, so "1.2.3a1" equals "1.2.3".
            if (CompareDigitsOnly && min>=3)
            {
                //compare only the digits; (MAJOR.MINOR.PATCH)
                min = 3;
            }

            result = 0;
            // Any string that is not a version makes the comparison throw. Callers have to catch
            // this rather than get a result of 0.
            if( ret1 && ret2 )
            {
                // The comparison is lexicographic over the parts, and the first differing part
                // decides. For example "1.2.3" is greater than "1.2.3c9", because 25 > 2 at
                // PRE_LEVEL.
                for( int i=0; i<min; i++)
                {
                    if( versionList1[i]>versionList2[i] )
                    {
                        result = 1;
                        break;
                    }
                    else if( versionList1[i] < versionList2[i] )
                    {
                        result = -1;
                        break;
                    }
                }
            }
            else
            {
                throw new Exception();
            }

            return result;
        }
        /// <summary>
        /// reduce a update info to the elements which are equal and corresponding indexing
        /// </summary>
        /// <param name="UpdateInfoList">full update information list</param>
        /// <param name="ReducedUpdateInfoList">reduced update information list</param>
        /// <param name="ReducedIndexList"> mapping index list for reduced -> full list</param>
        /// <param name="IndexReplace">if true; replace the line numnbers from original update index by incrementation [1],[2], ...</param>
        public static void UpdateInfoListReduce( List<List<string>> UpdateInfoList, out List<List<string>> ReducedUpdateInfoList, out List<int> ReducedIndexList, bool IndexReplace )
        {
            ReducedUpdateInfoList = new List<List<string>>();
            ReducedIndexList = new List<int>();
            int idxCounter = 1;
            int idx1, idx2;
            // idx1 and idx2 select the two rows whose version strings are compared. A column is
            // kept only when those two rows hold equal versions. Row 0 is always compared with row
            // 1 or row 2, depending on IndexReplace.
            if( IndexReplace )
            {
                //default calculations
                idx1 = 0;
                idx2 = 1;
            }
            else
            {
                //version value independent calculations
                idx1 = 0; 
                idx2 = 2;
            }
            for ( int i = 0; i < UpdateInfoList.Count(); i++ )
            {
                //iterate over the lists and store the elements which are equal into ReducedUpdateInfoList
                List<string> currReducedList = new List<string>();
                // The column count is taken from row 0. Every row must therefore have at least as
                // many entries, or indexing throws.
                for (int j = 0; j < UpdateInfoList[0].Count; j++)
                {
                    // The same column test is repeated for every row i, so all reduced rows keep
                    // the same columns. A non-version cell in row idx1 or idx2 throws out of this
                    // method.
                    if (VersionStringCompare(UpdateInfoList[idx1][j], UpdateInfoList[idx2][j], false) == 0)
                    {
                        //line numbers will be incremented
                        if (IndexReplace && i == 3)
                        {
                            // Row 3 is overwritten in place in the caller's list, not only in the
                            // reduced copy. Kept cells are renumbered as "(1)", "(2)", ... in
                            // column order.
                            UpdateInfoList[i][j] = "(" + idxCounter.ToString() + ")";
                            idxCounter += 1;
                        }
                        currReducedList.Add(UpdateInfoList[i][j]);
                        // The column mapping is recorded only while processing row 0, so
                        // ReducedIndexList has one entry per kept column. Entry k is the full-list
                        // column of reduced column k.
                        if( i == 0 )
                        {
                            //use mapping based on FW version -> only store once 
                            ReducedIndexList.Add(Convert.ToInt32(j));
                        }
                    }
                }
                ReducedUpdateInfoList.Add( currReducedList );
            }
        }
        /// <summary>
        /// check if the given sorting index list is valid
        /// </summary>
        /// <param name="ListMatrix">matrix to be sorted</param>
        /// <returns>true; if supported</returns>
        public static bool SortArrayMatrixSupported( List<List<string>> ListMatrix )
        {
            bool ret = false;
            try
            {
                // The matrix counts as sortable unless the first cell of its last row is "-1". An
                // empty matrix or an empty last row throws, and both are reported as false.
                if( ListMatrix[ListMatrix.Count-1][0].Equals("-1") == false )
                {
                    ret = true;
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// only sort the given array => no additional reference
        /// </summary>
        /// <param name="InputList">list to be sorted</param>
        /// <param name="SortList"></param>
        public static void SortArray( ref List<string> InputList, List<string> SortList )
        {
            // Each entry of SortList is the sort key for the element at the same position, and
            // elements are ordered by ascending key. OrderBy is stable, so equal keys keep their
            // input order. Zip stops at the shorter list, so surplus elements are dropped.
            List<int> SortListInt = SortList.Select(x => int.Parse(x)).ToList();
            InputList = InputList.Zip(SortListInt, (a, m) => new {a, m})
                        .OrderBy(v => v.m)
                        .Select(v => v.a)
                        .ToList();
        }
        /// <summary>
        /// SortArrayMatrix sorts a 2D list by first part(indexing part)
        /// the result will aligned in the ListMatrix which was sorted
        /// </summary>
        /// <param name="ListMatrix">to be sorted</param>
        /// <param name="SortList">sorting index list</param>
        public static void SortArrayMatrix(List<List<string>> ListMatrix, List<string> SortList )
        {
            SortArrayMatrix(ListMatrix, SortList, -1);
        }

        /// <summary>
        /// SortArrayMatrix with an integer sorting index list
        /// </summary>
        /// <param name="ListMatrix"></param>
        /// <param name="SortList"></param>
        public static void SortArrayMatrix(List<List<string>> ListMatrix, List<int> SortList )
        {
            SortArrayMatrix(ListMatrix, SortList, -1);
        }
        public static void SortArrayMatrix(List<List<string>> ListMatrix, List<string> SortList, int VoidIndex)
        {
            List<int> SortListInt = SortList.Select(x => int.Parse(x)).ToList();
            SortArrayMatrix(ListMatrix, SortListInt, VoidIndex);
        }

        /// <summary>
        /// SortArrayMatrix which supports the special case to exclude some list heads
        /// </summary>
        /// <param name="ListMatrix"></param>
        /// <param name="SortList"></param>
        /// <param name="VoidIndex"></param>
        public static void SortArrayMatrix(List<List<string>> ListMatrix, List<int> SortList, int VoidIndex)
        {
            for (int i = 0; i < ListMatrix.Count; i++)
            {
                // VoidIndex counts rows from the end of the matrix. For example, with 4 rows and
                // VoidIndex 0 the last row stays unsorted. -1 excludes no row.
                if (i != VoidIndex)
                {
                    // Each row is replaced by a new list rather than reordered in place. Rows
                    // longer than SortList are truncated by Zip.
                    ListMatrix[ListMatrix.Count - 1 - i] = ListMatrix[ListMatrix.Count - 1 - i].Zip(SortList, (a, m) => new { a, m })
                                .OrderBy(v => v.m)
                                .Select(v => v.a)
                                .ToList();
                }
            }
        }

        /// <summary>
        /// clusterArray receives an input array and moves all elements of the same cluster
        /// together. Same clusters will sorted next to each other.
        /// 
        /// e.g.: previous order: Hardware, Software, Hardware, Image, Software, Hardware
        ///       new order:      Hardware, Hardware, Hardware, Software, Software, Image
        ///
        /// the result will aligned in the ListMatrix which was sorted
        /// </summary>
        /// <param name="InputList">input list which shall be clustered</param>
        /// <param name="SortList">cluster list which specifies the clusters</param>
        /// <returns>clustered output list</returns>
        public static List<string> ClusterArray(ref List<string> InputList, List<string> SortList)
        {
            // The input list is copied, so the caller's InputList is not modified despite being
            // passed by ref.
            return ClusterArrayMatrix(new List<List<string>>() { new List<string>(InputList)}, SortList)[0];
        }
        /// <summary>
        /// InsertCluster moves all equal elements of an input list to the output list
        /// </summary>
        /// <param name="SourceListMatrix">input matrix</param>
        /// <param name="DestinationListMatrix">corrsponding output matrix</param>
        /// <param name="ClusterList">cluster info which defines equal elements; =input info!</param>
        /// <param name="StartIdx">start</param>
        public static void InsertCluster(List<List<string>> SourceListMatrix, List<List<string>> DestinationListMatrix, List<string> ClusterList, int StartIdx)
        {
            string cluster = ClusterList[StartIdx];
            // This scans from StartIdx only. Elements equal to the cluster value that appear
            // before StartIdx are not picked up, which is why the caller passes the first
            // occurrence.
            for(int i = StartIdx; i < ClusterList.Count; i++ )
            {
                if( ClusterList[i].Equals( cluster ) )
                {
                    //element is equal, insert same element of the whole cluster list in destination list
                    for(int j = 0; j < SourceListMatrix.Count; j++ )
                    {
                        // The same column is appended from every source row, so all rows stay
                        // aligned after clustering.
                        DestinationListMatrix[j].Add(SourceListMatrix[j][i]);
                    }
                }
            }
        }
        /// <summary>
        /// clusterArrayMatrix arranges the given ListMatrix according to the ClusterList => same elements next to each other
        /// further information in "clusterArray"
        /// </summary>
        /// <param name="ListMatrix">input matrix</param>
        /// <param name="ClusterList">cluster info for sorting</param>
        /// <returns>sorted list matrix</returns>
        public static List<List<string>> ClusterArrayMatrix(List<List<string>> ListMatrix, List<string> ClusterList)
        {
            return ClusterArrayMatrix(ListMatrix, ClusterList, -1);
        }
        /// <summary>
        /// ClusterArrayMatrix which supports the special case to exclude some list heads
        /// </summary>
        /// <param name="ListMatrix"></param>
        /// <param name="ClusterList"></param>
        /// <param name="VoidIndex"></param>
        /// <returns></returns>

        public static List<List<string>> ClusterArrayMatrix(List<List<string>> ListMatrix, List<string> ClusterList, int VoidIndex)
        {
            List<List<string>> retMatrix = new List<List<string>>();
            Dictionary<string, bool> datasetFound = new Dictionary<string, bool>();
            // When the row length differs from ClusterList, an empty matrix with no rows is
            // returned instead of an exception.
            if (ListMatrix[0].Count == ClusterList.Count)
            {
                for (int i = 0; i < ListMatrix.Count; i++)
                {
                    retMatrix.Add( new List<string>() );
                }
                // Clusters appear in the order of their first occurrence, and elements within a
                // cluster keep their original order. The dictionary ensures each cluster value is
                // inserted only once.
                for (int i = 0; i < ClusterList.Count; i++)
                {
                    //early rejection
                    string val = ClusterList[i];
                    bool tempval;
                    if (datasetFound.TryGetValue(val, out tempval) == false)
                    {
                        datasetFound.Add(val, true);
                        InsertCluster(ListMatrix, retMatrix, ClusterList, i);
                    }
                }
                // The row selected by VoidIndex, counted from the end, gets its original
                // unclustered values back after clustering.
                if( VoidIndex != -1 )
                {
                    for (int j = 0; j < ClusterList.Count; j++)
                    {
                        retMatrix[retMatrix.Count - 1 - VoidIndex][j] = ListMatrix[retMatrix.Count - 1 - VoidIndex][j];
                    }
                }
            }
            return retMatrix;
        }
        /// <summary>
        /// find first occurrence of a string an replace it
        /// 
        /// return empty string in case of error; otherwise new Source
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="Find"></param>
        /// <param name="Replace"></param>
        /// <returns></returns>
        public static string ReplaceFirstOccurrence(string Source, string Find, string Replace)
        {
            string ret = string.Empty;
            try
            {
                //search first occurrence
                int occurence = Source.IndexOf(Find);
                // When Find is absent, IndexOf returns -1 and Remove throws, so the result is an
                // empty string. An empty Find inserts Replace at position 0.
                ret = Source.Remove(occurence, Find.Length).Insert(occurence, Replace);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// find last occurrence of a string an replace it
        /// 
        /// return empty string in case of error; otherwise new Source
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="Find"></param>
        /// <param name="Replace"></param>
        /// <returns></returns>
        public static string ReplaceLastOccurrence(string Source, string Find, string Replace)
        {
            string ret = string.Empty;
            try
            {
                //search last occurrence
                int occurence = Source.LastIndexOf(Find);
                // When Find is absent, LastIndexOf returns -1 and Remove throws, which gives an
                // empty string.
                ret = Source.Remove(occurence, Find.Length).Insert(occurence, Replace);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// find last occurrence of a regex string an replace it
        /// 
        /// return empty string in case of error; otherwise new Source
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="RegExFind"></param>
        /// <param name="Replace"></param>
        /// <returns></returns>
        public static string ReplaceLastRegexMatch(string Source, string RegExFind, string Replace)
        {
            string ret = string.Empty;
            try
            {
                //search last occurrence
                Regex rx = new Regex(RegExFind);
                MatchCollection matches = rx.Matches(Source);
                // A MatchCollection never equals Match.Empty, so this branch is always taken. With
                // no matches, indexing at Count-1 throws and an empty string is returned.
                if( !matches.Equals( Match.Empty ) )
                {
                    // Only the text of the last match is used. ReplaceLastOccurrence then replaces
                    // the last literal occurrence of that text, which can lie after the regex
                    // match position.
                    string Find = matches[matches.Count - 1].Value;

                    ret = ReplaceLastOccurrence(Source, Find, Replace);
                }
            }
            catch
            {
            }
            return ret;
        }
        /// <summary>
        /// calculation of update index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="updateIndexValues"></param>
        /// <returns></returns>
        public static int UpdateIndexCalculate(int index, List<string> updateIndexValues, List<int> reducedIndexList = null)
        {
            int retval = 0;

            if (reducedIndexList != null)
            {
                //use the index mapping for everything which is in the list
                index = reducedIndexList[index - 1] + 1;
            }

            if (updateIndexValues != null)
            {
                try
                {
                    // The stored update index is shifted by one. A stored "-1" gives 0, and
                    // anything lower is clamped to 0. A non-numeric value or an index out of range
                    // leaves the result at 0.
                    retval = 1 + Convert.ToInt32(updateIndexValues[index - 1]);
                    if (retval < 0)
                    {
                        retval = 0;
                    }

                }
                catch
                {
                }
            }
            else
            {
                //special case; no update possible or consistent
                retval = index;
            }
            return retval;
        }

        /// <summary>
        /// Check platform against SmartAPI platforms
        /// </summary>
        /// <param name="platformName">platform name</param>
        /// <returns></returns>
        public static bool SmartAPIUpdatePlatformCheck( string platformName )
        {
            bool ret = false;
            try
            {
                // The string check also accepts "MABX3", which the enum overload below does not
                // list. A null platformName gives false.
                if (platformName.Equals(PfmPlatformType.DS1007.ToString(), StringComparison.InvariantCultureIgnoreCase)
                    || platformName.Equals(PfmPlatformType.MABX2.ToString(), StringComparison.InvariantCultureIgnoreCase)
                    || platformName.Equals(PfmPlatformType.MicroLabBox.ToString(), StringComparison.InvariantCultureIgnoreCase)
                    || platformName.Equals("MABX3", StringComparison.InvariantCultureIgnoreCase))
                {
                    ret = true;
                }
            }
            catch
            {
            }
            return ret;
        }
        /// <summary>
        /// Check platform against SmartAPI platforms
        /// </summary>
        /// <param name="platformType">platform type</param>
        /// <returns></returns>
        public static bool SmartAPIUpdatePlatformCheck(PfmPlatformType platformType)
        {
            bool ret = false;
            try
            {
                // This must stay in line with the string overload, except for MABX3, which has no
                // enum member here.
                switch (platformType)
                {
                    case PfmPlatformType.DS1007:
                    case PfmPlatformType.MicroLabBox:
                    case PfmPlatformType.MABX2:
                        ret = true;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// convert string into pfm platform type
        /// </summary>
        /// <param name="platformType"></param>
        /// <returns></returns>
        public static PfmPlatformType GetPlatformtypeFromString( string platformType )
        {
            // An unrecognised name gives Unknown. A null name throws.
            PfmPlatformType pfmPlaType = PfmPlatformType.Unknown;
            if( platformType.Equals(PfmPlatformType.DS1007.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.DS1007;
            }
            else if( platformType.Equals("MABX3") )
            {
                pfmPlaType = PfmPlatformType.MABX2;
            }
            else if (platformType.Equals("DS1403"))
            {
                pfmPlaType = PfmPlatformType.MABX2;
            }
            else if (platformType.Equals(PfmPlatformType.MicroLabBox.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.MicroLabBox;
            }
            else if (platformType.Equals(PfmPlatformType.DS1005.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.DS1005;
            }
            else if (platformType.Equals(PfmPlatformType.MicroAutoBox.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.MicroAutoBox;
            }
            else if (platformType.Equals(PfmPlatformType.SCALEXIO.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.SCALEXIO;
            }
            else if (platformType.Equals(PfmPlatformType.SCALEXIO_LabBox.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.SCALEXIO_LabBox;
            }
            else if (platformType.Equals(PfmPlatformType.PHS_Bus.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.PHS_Bus;
            }
            else if (platformType.Equals(PfmPlatformType.DS1006.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                pfmPlaType = PfmPlatformType.DS1006;
            }
            return pfmPlaType;
        }
    }
}
