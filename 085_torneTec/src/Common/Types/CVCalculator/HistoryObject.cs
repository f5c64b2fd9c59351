using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.Types.CVCalculator
{
    [Serializable]
    public sealed class HistoryObject<T> : HistoryObjectBase,
        IComparable<HistoryObject<T>> where T : IComparable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryObject<T>"/> class.
        /// </summary>
        /// <param name="currentValue">The current value.</param>
        public HistoryObject(T currentValue)
        {
            Value = currentValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryObject<T>"/> class without a value.
        /// </summary>
        public HistoryObject()
        {
        }


        /// <summary>
        /// Gets or sets the values.
        /// </summary>
        /// <value>The values.</value>
        public T[] Values { get; set; }


        /// <summary>
        /// Gets or sets the time stamps.
        /// </summary>
        /// <value>The time stamps.</value>
        public override double[] TimeStamps { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public override string Name { get; set; }


        /// <summary>
        /// Performs an explicit conversion from <see cref="T"/> to <see cref="HistoryObject<T>"/>.
        /// </summary>
        /// <param name="initialValue">The initial value.</param>
        /// <returns>The result of the conversion.</returns>
        public static explicit operator HistoryObject<T>(T initialValue)
        {
            return new HistoryObject<T>(initialValue);
        }

        /// <summary>
        /// Performs an explicit conversion from <see cref="HistoryObject<T>"/> to <see cref="T"/>.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <returns>The result of the conversion.</returns>
        public static explicit operator T(HistoryObject<T> x)
        {
            // Throws if x is null.
            return x.Value;
        }

        /// <summary>
        /// Returns null if creation in the calculator domain fails or its result is not a
        /// HistoryObject&lt;T&gt;, because every exception is swallowed; callers must check for
        /// null.
        /// </summary>
        public static HistoryObject<T> Instance(T initialValue)
        {
            HistoryObject<T> historyObject = null;
            try
            {
                if (Calculator.CalculatorAppDomain != null)
                {
                    // Creates the object inside the calculator's separate domain by assembly and
                    // type name, using the parameterless constructor; the initial value is
                    // assigned afterwards.
                    historyObject = Calculator.CalculatorAppDomain.CreateInstanceAndUnwrap(
                        typeof(HistoryObject<T>).Assembly.GetName().Name, typeof(HistoryObject<T>).FullName) as HistoryObject<T>;
                    if (historyObject != null)
                    {
                        historyObject.Value = initialValue;
                    }
                }
                else
                {
                    historyObject = new HistoryObject<T>(initialValue);
                }
            }
            catch (Exception)
            {
            }

            return historyObject;
        }

        /// <summary>
        /// Allocates a default-filled array of T, for example for Values; a negative size throws.
        /// </summary>
        public static T[] CreateArray(long arraySize)
        {
            return (new T[arraySize]);
        }

        /// <summary>
        /// Gets the value at the stated time.
        /// </summary>
        /// <param name="index">The index of the value.</param>
        /// <returns>The value at the stated time.</returns>
        /// <exception cref="IndexOutOfRangeException">The collection of saved values is empty.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is less than the negative value of Values.Length.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is greater than the index of the last collection element.</exception>
        public override object GetValueAt(int index)
        {
            object valueAt = null;

            // A negative index counts back from the newest entry: with 4 values, -1 reads position
            // 3 and -4 reads position 0. Below -Length or at Length and above, the array access
            // throws.
            if (index < 0)
            {
                valueAt = this.Values[this.Values.Length + index];
            }
            else
            {
                valueAt = this.Values[index];
            }

            return (valueAt);
        }

        /// <summary>
        /// Sets the value at the stated time.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="newValue">The new value.</param>
        /// <exception cref="IndexOutOfRangeException">The collection of saved values is empty.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is less than the negative value of Values.Length.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is greater than the index of the last collection element.</exception>
        public override void SetValueAt(int index, dynamic newValue)
        {
            // Same indexing rule as GetValueAt; the dynamic argument is cast to T, so a value that
            // cannot convert throws at run time.
            if (index < 0)
            {
                this.Values[this.Values.Length + index] = (T)newValue;
            }
            else
            {
                this.Values[index] = (T)newValue;
            }
        }

        /// <summary>
        /// Gets the time stamp at a certain position.
        /// </summary>
        /// <param name="index">The index of the time stamp.</param>
        /// <returns>The time stamp at the stated position.</returns>
        /// <exception cref="IndexOutOfRangeException">The collection of saved values is empty.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is less than the negative value of Values.Length.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is greater than the index of the last collection element.</exception>
        public override double GetTimestampAt(int index)
        {
            double _timeStamp = 0;

            // Counts back from the end of TimeStamps, not Values, so the two arrays must have
            // equal length for positions to pair up.
            if (index < 0)
            {
                _timeStamp = this.TimeStamps[this.TimeStamps.Length + index];
            }
            else
            {
                _timeStamp = this.TimeStamps[index];
            }

            return (_timeStamp);
        }

        /// <summary>
        /// Returns a list of the defined length of values.
        /// </summary>
        /// <param name="length">Defines the length of the list.</param>
        /// <returns>List of values that were taken with the Length parameter</returns>
        /// <exception cref="IndexOutOfRangeException">The collection of saved values is empty.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is less than the negative value of Values.Length.</exception>
        /// <exception cref="IndexOutOfRangeException">The index is greater than the index of the last collection element.</exception>
        public override object[] GetSubList(int length)
        {
            // Values.Length is read before any branch, so a null Values throws here; when Values
            // has exactly one entry, the current Value is returned no matter what length is asked
            // for.
            object[] _subList = null;

            if (this.Values.Length == 1)
            {
                _subList = new object[] { this.Value };
            }
            else
            {
                // Zero gives a one-element list holding the current Value, not an empty list.
                if (length == 0)
                {
                    _subList = new object[] { this.Value };
                }
                else
                {
                    if (length < 0)
                    {
                        // A negative length counts the same as its absolute value, so -3 and 3
                        // both give the last three entries.
                        length = length * -1;
                    }
                    // Takes the newest length entries; with 5 values and length 2, Skip(3) yields
                    // the last two. When length exceeds Values.Length, Skip gets a negative count,
                    // skips nothing, and all values are returned.
                    _subList = Array.ConvertAll(
                    this.Values.Skip(
                        this.Values.Length - length)
                    .Take(length).ToArray(), item => (object)item);
                }
            }

            return (_subList);
        }

        public int CompareTo(HistoryObject<T> other)
        {
            // Compares only the current Value; the histories and the name are ignored. Throws when
            // Value or other is null.
            return Value.CompareTo(other.Value);
        }

    }
}
