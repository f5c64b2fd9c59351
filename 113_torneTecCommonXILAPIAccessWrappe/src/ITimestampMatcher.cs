/*
 * Contract for counting signals whose timestamps match a reference time, given per-signal indices.
 */
namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface ITimestampMatcher
   {
      int GetNumberOfMatchingTimestamps(double[][] timeStampList, double referenceTimestamp, int[] indexArray);
   }
}
