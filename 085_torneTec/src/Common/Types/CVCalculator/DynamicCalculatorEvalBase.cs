using System;
using System.Collections.Generic;

namespace torneTec.Common.Types.CVCalculator
{

    public class DynamicCalculatorEvalBase : DynamicCalculatorBase
    {
        /// <summary>
        /// Static and cleared by every constructor, so the recorded lengths belong to the
        /// calculator constructed most recently.
        /// </summary>
        private static readonly Dictionary<string, int> ParamLengthDictionary = new Dictionary<string, int>();
        private const string ErrorHistorySize = "{0}: Value {1} exceeds maximum defined history size: {2}";

        public DynamicCalculatorEvalBase()
        {
            ParamLengthDictionary.Clear();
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
                // Unnamed histories are keyed by position, but Count - 1 reuses the last key, so a
                // second unnamed entry overwrites the first.
                var index = ParamLengthDictionary.Count == 0 ? 0 : ParamLengthDictionary.Count - 1;
                ParamLengthDictionary[index.ToString()] = length;
            }
        }
    }
}
