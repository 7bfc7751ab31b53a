/*
 * Computes the graphics, physics and overall scores of one Arkan run once, in the constructor, and
 * stores them in an immutable map. Each key is the result type that the test database gives for
 * the run's test-and-preset and a base score type. Cancelled and custom runs get disabled zero
 * entries. Other runs of the Android product read three workload values picked by preset and
 * combine them. Runs of any other product leave the map empty.
 */
using System;
using com.minotec.arielle.model;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.scoreformula;
using com.google.common.collect;

namespace com.minotec.arielle.scoreformula.impl
{
    /// <summary>
    /// Calculates the score formula for Arkan results.
    /// </summary>
    public class ArkanScoreFormula : java.lang.Object, ScoreFormula
    {
        /// <summary>
        /// Graphics is scaled by 230 after a harmonic mean of its two tests, and physics by 315
        /// directly. The overall score is a weighted harmonic mean with graphics weighted 0.7 and
        /// physics 0.2, and its numerator 0.9 equals the sum of those weights.
        /// </summary>
        public const float PHYSICS_SCORE_SCALING_CONSTANT = 315.0f;
        public const float GRAPHICS_SCORE_SCALING_CONSTANT = 230.0f;
        public const float PHYSICS_SCORE_WEIGHT = 0.2f;
        public const float GRAPHICS_SCORE_WEIGHT = 0.7f;

        private readonly TestAndPresetType testAndPresetType;
        private readonly ImmutableMap results;

        public ArkanScoreFormula(BenchmarkRunState bmRunState)
        {
            var builder = new ImmutableMap.Builder();
            var testAndPresetItem = bmRunState.findFirstExplicitBenchmarkTestInfoitem();
            testAndPresetType = testAndPresetItem.getTestAndPresetType();

            // Cancelled and custom runs produce no real scores, but their keys are still written
            // with DisabledStatus and value 0.
            if (bmRunState.benchmarkWasCancelled())
            {
                addEmptyResults(testAndPresetType, builder);
            }
            else if (testAndPresetType.isCustom())
            {
                addEmptyResults(testAndPresetType, builder);
            }
            else if (bmRunState.getProduct() == Product.DmAndroidProduct)
            {
                float graphicsScoreTest1;
                float graphicsScoreTest2;
                float physicsScoreOffscreen;

                // Each case fetches two graphics values and one physics value from workload sets
                // and types specific to that preset.
                switch (ArkanPresetSwitchMap.ArkanPresetCaseIndexes[testAndPresetType.getPreset().ordinal()])
                {
                    case 1:
                        graphicsScoreTest1 = this.getScore(bmRunState, WorkloadSetTypeEnum.odp, WorkloadType.ove);
                        graphicsScoreTest2 = this.getScore(bmRunState, WorkloadSetTypeEnum.odq, WorkloadType.ovf);
                        physicsScoreOffscreen = this.getScore(bmRunState, WorkloadSetTypeEnum.odr, WorkloadType.ovg);
                        break;
                    case 2:
                        graphicsScoreTest1 = this.getScore(bmRunState, WorkloadSetTypeEnum.odl, WorkloadType.ova);
                        graphicsScoreTest2 = this.getScore(bmRunState, WorkloadSetTypeEnum.odm, WorkloadType.ovb);
                        physicsScoreOffscreen = this.getScore(bmRunState, WorkloadSetTypeEnum.odn, WorkloadType.ovc);
                        break;
                    case 3:
                        graphicsScoreTest1 = this.getScore(bmRunState, WorkloadSetTypeEnum.odu, WorkloadType.ovi);
                        graphicsScoreTest2 = this.getScore(bmRunState, WorkloadSetTypeEnum.odv, WorkloadType.ovj);
                        physicsScoreOffscreen = this.getScore(bmRunState, WorkloadSetTypeEnum.odw, WorkloadType.ovk);
                        break;
                    case 4:
                        graphicsScoreTest1 = this.getScore(bmRunState, WorkloadSetTypeEnum.ody, WorkloadType.ovm);
                        graphicsScoreTest2 = this.getScore(bmRunState, WorkloadSetTypeEnum.odz, WorkloadType.ovn);
                        physicsScoreOffscreen = this.getScore(bmRunState, WorkloadSetTypeEnum.oea, WorkloadType.ovo);
                        break;
                    default:
                        throw new java.lang.RuntimeException("Something went wrong with result parsing!");
                }

                // Worked example: tests of 40 and 60 give a harmonic mean of 48, so graphics is
                // 230 × 48 = 11040. A physics value of 20 gives 315 × 20 = 6300. Overall is 0.9 /
                // (0.7/11040 + 0.2/6300) ≈ 9458.6, rounded to 9459.
                int graphicsScore = java.lang.Math.round(GRAPHICS_SCORE_SCALING_CONSTANT * (2.0f / ((1.0f / graphicsScoreTest1) + (1.0f / graphicsScoreTest2))));
                int physicsScore = java.lang.Math.round(PHYSICS_SCORE_SCALING_CONSTANT * physicsScoreOffscreen);
                int overallScore = java.lang.Math.round(0.9f / ((GRAPHICS_SCORE_WEIGHT / graphicsScore) + (PHYSICS_SCORE_WEIGHT / physicsScore)));

                this.addResult(testAndPresetType, builder, ResultBaseType.GraphicsScoreValue, Status.OkStatus, graphicsScore);
                this.addResult(testAndPresetType, builder, ResultBaseType.PhysicsScoreValue, Status.OkStatus, physicsScore);
                this.addResult(testAndPresetType, builder, ResultBaseType.DmScoreValue, Status.OkStatus, overallScore);
            }

            this.results = builder.build();
        }

