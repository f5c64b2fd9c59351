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
                Assert.Equal(13, Convert.ToInt32(calculator.Calculate(new object[] { 3, 4 })));
            }
        }

        [Fact]
        public void InvalidFormulaIsRejected()
        {
            Assert.Throws<ArgumentException>(() => new Calculator("lambda x: x +* 2"));
        }

        [Fact]
        public void HistoryFunctionRejectsLengthBeyondMaximum()
        {
            using (var calculator = new EvalCalculator("lambda x: average(x, 200)"))
            {
                var history = (HistoryObjectBase)1.0;
                Assert.Throws<ArgumentException>(() => calculator.Calculate(new object[] { history }));
            }
        }
    }
}
