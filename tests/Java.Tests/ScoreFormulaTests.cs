/*
 * Runs score formula scripts, found under /fmscore/, through ScoreEvaluator and reads variables
 * from the VirtualMachineState it returns. The constructor calls TestDbData.Load before each test,
 * and that loader does its work only once per process. Strict mode must throw for unknown or
 * broken scripts, while loose mode yields NaN for an unknown variable. The remaining tests call
 * FmScoreMath and the Fm variable types directly for threshold checks, scalar-minus-array
 * arithmetic and equality across integer and double values.
 */
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using Xunit;

namespace Java.Tests
{
    public class ScoreFormulaTests
    {
        public ScoreFormulaTests()
        {
            TestDbData.Load();
        }

        private static VirtualMachineState Evaluate(EvaluationMode mode, string script)
        {
            // Each script name is prefixed with /fmscore/ and passed together with this test type.
            return new ScoreEvaluator(mode).evaluate(typeof(ScoreFormulaTests), "/fmscore/" + script);
        }

        [Fact]
        public void EvaluatesAScoreFormula()
        {
            VirtualMachineState vm = Evaluate(EvaluationMode.STRICT, "basic.fmscore");
            Assert.Equal(16.0, vm.dereferenceVariable("a").doubleValue());
            // The condition is true only above zero, so -4 picks the second branch.
            Assert.Equal(10.0, vm.dereferenceVariable("b").doubleValue());
            Assert.Equal(8.5, vm.dereferenceVariable("c").doubleValue());
        }

        [Fact]
        public void CallsScoreFunctionsAndRegexLookups()
        {
            VirtualMachineState vm = Evaluate(EvaluationMode.STRICT, "functions.fmscore");
            // The third argument compares to 9 decimal places instead of exactly.
            Assert.Equal(4.0, vm.dereferenceVariable("g").doubleValue(), 9);
            Assert.Equal(5.0, vm.dereferenceVariable("m").doubleValue());
            Assert.Equal(20.0, vm.dereferenceVariable("avgS").doubleValue());
        }

        [Theory]
        [InlineData("unknown.fmscore")]
        [InlineData("broken.fmscore")]
        public void BadScriptsFailInStrictMode(string script)
        {
            Assert.ThrowsAny<System.Exception>(() => Evaluate(EvaluationMode.STRICT, script));
        }

        [Fact]
        public void LooseModeReadsAnUnknownVariableAsNaN()
        {
            VirtualMachineState vm = Evaluate(EvaluationMode.LOOSE, "unknown.fmscore");
            Assert.True(double.IsNaN(vm.dereferenceVariable("a").doubleValue()));
        }

        [Fact]
        public void AreAllGreaterOrEqualAcceptsValuesEqualToTheThreshold()
        {
            // One of the values equals the threshold, yet the result is 1, so equality counts as
            // passing.
            Assert.Equal(1, FmScoreMath.areAllGreaterOrEqual(2.0, 2.0, 3.0).intValue());
        }

        [Fact]
        public void AScalarMinusAnArraySubtractsEachElementFromTheScalar()
        {
            var array = new FmArrayVariable(com.google.common.collect.ImmutableList.of(new FmTemporaryVariable(java.lang.Integer.valueOf(3)), new FmTemporaryVariable(java.lang.Double.valueOf(4.5))));
            // 10 minus [3, 4.5] gives [7, 5.5]: each element is taken from the scalar, not the
            // scalar from each element.
            var elements = new FmSingleValueVariable(java.lang.Integer.valueOf(10)).subtract(array).getCallParameters();
            Assert.Equal(7.0, ((java.lang.Number)elements.get(0)).doubleValue());
            Assert.Equal(5.5, ((java.lang.Number)elements.get(1)).doubleValue());
        }

        [Fact]
        public void EqualVariablesOfIntegerAndDoubleAreOneSetEntry()
        {
            var set = new java.util.HashSet();
            set.add(new FmTemporaryVariable(java.lang.Integer.valueOf(2)));
            set.add(new FmTemporaryVariable(java.lang.Double.valueOf(2.0)));
            // Integer 2 and double 2.0 must be equal and hash alike for the set to keep a single
            // entry.
            Assert.Equal(1, set.size());
        }
    }
}
