/*
 * Handles untyped value collections for five scalar data types by mapping each DataType to a
 * concrete list: T_BOOLEAN to List<bool>, T_DOUBLE to List<double>, T_LONG to List<long>, T_ULONG
 * to List<ulong> and T_STRING to List<string>. Each public method switches on the data type and
 * casts its IEnumerable arguments through a private Verify helper. It then creates, grows, trims
 * or reads the list. A collection from CreateEmptyEnumerable has the shape the other methods
 * expect, so the same data type must be passed to every call on it. Any other data type throws
 * NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   [Obsolete]
   public class EnumerableOperations
   {
      /// <summary>
      /// Returns a new, empty list whose element type matches the data type, so later appends for
      /// that type pass the type check; each call gives a separate list.
      /// </summary>
      public static IEnumerable CreateEmptyEnumerable(DataType dataType)
      {
         switch (dataType)
         {
            case DataType.T_BOOLEAN:
               return new List<bool>();
            case DataType.T_DOUBLE:
               return new List<double>();
            case DataType.T_LONG:
               return new List<long>();
            case DataType.T_ULONG:
               return new List<ulong>();
            case DataType.T_STRING:
               return new List<string>();

            // Every other enum value, including the array types and the T_UNKNOWN and T_MAX
            // markers, falls through to default and throws NotSupportedException with the data
            // type in its message.
            case DataType.T_UNKNOWN:
            case DataType.T_INT8:
            case DataType.T_UINT8:
            case DataType.T_INT16:
            case DataType.T_UINT16:
            case DataType.T_SINGLE:
            case DataType.T_BOOLEAN_ARRAY:
            case DataType.T_COMPLEX32_ARRAY:
            case DataType.T_DOUBLE_ARRAY:
            case DataType.T_LONG_ARRAY:
            case DataType.T_ULONG_ARRAY:
            case DataType.T_SINGLE_ARRAY:
            case DataType.T_INT8_ARRAY:
            case DataType.T_UINT8_ARRAY:
            case DataType.T_INT16_ARRAY:
            case DataType.T_UINT16_ARRAY:
            case DataType.T_COMPLEX64_ARRAY:
            case DataType.T_STRING_ARRAY:
            case DataType.T_MAX:
            default:
               throw new NotSupportedException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_Data_type__s_not_supported_, dataType));
         }
      }

      /// <summary>
      /// Appends in place, so the caller's collection list grows and nothing new is returned. Both
      /// collection and valuesToAppend must be the list type for dataType, or an ArgumentException
      /// is thrown before anything is added.
      /// </summary>
      public static void AppendItemsToEnumerable(IEnumerable collection, DataType dataType, IEnumerable valuesToAppend)
      {
         switch (dataType)
         {
            case DataType.T_BOOLEAN:
               // Both arguments are checked before AddRange, so a mismatched valuesToAppend leaves
               // collection unchanged.
               var boolList = VerifyBoolVectorDatatype(collection, dataType);
               var valuesToAppendBoolList = VerifyBoolVectorDatatype(valuesToAppend, dataType);
               // Example: collection [true] plus valuesToAppend [false, true] leaves collection as
               // [true, false, true].
               boolList.AddRange(valuesToAppendBoolList);
               break;
            case DataType.T_DOUBLE:
               var doubleList = VerifyDoubleVectorDatatype(collection, dataType);
               var valuesToAppendDoubleList = VerifyDoubleVectorDatatype(valuesToAppend, dataType);
               doubleList.AddRange(valuesToAppendDoubleList);
               break;
            case DataType.T_LONG:
               var intList = VerifyIntVectorDataType(collection, dataType);
               var valuesToAppendIntList = VerifyIntVectorDataType(valuesToAppend, dataType);
               intList.AddRange(valuesToAppendIntList);
               break;
            case DataType.T_ULONG:
               var uintList = VerifyUIntVectorDataType(collection, dataType);
               var valuesToAppendUIntList = VerifyUIntVectorDataType(valuesToAppend, dataType);
               uintList.AddRange(valuesToAppendUIntList);
               break;
            case DataType.T_STRING:
               var stringList = VerifyStringVectorDataType(collection, dataType);
               var valuesToAppendStringList = VerifyStringVectorDataType(valuesToAppend, dataType);
               stringList.AddRange(valuesToAppendStringList);
               break;

            case DataType.T_UNKNOWN:
            case DataType.T_INT8:
            case DataType.T_UINT8:
            case DataType.T_INT16:
            case DataType.T_UINT16:
            case DataType.T_SINGLE:
            case DataType.T_BOOLEAN_ARRAY:
            case DataType.T_COMPLEX32_ARRAY:
            case DataType.T_DOUBLE_ARRAY:
            case DataType.T_LONG_ARRAY:
            case DataType.T_ULONG_ARRAY:
            case DataType.T_SINGLE_ARRAY:
            case DataType.T_INT8_ARRAY:
            case DataType.T_UINT8_ARRAY:
            case DataType.T_INT16_ARRAY:
            case DataType.T_UINT16_ARRAY:
            case DataType.T_COMPLEX64_ARRAY:
            case DataType.T_STRING_ARRAY:
            case DataType.T_MAX:
            default:
               throw new NotSupportedException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_Data_type__s_not_supported_, dataType));
         }
      }

      /// <summary>
      /// Drops the first count items from the front of the list in place. A count of 0 changes
      /// nothing. A negative count throws ArgumentOutOfRangeException, and a count larger than the
      /// list's length throws ArgumentException from RemoveRange.
      /// </summary>
      public static void RemoveItemsFromEnumerable(IEnumerable collection, DataType dataType, int count)
      {
         switch (dataType)
         {
            case DataType.T_BOOLEAN:
               // Example: a double list [0.1, 0.2, 0.3, 0.4] with count 2 becomes [0.3, 0.4].
               VerifyBoolVectorDatatype(collection, dataType).RemoveRange(0, count);
               break;
            case DataType.T_DOUBLE:
               VerifyDoubleVectorDatatype(collection, dataType).RemoveRange(0, count);
               break;
            case DataType.T_LONG:
               VerifyIntVectorDataType(collection, dataType).RemoveRange(0, count);
               break;
            case DataType.T_ULONG:
               VerifyUIntVectorDataType(collection, dataType).RemoveRange(0, count);
               break;
            case DataType.T_STRING:
               VerifyStringVectorDataType(collection, dataType).RemoveRange(0, count);
               break;

            case DataType.T_UNKNOWN:
            case DataType.T_INT8:
            case DataType.T_UINT8:
            case DataType.T_INT16:
            case DataType.T_UINT16:
            case DataType.T_SINGLE:
            case DataType.T_BOOLEAN_ARRAY:
            case DataType.T_COMPLEX32_ARRAY:
            case DataType.T_DOUBLE_ARRAY:
            case DataType.T_LONG_ARRAY:
            case DataType.T_ULONG_ARRAY:
            case DataType.T_SINGLE_ARRAY:
            case DataType.T_INT8_ARRAY:
            case DataType.T_UINT8_ARRAY:
            case DataType.T_INT16_ARRAY:
            case DataType.T_UINT16_ARRAY:
            case DataType.T_COMPLEX64_ARRAY:
            case DataType.T_STRING_ARRAY:
            case DataType.T_MAX:
            default:
               throw new NotSupportedException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_Data_type__s_not_supported_, dataType));
         }
      }

      /// <summary>
      /// Returns the element at index wrapped in a new one-item list of the same element type, and
      /// leaves the source list unchanged. The result passes the same type checks, so it can be
      /// passed back to AppendItemsToEnumerable as valuesToAppend. An index below 0, or at or
      /// beyond the list's length, throws ArgumentOutOfRangeException.
      /// </summary>
      public static IEnumerable GetItemFromEnumerableByIndex(IEnumerable collection, DataType dataType, int index)
      {
         switch (dataType)
         {
            case DataType.T_BOOLEAN:
               // Example: [true, false, true] with index 1 yields a new list [false].
               return new List<bool> { VerifyBoolVectorDatatype(collection, dataType).ElementAt(index) };
            case DataType.T_DOUBLE:
               return new List<double> { VerifyDoubleVectorDatatype(collection, dataType).ElementAt(index) };
            case DataType.T_LONG:
               return new List<long> { VerifyIntVectorDataType(collection, dataType).ElementAt(index) };
            case DataType.T_ULONG:
               return new List<ulong> { VerifyUIntVectorDataType(collection, dataType).ElementAt(index) };
            case DataType.T_STRING:
               return new List<string> { VerifyStringVectorDataType(collection, dataType).ElementAt(index) };

            case DataType.T_UNKNOWN:
            case DataType.T_INT8:
            case DataType.T_UINT8:
            case DataType.T_INT16:
            case DataType.T_UINT16:
            case DataType.T_SINGLE:
            case DataType.T_BOOLEAN_ARRAY:
            case DataType.T_COMPLEX32_ARRAY:
            case DataType.T_DOUBLE_ARRAY:
            case DataType.T_LONG_ARRAY:
            case DataType.T_ULONG_ARRAY:
            case DataType.T_SINGLE_ARRAY:
            case DataType.T_INT8_ARRAY:
            case DataType.T_UINT8_ARRAY:
            case DataType.T_INT16_ARRAY:
            case DataType.T_UINT16_ARRAY:
            case DataType.T_COMPLEX64_ARRAY:
            case DataType.T_STRING_ARRAY:
            case DataType.T_MAX:
            default:
               throw new NotSupportedException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_Data_type__s_not_supported_, dataType));
         }
      }

      /// <summary>
      /// The collection must be a List&lt;bool&gt;. A bool[] or any other sequence of bools is
      /// rejected even when it holds the same values.
      /// </summary>
      private static List<bool> VerifyBoolVectorDatatype(IEnumerable collection, DataType dataType)
      {
         // A null collection also fails this pattern test, so null ends in the ArgumentException
         // below rather than a NullReferenceException.
         if (collection is List<bool> returnList)
            return returnList;

         // The message carries the expected data type, not the actual type of the collection.
         throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, dataType));
      }

      private static List<double> VerifyDoubleVectorDatatype(IEnumerable collection, DataType dataType)
      {
         if (collection is List<double> returnList)
            return returnList;

         throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, dataType));
      }

      /// <summary>
      /// Checks for List&lt;long&gt;, the list type used for T_LONG, in the same way as the bool
      /// helper.
      /// </summary>
      private static List<long> VerifyIntVectorDataType(IEnumerable collection, DataType dataType)
      {
         if (collection is List<long> returnList)
            return returnList;

         throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, dataType));
      }
      /// <summary>
      /// Checks for List&lt;ulong&gt;, the list type used for T_ULONG.
      /// </summary>
      private static List<ulong> VerifyUIntVectorDataType(IEnumerable collection, DataType dataType)
      {
         if (collection is List<ulong> returnList)
            return returnList;

         throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, dataType));
      }

      private static List<string> VerifyStringVectorDataType(IEnumerable collection, DataType dataType)
      {
         if (collection is List<string> returnList)
            return returnList;

         throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, dataType));
      }

   }
}
