/*
 * Formulas written as Python-style lambda strings are compiled by Calculator or EvalCalculator and
 * then evaluated. The tests check results, compile and run errors, the order of operands when a
 * history object is compared, and the history lengths each calculator records.
 */
using System;
using torneTec.Common.Types.CVCalculator;
using Xunit;

namespace torneTec.Tests.CommonTypes
{
    public class CVCalculatorTests
    {
        [Fact]
        public void LambdaFormulaIsCompiledAndCalculated()
        {
            using (var calculator = new Calculator("lambda x, y: x * y + 1"))
            {
                Assert.Equal(2, calculator.ParameterCount);
                // 3 * 4 + 1 = 13. Convert is used because Calculate returns an object of
                // unspecified numeric type.
                Assert.Equal(13, Convert.ToInt32(calculator.Calculate(new object[] { 3, 4 })));
            }
        }

        [Fact]
        public void InvalidFormulaIsRejected()
        {
            // The syntax error is reported from the constructor as an ArgumentException.
            Assert.Throws<ArgumentException>(() => new Calculator("lambda x: x +* 2"));
        }

        [Fact]
        public void HistoryFunctionRejectsLengthBeyondMaximum()
        {
            using (var calculator = new EvalCalculator("lambda x: average(x, 200)"))
            {
                var history = (HistoryObjectBase)1.0;
                // The formula compiles, but a history length of 200 is rejected only when
                // Calculate runs.
                Assert.Throws<ArgumentException>(() => calculator.Calculate(new object[] { history }));
            }
        }

        [Fact]
        public void ComparisonWithAHistoryObjectKeepsTheOrderOfItsOperands()
        {
            HistoryObjectBase seven = 7.0;
            using (var numberFirst = new Calculator("lambda x: 5 < x"))
            using (var historyFirst = new Calculator("lambda x: x < 5"))
            {
                // The history object compares by its value 7 on either side: 5 < 7 is true and 7 <
                // 5 is false.
                Assert.Equal(true, numberFirst.Calculate(new object[] { seven }));
                Assert.Equal(false, historyFirst.Calculate(new object[] { seven }));
            }
        }

        [Fact]
        public void EachCalculatorKeepsTheHistoryLengthsOfItsFormula()
        {
            var speed = new HistoryObject<double>(7.0) { Name = "Speed", Values = new double[] { 1, 2, 3, 4, 5, 6, 7 } };
            var unnamed = new HistoryObject<double>(7.0) { Values = new double[] { 1, 2, 3, 4, 5, 6, 7 } };
            using (var first = new EvalCalculator("lambda x: average(x, 5)"))
            using (var second = new EvalCalculator("lambda x, y: sum(x, 2) + sum(y, 4)"))
            {
                second.Calculate(new object[] { unnamed, unnamed });
                first.Calculate(new object[] { speed });
                // Each recorded length is the requested one plus one: sum(x, 2) gives 3, sum(y, 4)
                // gives 5 and average(Speed, 5) gives 6. Running second before first shows the two
                // calculators do not share these values.
                Assert.Equal(3, second.GetParameterLength(0));
                Assert.Equal(5, second.GetParameterLength(1));
                Assert.Equal(6, first.GetParameterLength("Speed"));
            }
        }
    }
}
