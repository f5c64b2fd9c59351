/*
 * Reports how much history each parameter of a formula-built Calculator needed, read from its
 * dynamic calculator's recorded lengths, and returns -1 when that calculator is not a
 * DynamicCalculatorEvalBase or no length was recorded.
 */
using System;

namespace torneTec.Common.Types.CVCalculator
{
    [Serializable]
    public class EvalCalculator : Calculator
    {
        public EvalCalculator(string formula)
            : base(formula)
        {
        }

        public int GetParameterLength(string parameterName)
        {
            var parameterLength = -1;

            // The as-cast gives null for any other calculator type, so -1 is returned.
            var evalBase = DynamicCalculator as DynamicCalculatorEvalBase;

            if (evalBase != null)
                parameterLength = evalBase.GetParameterLength(parameterName);

            return parameterLength;
        }

        /// <summary>
        /// Unnamed histories are recorded under their position as a string, so they are looked up
        /// by index.
        /// </summary>
        public int GetParameterLength(int parameterIndex)
        {
            var parameterLength = -1;

            var evalBase = DynamicCalculator as DynamicCalculatorEvalBase;

            if (evalBase != null)
                parameterLength = evalBase.GetParameterLength(parameterIndex);

            return parameterLength;
        }

        protected override string GetBaseClassName()
        {
            return "DynamicCalculatorEvalBase";
        }
    }
}
