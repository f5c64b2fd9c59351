/*
 * Defines an abstract, serializable base for a named series of timestamped values: subclasses
 * supply the name, timestamps and indexed access, and the base holds a current Value. The
 * conversions and operators let such an object stand in for a number in calculations. A double
 * turns implicitly into a HistoryObject<double>, and every operator works on the current Value
 * through dynamic binding, so the result type follows the runtime types of Value and of the other
 * operand. Comparisons and modulo pass their left operand through ValueOf, which unwraps it when
 * it is a history object too.
 */
using System;

namespace torneTec.Common.Types
{
    namespace CVCalculator
    {
        /// <summary>
        /// Class to store history values.
        /// </summary>
        [Serializable]
        public abstract class HistoryObjectBase
        {
            public abstract string Name { get; set; }
            public abstract double[] TimeStamps { get; set; }
            /// <summary>
            /// Values and Value are virtual with their own storage here, so a subclass may keep or
            /// replace them; the operators below read only Value.
            /// </summary>
            public virtual object[] Values { get; set; }
            public virtual dynamic Value { get; set; }
            public abstract object[] GetSubList(int length);
            public abstract object GetValueAt(int index);
            public abstract void SetValueAt(int index, object newValue);
            public abstract double GetTimestampAt(int index);
            /// <summary>
            /// Lets a plain double be written wherever a HistoryObjectBase is expected, wrapping it
            /// as the initial value of a new HistoryObject&lt;double&gt;.
            /// </summary>
            public static implicit operator HistoryObjectBase(double initialValue)
            {
                return new HistoryObject<double>(initialValue);
            }

            public static explicit operator double(HistoryObjectBase historyObject)
            {
                // The cast is bound at run time on whatever Value holds, so it fails then, not at
                // compile time, when Value is null or has no conversion to double.
                return (double)historyObject.Value;
            }
            public static object operator +(HistoryObjectBase historyObjectX, HistoryObjectBase historyObjectY)
            {
                // The result is boxed with the type that dynamic addition produces, e.g. 2 (int) +
                // 3.5 (double) gives 5.5 as a double.
                return historyObjectX.Value + historyObjectY.Value;
            }

            public static object operator +(HistoryObjectBase historyObject, dynamic calculationValue)
            {
                return historyObject.Value + calculationValue;
            }

            public static object operator |(HistoryObjectBase historyObjectX, HistoryObjectBase historyObjectY)
            {
                // Bitwise OR is done only when both values are whole numbers, after truncating
                // them to long, e.g. 5.0 | 3.0 gives 7L. If either has a fractional part, e.g. 5.5
                // | 3, the result is the int 0 instead.
                return historyObjectX.Value % 1 == 0.0 && historyObjectY.Value % 1 == 0.0
                    ? (object)(((long)historyObjectX.Value) | ((long)historyObjectY.Value))
                    : 0;
            }

            public static object operator |(HistoryObjectBase historyObject, dynamic calculationValue)
            {
                return historyObject.Value % 1 == 0.0 && calculationValue % 1 == 0.0
                    ? (object)(((long)historyObject.Value) | ((long)calculationValue))
                    : 0;
            }

            public static object operator |(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return historyObject.Value % 1 == 0.0 && calculationValue % 1 == 0.0
                    ? (object)(((long)calculationValue) | ((long)historyObject.Value))
                    : 0;
            }

            public static object operator +(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return historyObject.Value + calculationValue;
            }

            public static double operator -(HistoryObjectBase historyObjectX, HistoryObjectBase historyObjectY)
            {
                // Overloads declared as double convert the dynamic result on return, so any result
                // type that cannot convert to double fails at run time.
                return historyObjectX.Value - historyObjectY.Value;
            }

            public static object operator -(HistoryObjectBase historyObject, dynamic calculationValue)
            {
                return historyObject.Value - calculationValue;
            }

            public static object operator -(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return calculationValue - historyObject.Value;
            }

            public static double operator *(HistoryObjectBase historyObjectX, HistoryObjectBase historyObjectY)
            {
                return historyObjectX.Value * historyObjectY.Value;
            }

            public static object operator *(HistoryObjectBase historyObject, dynamic calculationValue)
            {
                return historyObject.Value * calculationValue;
            }

            public static object operator *(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return historyObject.Value * calculationValue;
            }

            public static double operator /(HistoryObjectBase historyObjectX, HistoryObjectBase historyObjectY)
            {
                // Division follows the runtime types: int values 7 and 2 give integer division 3,
                // which is then returned as 3.0.
                return historyObjectX.Value / historyObjectY.Value;
            }

            public static object operator /(HistoryObjectBase historyObject, dynamic calculationValue)
            {
                return historyObject.Value / calculationValue;
            }

            public static object operator /(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return calculationValue / historyObject.Value;
            }
            
            public static object operator <=(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                // These comparisons return the boolean boxed as object. They are declared in the
                // matching pairs <= with >= and < with >, as C# requires for these operators.
                return ValueOf(calculationValue) <= historyObject.Value;
            }
            
            public static object operator >=(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return ValueOf(calculationValue) >= historyObject.Value;
            }
            
            public static object operator <(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return ValueOf(calculationValue) < historyObject.Value;
            }
            
            public static object operator >(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                return ValueOf(calculationValue) > historyObject.Value;
            }

            public static object operator %(dynamic calculationValue, HistoryObjectBase historyObject)
            {
                // Only the form with the history object on the right exists here.
                return ValueOf(calculationValue) % historyObject.Value;
            }

            /// <summary>
            /// A history object on the left, e.g. x &lt; 5, binds to the operators above as well, so
            /// its value is taken.
            /// </summary>
            private static dynamic ValueOf(dynamic value)
            {
                return value is HistoryObjectBase ? value.Value : value;
            }

            public int CompareTo(HistoryObjectBase other)
            {
                // Resolved at run time against the CompareTo of the type held in Value, so both
                // values must be of types that method accepts.
                return Value.CompareTo(other.Value);
            }
        }
    }
}
