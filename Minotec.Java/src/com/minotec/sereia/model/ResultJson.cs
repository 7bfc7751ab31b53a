/*
 * Builds a serializable benchmark result from a BenchmarkRunState: an integer overall score, a
 * list of SubScoreJson entries, the test and preset, a capped flag and an OS version. The static
 * of overloads do the work. The two shorter overloads take the test from the run state's first
 * explicit benchmark test item and delegate to the three-argument version. That version picks
 * sub-scores by test family and converts them with SubScoreJson.listOf. Every result built through
 * of has capped set to false, and equals and hashCode both use all five fields.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model;
using com.minotec.arielle.model.scores;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.testdbloaders;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;
using java.lang;
using java.util;
using IKVM.Attributes;
using Exception = System.Exception;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class ResultJson : Object
	{
		private int overallScore;

		[Signature("Ljava/util/List<Lcom/minotec/sereia/model/SubScoreJson;>;")]
		private List subScores;

		private TestAndPresetType testAndPresetType;

		private bool capped;

		private string osVersion;

		public virtual TestAndPresetType getTestAndPresetType()
		{
			return testAndPresetType;
		}

		public virtual string getOsVersion()
		{
			return osVersion;
		}

		[Signature("(ILjava/util/List<Lcom/minotec/sereia/model/SubScoreJson;>;Lcom/minotec/arielle/model/types/TestAndPresetType;ZLjava/lang/String;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResultJson(int overallScore, List subScores, TestAndPresetType testAndPresetType, bool capped, string osVersion)
		{
			this.overallScore = overallScore;
			this.subScores = subScores;
			this.testAndPresetType = testAndPresetType;
			this.capped = capped;
			this.osVersion = osVersion;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ResultJson of(TestAndPresetType test, BenchmarkRunState bmRunState, string osVersion)
		{
			// The same map, fetched with pass index -1, serves both the family-specific sub-score
			// selection and the overall score lookup at the end.
			ImmutableMap scores = bmRunState.getScoresForPassIndex(-1);
			ImmutableMap selectedScores;
			// For the four PcmaWork families only component-level scores are kept. The two battery
			// variants also get an entry under AllResultTypes.lxz holding the single PcmarkValue
			// score found in the full map.
			if (test.getBenchmarkTestFamily() == BenchmarkTestFamily.PcmaWorkFamily || test.getBenchmarkTestFamily() == BenchmarkTestFamily.PcmaWorkBatteryFamily || test.getBenchmarkTestFamily() == BenchmarkTestFamily.PcmaWorkV2Family || test.getBenchmarkTestFamily() == BenchmarkTestFamily.PcmaWorkV2BatteryFamily)
			{
				selectedScores = ScoreUtility.filterByLevel(scores, ResultLevelType.ComponentTestInstance);
				if (test.getBenchmarkTestFamily() == BenchmarkTestFamily.PcmaWorkBatteryFamily || test.getBenchmarkTestFamily() == BenchmarkTestFamily.PcmaWorkV2BatteryFamily)
				{
					// Guava's builder throws at build time on a duplicate key, so the
					// component-level map must not already contain lxz.
					selectedScores = ImmutableMap.builder().putAll(selectedScores).put(AllResultTypes.lxz, ScoreUtility.findSingleScoreByType(scores, ResultBaseType.PcmarkValue)).build();
				}
			}
			else
			{
				// Every other family gathers per-workload scores. It takes each workload result's
				// primary item, plus its secondary items at the TestPartInstance or
				// TestSecondaryInstance level, keyed by their result type.
				ImmutableMap.Builder builder = new ImmutableMap.Builder();
				Iterator workloads = bmRunState.getAllWorkloads().iterator();
				while (workloads.hasNext())
				{
					Workload workload = (Workload)workloads.next();
					Iterator results = workload.getResults().iterator();
					while (results.hasNext())
					{
						WorkloadResult workloadResult = (WorkloadResult)results.next();
						// A result with no primary item, or with no secondary items, simply skips
						// that part.
						if (workloadResult.getPrimaryResultItem() != null)
						{
							builder.put(workloadResult.getPrimaryResultItem().getResultType(), workloadResult.getPrimaryResultItem().getAsScore());
						}
						if (workloadResult.getSecondaryResultItems() != null)
						{
							Iterator secondaryItems = workloadResult.getSecondaryResultItems().iterator();
							while (secondaryItems.hasNext())
							{
								WorkloadResultItem workloadResultItem = (WorkloadResultItem)secondaryItems.next();
								if (workloadResultItem.getResultType().getResultLevelType() == ResultLevelType.TestPartInstance || workloadResultItem.getResultType().getResultLevelType() == ResultLevelType.TestSecondaryInstance)
								{
									builder.put(workloadResultItem.getResultType(), workloadResultItem.getAsScore());
								}
							}
						}
					}
				}
				ImmutableMap componentScores = ScoreUtility.filterByLevel(scores, ResultLevelType.ComponentTestInstance);
				// build throws if two workload items share a result type. The merge below also
				// throws if a workload key already appears among the component scores.
				ImmutableMap workloadScores = builder.build();
				// Component scores are put first, so they come before workload scores in the map's
				// iteration order and therefore in the sub-score list.
				selectedScores = ImmutableMap.builder().putAll(componentScores).putAll(workloadScores)
					.build();
			}
			ImmutableList subScoreList = SubScoreJson.listOf(selectedScores);
			Score score = null;
			// The overall score lookup is best-effort. Any exception from
			// TestDb.getResultTypeByTestAndLevel or from the map lookup is caught and leaves score
			// null.
			try
			{
				ResultType resultTypeByTestAndLevel = TestDb.getResultTypeByTestAndLevel(test, ResultLevelType.OverallInstance);
				score = (Score)scores.get(resultTypeByTestAndLevel);
			}
			catch (Exception)
			{
			}
			// A missing overall score becomes 0. For example, a run with no OverallInstance entry
			// gives overallScore 0 but keeps its sub-scores.
			int scoreValue = ((score == null) ? 0 : score.getIntValue());
			return new ResultJson(scoreValue, subScoreList, test, false, osVersion);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResultJson()
		{
			// Starts with an empty mutable list, so getSubScores returns a list rather than null
			// until setSubScores replaces it.
			subScores = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ResultJson(int overallScore, TestAndPresetType testAndPresetType, bool capped, string osVersion)
		{
			// Like the no-argument constructor, this starts with an empty list. Only the
			// five-argument constructor or setSubScores can store null.
			subScores = new ArrayList();
			this.overallScore = overallScore;
			this.testAndPresetType = testAndPresetType;
			this.capped = capped;
			this.osVersion = osVersion;
		}

		public virtual int getOverallScore()
		{
			return overallScore;
		}

		public virtual void setOverallScore(int overallScore)
		{
			this.overallScore = overallScore;
		}

		[Signature("()Ljava/util/List<Lcom/minotec/sereia/model/SubScoreJson;>;")]
		public virtual List getSubScores()
		{
			// Returns the stored list itself, not a copy. Lists produced by of are Guava immutable
			// lists, which throw on any attempt to modify them.
			return subScores;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/sereia/model/SubScoreJson;>;)V")]
		public virtual void setSubScores(List subScores)
		{
			this.subScores = subScores;
		}

		public virtual void setTestAndPresetType(TestAndPresetType testAndPresetType)
		{
			this.testAndPresetType = testAndPresetType;
		}

		public virtual bool isCapped()
		{
			return capped;
		}

		public virtual void setCapped(bool capped)
		{
			this.capped = capped;
		}

		public virtual void setOsVersion(string osVersion)
		{
			this.osVersion = osVersion;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("ResultJson{overallScore=").append(overallScore).append(", subScores=")
				.append((object)subScores)
				.append(", testAndPresetType=")
				.append((object)testAndPresetType)
				.append(", capped=")
				.append(capped)
				.append(", osVersion='")
				.append(osVersion)
				.append('\'')
				.append('}')
				.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			// Requires exactly the same runtime class, so an instance of a subclass is never equal
			// to a plain ResultJson.
			if (o == null || GetType() != o.GetType())
			{
				return false;
			}
			ResultJson resultJson2 = (ResultJson)o;
			if (overallScore != resultJson2.overallScore)
			{
				return false;
			}
			if (capped != resultJson2.capped)
			{
				return false;
			}
			if ((subScores != null) ? !subScores.equals(resultJson2.subScores) : (resultJson2.subScores != null))
			{
				return false;
			}
			if ((testAndPresetType != null) ? !testAndPresetType.equals(resultJson2.testAndPresetType) : (resultJson2.testAndPresetType != null))
			{
				return false;
			}
			// osVersion is compared by value. Two nulls count as equal, while null and the empty
			// string do not.
			if (osVersion != null)
			{
				if (!osVersion.Equals(resultJson2.osVersion))
				{
					return false;
				}
				return true;
			}
			return resultJson2.osVersion == null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Mixes the same five fields that equals checks, using the multiplier 31. Null fields
			// count as 0 and capped counts as 1 or 0, so equal objects get equal hashes.
			int num = overallScore;
			num = 31 * num + ((subScores != null) ? subScores.hashCode() : 0);
			num = 31 * num + ((testAndPresetType != null) ? testAndPresetType.hashCode() : 0);
			num = 31 * num + (capped ? 1 : 0);
			num = 31 * num + ((osVersion != null) ? java.lang.String.instancehelper_hashCode(osVersion) : 0);
			return num;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ResultJson of(BenchmarkRunState bmRunState)
		{
			// This overload passes the empty string as the OS version, whereas the next one takes
			// the version from its caller.
			TestAndPresetType testAndPresetType = bmRunState.findFirstExplicitBenchmarkTestInfoitem().getTestAndPresetType();
			return of(testAndPresetType, bmRunState, string.Empty);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ResultJson of(BenchmarkRunState bmRunState, string osVersion)
		{
			TestAndPresetType testAndPresetType = bmRunState.findFirstExplicitBenchmarkTestInfoitem().getTestAndPresetType();
			return of(testAndPresetType, bmRunState, osVersion);
		}
	}
}
