using System;
using System.Linq;

namespace torneTec.Common.Types.CVCalculator
{
    /// <summary>
    ///   The base class for DynamicCalculator classes.
    /// </summary>
    /// <remarks>
    ///   All methods that can be used in string formulas (for example in ClassCalculator) should be reported here.
    /// </remarks>
    public class DynamicCalculatorBase : StructConversion
    {
        /// <summary>
        /// Upper bound on history depth a formula may request; enforced by the delegate installed
        /// from DynamicCalculatorEvalBase, which compares it against |length| + 1.
        /// </summary>
        protected const long MaxHistorySize = 100;
        /// <summary>
        /// Static, so every calculator instance shares one delegate; the DynamicCalculatorEvalBase
        /// constructed or calculating last decides how history lengths are checked and recorded.
        /// </summary>
        private static ParameterLengthDelegate delegateParamLength;

        /// <summary>
        ///   calculates the average value out of the desired historySize.
        /// </summary>
        /// <param name="historyObject">   A history object.</param>
        /// <param name="length">The length starting with the current value of the history (e.g. "top" or "t"), negative numbers start from the oldest history value</param>
        /// <returns>   average value. </returns>
        public static double average(HistoryObjectBase historyObject, int length)
        {
            // Runs before GetSubList so an oversized length is rejected and the required depth is
            // recorded even when the sublist would fail.
            CheckParameters(historyObject, length);
            // Divides by the sublist length, so an empty sublist gives NaN rather than an
            // exception.
            return Arithmeticmean(historyObject.GetSubList(length));
        }


        /// <summary>
        ///   calculates the median value out of the desired historySize.
        /// </summary>
        /// <param name="historyObject">   A history object.</param>
        /// <param name="length"> The length starting with the current value of the history (e.g. "top" or "t"), negative numbers start from the oldest history value </param>
        /// <returns>   A double.</returns>
        public static double median(HistoryObjectBase historyObject, int length)
        {
            CheckParameters(historyObject, length);
            // The dynamic cast converts the boxed element or computed double back to double at
            // runtime; a non-numeric element fails here.
            return (dynamic)MedianInternal(historyObject.GetSubList(length));
        }

        /// <summary>
        ///   calculates the average value out of the desired historySize.
        /// </summary>
        /// <param name="historyObject"> A history object.</param>
        /// <param name="length">The length starting with the current value of the history (e.g. "top" or "t"), negative numbers start from the oldest history value</param>
        /// <returns>   double. </returns>
        public static double mean(HistoryObjectBase historyObject, int length)
        {
            CheckParameters(historyObject, length);
            return Arithmeticmean(historyObject.GetSubList(length));
        }

        /// <summary>
        ///   summs up the items in the history.
        /// </summary>
        /// <param name="historyObject">   A history object.</param>
        /// <param name="length"> The length starting with the current value of the history (e.g. "top" or "t"), negative numbers start from the oldest history value </param>
        /// <returns> A double. </returns>
        public static double sum(HistoryObjectBase historyObject, int length)
        {
            CheckParameters(historyObject, length);
            // SumInternal starts from the int 0, so the runtime type follows the elements; the
            // dynamic cast converts the result to double.
            return (dynamic)SumInternal(historyObject.GetSubList(length));
        }

        /// <summary>
        ///   Finds the minimum value in the desired history size of a value.
        /// </summary>
        /// <param name="historyObject">   A history object.</param>
        /// <param name="length"> The length starting with the current value of the history (e.g. "top" or "t"), negative numbers start from the oldest history value </param>
        /// <returns>   the minimum value. </returns>
        public static double min(HistoryObjectBase historyObject, int length)

        {
            CheckParameters(historyObject, length);
            // Min on object[] compares through IComparable, so all elements must be of one
            // comparable type; an empty sublist throws.
            return (dynamic)MinInternal(historyObject.GetSubList(length));
        }

        /// <summary>
        ///   Finds the maximum value in the desired history size of a value.
        /// </summary>
        /// <param name="historyObject">   A history object.</param>
        /// <param name="length">   The length starting with the current value of the history (e.g. "top" or "t"), negative numbers start from the oldest history value </param>
        /// <returns>   the maximum value. </returns>
        public static double max(HistoryObjectBase historyObject, int length)
        {
            CheckParameters(historyObject, length);
            return (dynamic)MaxInternal(historyObject.GetSubList(length));
        }

