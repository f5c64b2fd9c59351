/*
 * Counts the signals that have a timestamp within an absolute 1E-12 of a reference time. It uses
 * indexArray as a per-signal search start and updates it in place on each match.
 */
using System;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal class TimestampMatcher : ITimestampMatcher
   {
      private const double Epsilon = 1E-12;
      public int GetNumberOfMatchingTimestamps(double[][] timeStampList, double referenceTimestamp, int[] indexArray)
      {
         if (indexArray == null || indexArray.Length == 0)
            throw new ArgumentException("indexArray");

         if (timeStampList == null)
            throw new ArgumentException("timeStampList");

         var matchCount = 0;
         for (var signalIndex = 0; signalIndex < timeStampList.Length; ++signalIndex)
         {
            var timeStamps = timeStampList[signalIndex];
            // A negative start index is treated as 0, and indexArray must be at least as long as
            // timeStampList.
            var startIndex = Math.Max(indexArray[signalIndex], 0);
            for (var timeIndex = startIndex; timeIndex < timeStamps.Length; ++timeIndex)
            {
               var currentCaptureTimestamp = timeStamps[timeIndex];
               if (Math.Abs(currentCaptureTimestamp - referenceTimestamp) < Epsilon)
               {
                  ++matchCount;
                  // Stores the matched position itself, not the next one. For example, timestamps
                  // [0.0, 0.1, 0.2] searched from start -1 for reference 0.1 match at 1, set the
                  // index to 1 and add 1 to the count.
                  indexArray[signalIndex] = timeIndex;
                  break;
               }
            }
         }

         return matchCount;
      }
   }
}
