/*
 * Derives graphics, physics and combined scores for one benchmark run and holds them in an
 * immutable map keyed by result type. The constructor does all the work. Cancelled runs and custom
 * tests get disabled placeholders through addEmptyResults. DmAndroidProduct runs read three
 * workload values per preset through getScore, combine them, and store OkStatus entries through
 * addResult. getResult and getResults only read the finished map, and getResult rebuilds keys the
 * same way addResult creates them.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.model.testdb;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
namespace com.minotec.arielle.scoreformula.impl
{
	[Implements(new string[] { "com.minotec.arielle.scoreformula.ScoreFormula" })]
	public sealed class DmAndroidScoreFormula : object, ScoreFormula
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private TestAndPresetType testAndPresetType;

		// Built once at the end of the constructor. It stays empty when the run is not cancelled,
		// the test is not custom and the product is not DmAndroidProduct.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/BenchmarkResult;>;")]
		private ImmutableMap results;

		public const float PHYSICS_SCORE_SCALING_CONSTANT = 315f;

		public const float GRAPHICS_SCORE_SCALING_CONSTANT = 230f;

		public const float PHYSICS_SCORE_WEIGHT = 0.2f;

		// The graphics and physics weights sum to 0.9, the dmScore numerator, so equal graphics
		// and physics scores give that same combined score.
		public const float GRAPHICS_SCORE_WEIGHT = 0.7f;

		// Writes zero-valued DisabledStatus placeholders for the graphics and combined scores, and
		// for physics unless the preset is UnlimitedPreset.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/arielle/model/types/TestAndPresetType;Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/BenchmarkResult;>;)V")]
		[LineNumberTable(new byte[]
		{
			52, 115, 109, 147, 117
		})]
		private void addEmptyResults(TestAndPresetType type, ImmutableMap.Builder builder)
		{
			this.addResult(type, builder, ResultBaseType.GraphicsScoreValue, Status.DisabledStatus, 0);
			if (type.getPreset() != Preset.UnlimitedPreset)
			{
				this.addResult(type, builder, ResultBaseType.PhysicsScoreValue, Status.DisabledStatus, 0);
			}
			this.addResult(type, builder, ResultBaseType.DmScoreValue, Status.DisabledStatus, 0);
		}

		// Reads the first matching workload's primary value, raised to at least 1E-05 so the
		// graphics reciprocals stay finite. A java.lang.Exception during the lookup yields 0
		// instead, and through float infinities that makes the affected score and the combined
		// score 0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			38, 166, 109, 42, 219, 2, 97, 166
		})]
		private float getScore(BenchmarkRunState bmRunState, WorkloadSetTypeEnum wst, WorkloadType wt)
		{
			try
			{
				return java.lang.Math.max(1E-05f, bmRunState.getFirstWorkloadResult(wst, wt).getPrimaryResultItem().getFloatValue());
			}
			catch (Exception ex)
			{
				// Throwables that do not map to java.lang.Exception, such as Java errors,
				// propagate instead of becoming 0.
				if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			return 0f;
		}

		// Keys the entry by TestDb's result type for the test/preset and base type, the same
		// lookup getResult uses. Each constructor path puts a base type only once, so build sees
		// no duplicate keys.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/arielle/model/types/TestAndPresetType;Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/BenchmarkResult;>;Lcom/minotec/arielle/model/types/ResultBaseType;Lcom/minotec/arielle/model/Status;I)V")]
		[LineNumberTable(new byte[]
		{
			61, 104, 109, 105
		})]
		private void addResult(TestAndPresetType type, ImmutableMap.Builder builder, ResultBaseType rbt, Status status, int value)
		{
			ResultType resultTypeByTestAndBaseType = TestDb.getResultTypeByTestAndBaseType(type, rbt);
			BenchmarkResult benchmarkResult = new BenchmarkResult(-1, resultTypeByTestAndBaseType, (double)value, status);
			builder.put(resultTypeByTestAndBaseType, benchmarkResult);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 174, 136, 134, 103, 140, 104, 114, 109, 178,
			144, 102, 102, 102, 159, 15, 114, 115, 115, 133,
			114, 115, 115, 130, 114, 115, 115, 130, 240, 69,
			159, 9, 112, 191, 5, 121, 121, 217, 108
		})]
		public DmAndroidScoreFormula(BenchmarkRunState bmRunState)
		{
			ImmutableMap.Builder builder = new ImmutableMap.Builder();
			BenchmarkTestInfoItem benchmarkTestInfoItem = bmRunState.findFirstExplicitBenchmarkTestInfoitem();
			this.testAndPresetType = benchmarkTestInfoItem.getTestAndPresetType();
			if (bmRunState.benchmarkWasCancelled())
			{
				this.addEmptyResults(this.testAndPresetType, builder);
			}
			else if (this.testAndPresetType.isCustom())
			{
				this.addEmptyResults(this.testAndPresetType, builder);
			}
			else if (bmRunState.getProduct() == Product.DmAndroidProduct)
			{
				float graphicsTest1;
				float graphicsTest2;
				float physicsTest;
				// The preset ordinal maps through DmAndroidPresetSwitchMap to case 1, 2 or 3, each
				// naming two graphics workloads and one physics workload. Any other index throws,
				// which aborts construction.
				switch (DmAndroidPresetSwitchMap.DmAndroidPresetCaseIndexes[this.testAndPresetType.getPreset().ordinal()])
				{
				case 1:
					graphicsTest1 = this.getScore(bmRunState, WorkloadSetTypeEnum.obg, WorkloadType.osu);
					graphicsTest2 = this.getScore(bmRunState, WorkloadSetTypeEnum.obh, WorkloadType.osv);
					physicsTest = this.getScore(bmRunState, WorkloadSetTypeEnum.obi, WorkloadType.osw);
					break;
				case 2:
					graphicsTest1 = this.getScore(bmRunState, WorkloadSetTypeEnum.obl, WorkloadType.osz);
					graphicsTest2 = this.getScore(bmRunState, WorkloadSetTypeEnum.obm, WorkloadType.ota);
					physicsTest = this.getScore(bmRunState, WorkloadSetTypeEnum.obn, WorkloadType.otb);
					break;
				case 3:
					graphicsTest1 = this.getScore(bmRunState, WorkloadSetTypeEnum.obp, WorkloadType.otd);
					graphicsTest2 = this.getScore(bmRunState, WorkloadSetTypeEnum.obq, WorkloadType.ote);
					physicsTest = this.getScore(bmRunState, WorkloadSetTypeEnum.obr, WorkloadType.otf);
					break;
				default:
					string message = "Something went wrong with result parsing!";
					throw new java.lang.RuntimeException(message);
				}
				// Scaled harmonic mean: values 40 and 60 give 2/(1/40 + 1/60) = 48, times 230 =
				// 11040. On the next line, a physics value of 10 gives 315 × 10 = 3150.
				int graphicsScore = java.lang.Math.round(GRAPHICS_SCORE_SCALING_CONSTANT * (2f / (1f / graphicsTest1 + 1f / graphicsTest2)));
				int physicsScore = java.lang.Math.round(PHYSICS_SCORE_SCALING_CONSTANT * physicsTest);
				// Weighted harmonic mean of the two rounded scores: 11040 and 3150 give
				// 0.9/(0.7/11040 + 0.2/3150), which rounds to 7092.
				int dmScore = java.lang.Math.round(0.9f / (GRAPHICS_SCORE_WEIGHT / graphicsScore + PHYSICS_SCORE_WEIGHT / physicsScore));
				this.addResult(this.testAndPresetType, builder, ResultBaseType.GraphicsScoreValue, Status.OkStatus, graphicsScore);
				this.addResult(this.testAndPresetType, builder, ResultBaseType.PhysicsScoreValue, Status.OkStatus, physicsScore);
				this.addResult(this.testAndPresetType, builder, ResultBaseType.DmScoreValue, Status.OkStatus, dmScore);
			}
			this.results = builder.build();
		}

		// Rebuilds the key from the stored test/preset. A base type without an entry returns null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			68, 109
		})]
		public BenchmarkResult getResult(ResultBaseType resultBaseType)
		{
			ResultType resultTypeByTestAndBaseType = TestDb.getResultTypeByTestAndBaseType(this.testAndPresetType, resultBaseType);
			return (BenchmarkResult)this.results.get(resultTypeByTestAndBaseType);
		}

		[Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/BenchmarkResult;>;")]
		public ImmutableMap getResults()
		{
			return this.results;
		}
	}
}
