using System;
using System.Collections.Generic;

namespace torneTec.Common.Types.CVCalculator
{

    public class DynamicCalculatorEvalBase : DynamicCalculatorBase
    {
        /// <summary>
        /// Held per calculator and cleared by its constructor, so the recorded lengths belong
        /// to this calculator.
        /// </summary>
        private readonly Dictionary<string, int> ParamLengthDictionary = new Dictionary<string, int>();
        private const string ErrorHistorySize = "{0}: Value {1} exceeds maximum defined history size: {2}";

        public DynamicCalculatorEvalBase()
        {
            ParamLengthDictionary.Clear();
            DelegateParamLength = new ParameterLengthDelegate(ParameterLengthDelegate);
        }

        /// <summary>
        /// The delegate is shared by all calculators, so each calculator makes its own current
        /// before it calculates, and the lengths go to its own table.
        /// </summary>
        internal void Activate()
        {
            DelegateParamLength = new ParameterLengthDelegate(ParameterLengthDelegate);
        }

        public int GetParameterLength(string parameterName)
        {
            // -1 means no length has been recorded for this name.
            var lenght = -1;
            if (ParamLengthDictionary.ContainsKey(parameterName))
            {
                lenght = ParamLengthDictionary[parameterName];
            }

            return lenght;
        }

        public int GetParameterLength(int parameterIndex)
        {
            var lenght = -1;
            if (ParamLengthDictionary.ContainsKey(parameterIndex.ToString()))
            {
                lenght = ParamLengthDictionary[parameterIndex.ToString()];
            }

            return lenght;
        }

        protected void ParameterLengthDelegate(HistoryObjectBase historyObject, int length)
        {
            // Checks the length before historyObject is used, but the message reads
            // historyObject.Name, so a null history object throws NullReferenceException here
            // instead.
            if (Math.Abs(length) > MaxHistorySize)
            {
                throw new ArgumentException(string.Format(ErrorHistorySize, historyObject.Name, length,
                    MaxHistorySize));
            }

            if ((historyObject != null) && !(string.IsNullOrEmpty(historyObject.Name)))
            {
                var valueToAdd = length;
                if (ParamLengthDictionary.ContainsKey(historyObject.Name))
                {
                    // Keeps the largest depth requested for each name across all calls in the
                    // formula.
                    valueToAdd = Math.Max(ParamLengthDictionary[historyObject.Name], length);
                }

                ParamLengthDictionary[historyObject.Name] = valueToAdd;
            }
            else
            {
                // Unnamed histories are keyed by position, each taking the next unused key.
                var index = ParamLengthDictionary.Count;
                ParamLengthDictionary[index.ToString()] = length;
            }
        }
    }
}