        /// <summary>
        ///   Get the timestamp.
        /// </summary>
        /// <param name="historyObject"> A history object.</param>
        /// <param name="index"> The index for the history.</param>
        /// <returns>   the corresponding timestamp value of the given index in the history. </returns>
        public static double t(HistoryObjectBase historyObject, int index)
        {
            CheckParameters(historyObject, index);
            // Turns the formula index into an array position counted from the newest entry; for
            // example, 0 is the newest and 1 or -1 is the one before it.
            index = CorrectIndex(historyObject.TimeStamps.Length, index);
            return historyObject.GetTimestampAt(index);
        }

        /// <summary>
        ///   Get the value at a given index.
        /// </summary>
        /// <param name="historyObject">   A history object.</param>
        /// <param name="index">   The index for the history.</param>
        /// <returns>   the corresponding value of the given index in the history. </returns>
        public static object h(HistoryObjectBase historyObject, int index)
        {
            CheckParameters(historyObject, index);
            // Uses TimeStamps.Length as the history length, so values and timestamps are expected
            // to have the same count.
            index = CorrectIndex(historyObject.TimeStamps.Length, index);
            return historyObject.GetValueAt(index);
        }

        /// <summary>
        ///   absolute value
        /// </summary>
        /// <param name="functionValue">the value to be convert in absolute value</param>
        /// <returns>The absolute value of the given number.</returns>
        public static object abs(object functionValue)
        {
            // The double dynamic cast unboxes whatever numeric type the formula produced, such as
            // an int, and converts it to double; a plain (double) cast of a boxed int would throw.
            return Math.Abs((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   smallest whole value greater than or equal to the given number
        /// </summary>
        /// <param name="functionValue">   functionValue.</param>
        /// <returns>   the given value if it is a whole number, otherwise the next greater integer number
        /// </returns>
        public static object ceil(object functionValue)
        {
            return Math.Ceiling((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Largest whole value.
        /// </summary>
        /// <param name="functionValue">The value to be convert into floor.</param>
        /// <returns>
        ///   Largest whole value less than or equal to the given number
        /// </returns>
        public static object floor(object functionValue)
        {
            return Math.Floor((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Sin.
        /// </summary>
        /// <param name="functionValue">   The sinus function value.</param>
        /// <returns>Sinus of the given number.</returns>
        public static object sin(object functionValue)
        {
            return Math.Sin((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Cos.
        /// </summary>
        /// <param name="functionValue">function value</param>
        /// <returns>Cosinus of the given number.</returns>
        public static object cos(object functionValue)
        {
            return Math.Cos((double)(dynamic)functionValue);
        }

        /// <summary>
        /// Arccos
        /// </summary>
        /// <param name="functionValue">   The arccosine function value.</param>
        /// <returns>Arccosine of the given number.</returns>
        public static object acos(object functionValue)
        {
            return Math.Acos((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Arc.
        /// </summary>
        /// <param name="functionValue">The arcsine function value.</param>
        /// <returns>Arcsine of the given number.</returns>
        public static object asin(object functionValue)
        {
            return Math.Asin((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Arctan.
        /// </summary>
        /// <param name="functionValue">   The arctan functionValue.</param>
        /// <returns>Arctan of the given number.</returns>
        public static object atan(object functionValue)
        {
            return Math.Atan((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Tan.
        /// </summary>
        /// <param name="functionValue">   The tan functionValue.</param>
        /// <returns>Tangent of the given number.</returns>
        public static object tan(object functionValue)
        {
            return Math.Tan((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Square Root.
        /// </summary>
        /// <param name="functionValue">   The square root functionValue.</param>
        /// <returns>Square root of the given number.</returns>
        public static object sqrt(object functionValue)
        {
            return Math.Sqrt((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Cosh.
        /// </summary>
        /// <param name="functionValue">   functionValue.</param>
        /// <returns>   The cosh.</returns>
        public static object cosh(object functionValue)
        {
            return Math.Cosh((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Exponential.
        /// </summary>
        /// <param name="functionValue">   The exponential functionValue.</param>
        /// <returns>Math.e raised to the given number.</returns>
        public static object exp(object functionValue)
        {
            return Math.Exp((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Natural Log.
        /// </summary>
        /// <param name="functionValue">   The natural log functionValue.</param>
        /// <returns>Natural logarithm of the given number.</returns>
        public static object log(object functionValue)
        {
            return Math.Log((double)(dynamic)functionValue);
        }

        /// <summary>
        ///   Logarithm.
        /// </summary>
        /// <param name="functionValue">   Logarithm functionValue.</param>
        /// <returns>   Base 10 for the given number.</returns>
        public static object log10(object functionValue)
        {
            return Math.Log10((double)(dynamic)functionValue);
        }

        /// <summary>
        /// Pi.
        /// </summary>
        /// <returns>
        /// The Pi value.
        /// </returns>
        public static object pi()
        {
            return Math.PI;
        }

        /// <summary>
        ///  x raised to the power y.
        /// </summary>
        /// <param name="x">   x value.</param>
        /// <param name="y">   y value.</param>
        /// <returns>x raised to the power y.</returns>
        public static double pow(double x, double y)
        {
            // Takes double parameters directly, unlike the other functions, which take object and
            // convert through dynamic.
            return Math.Pow(x, y);
        }

        /// <summary>
        /// Calculates the average.
        /// </summary>
        /// <param name="calculationArray"> The calculation array.</param>
        /// <returns> A double. </returns>
        private static double Arithmeticmean(object[] calculationArray)
        {
            // The running total is kept as a double, so int elements are widened while adding; for
            // example, {1, 2} gives 3.0 / 2 = 1.5.
            return calculationArray.Aggregate(0.0, (current, t1) => (double)(current + (dynamic)t1)) / calculationArray.Length;
        }

        /// <summary>
        /// Sums this object.
        /// </summary>
        /// <param name="calculationArray"> The calculation array.</param>
        /// <returns> The sum. </returns>
        private static object SumInternal(object[] calculationArray)
        {
            // Stays dynamic throughout, so all-int input adds as int and may overflow, and an
            // empty array returns the int 0.
            return calculationArray.Aggregate<object, object>(0, (current, t1) => (dynamic)current + (dynamic)t1);
        }

        /// <summary>
        /// Mins the internal.
        /// </summary>
        /// <param name="calculationArray"> The calculation array.</param>
        /// <returns> An object. </returns>
        private static object MinInternal(object[] calculationArray)
        {
            return calculationArray.Min();
        }

        /// <summary>
        /// Maximums the internal.
        /// </summary>
        /// <param name="calculationArray"> The calculation array.</param>
        /// <returns> An object. </returns>
        private static object MaxInternal(object[] calculationArray)
        {
            return calculationArray.Max();
        }

        /// <summary>
        /// Calculates the median.
        /// </summary>
        /// <param name="calculationArray"> The calculation array.</param>
        /// <returns> An object. </returns>
        private static object MedianInternal(object[] calculationArray)
        {
            var tempArray = calculationArray;

            // Sorts the caller's array in place, because tempArray refers to the same array.
            Array.Sort(tempArray);
            long middleIndex = calculationArray.Length / 2;
            // An odd count returns the middle element unchanged; an even count averages the two
            // middle elements through float, so precision is lost, e.g. {1, 2, 3, 4} gives (2 + 3)
            // / 2.0 = 2.5.
            return calculationArray.Length % 2 == 1
                       ? tempArray[middleIndex]
                       : ((float)(dynamic)tempArray[middleIndex - 1] + (float)(dynamic)tempArray[middleIndex]) / 2.0;
        }

        /// <summary>
        /// Correct index.
        /// </summary>
        /// <param name="length"> The length.</param>
        /// <param name="index"> The index.</param>
        /// <returns> An int.</returns>
        private static int CorrectIndex(int length, int index)
        {
            // Positive and negative indexes mean the same thing: both count back from the newest
            // entry.
            if (index > 0)
            {
                index *= -1;
            }

            if (index < 0)
            {
                // For example, length 10 and index -3 gives 10 - 3 - 1 = 6; an index of magnitude
                // at least length gives a negative position.
                index = length + index - 1;
            }
            else if (index == 0)
            {
                index = length - 1;
            }

            return index;
        }

        /// <summary>
        /// Checks the parameters.
        /// </summary>
        /// <param name="historyObject"> The history object.</param>
        /// <param name="length"> The length.</param>
        protected static void CheckParameters(HistoryObjectBase historyObject, int length)
        {
            if (delegateParamLength != null)
            {
                // Adds one so the current value is counted as well; for example, h(x, 5) needs 6
                // entries.
                delegateParamLength(historyObject, (Math.Abs(length) + 1));
            }
        }

        /// <summary>
        /// Instance property over the static field, so setting it on one instance changes the
        /// checking for every calculator.
        /// </summary>
        protected ParameterLengthDelegate DelegateParamLength
        {
            get => delegateParamLength;
            set => delegateParamLength = value;
        }
    }
}