        /// <summary>
        /// Reads the primary float of the first result for the given workload set and type, and
        /// raises a zero or negative reading to 0.00001. Any exception while reading returns 0
        /// instead.
        /// </summary>
        private float getScore(BenchmarkRunState runState, WorkloadSetTypeEnum workloadSetType, WorkloadType workloadType)
        {
            try
            {
                var result = runState.getFirstWorkloadResult(workloadSetType, workloadType);
                var value = result.getPrimaryResultItem().getFloatValue();
                return java.lang.Math.max(0.00001f, value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void addEmptyResults(TestAndPresetType testAndPresetType, ImmutableMap.Builder builder)
        {
            this.addResult(testAndPresetType, builder, ResultBaseType.GraphicsScoreValue, Status.DisabledStatus, 0);

            // The Unlimited preset gets no physics entry, so a later lookup of PhysicsScoreValue
            // finds nothing for it.
            if (testAndPresetType.getPreset() != Preset.UnlimitedPreset)
            {
                this.addResult(testAndPresetType, builder, ResultBaseType.PhysicsScoreValue, Status.DisabledStatus, 0);
            }

            this.addResult(testAndPresetType, builder, ResultBaseType.DmScoreValue, Status.DisabledStatus, 0);
        }

        private void addResult(TestAndPresetType testAndPresetType, ImmutableMap.Builder builder, ResultBaseType resultBaseType, Status status, int value)
        {
            ResultType resultType = TestDb.getResultTypeByTestAndBaseType(testAndPresetType, resultBaseType);
            // Results built here carry id -1 and are keyed by their resolved result type.
            BenchmarkResult result = new BenchmarkResult(-1, resultType, value, status);
            builder.put(resultType, result);
        }

        public virtual BenchmarkResult getResult(ResultBaseType resultBaseType)
        {
            // Resolves the base type with the test-and-preset fixed in the constructor. Base types
            // never added, such as physics under the Unlimited preset or any type for another
            // product, find no entry.
            ResultType resultType = TestDb.getResultTypeByTestAndBaseType(testAndPresetType, resultBaseType);
            return (BenchmarkResult)results.@get(resultType);
        }

        public virtual ImmutableMap getResults()
        {
            return results;
        }
    }

    /// <summary>
    /// Maps each preset ordinal to the case number the Arkan switch uses. The array is sized to all
    /// presets, so any preset not set here keeps 0 and falls to the throwing default branch.
    /// </summary>
    internal static class ArkanPresetSwitchMap
    {
        internal static int[] ArkanPresetCaseIndexes;

        static ArkanPresetSwitchMap()
        {
            ArkanPresetCaseIndexes = new int[Preset.values().Length];
            ArkanPresetCaseIndexes[Preset.Es31Preset.ordinal()] = 1;
            ArkanPresetCaseIndexes[Preset.Es30Preset.ordinal()] = 2;
            ArkanPresetCaseIndexes[Preset.Es30UnlimitedPreset.ordinal()] = 3;
            ArkanPresetCaseIndexes[Preset.Es31UnlimitedPreset.ordinal()] = 4;
        }
    }
}
