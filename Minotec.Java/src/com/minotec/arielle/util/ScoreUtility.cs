/*
 * Static helpers that turn collections and maps of Score objects into new Guava immutable lists
 * and maps without changing their inputs. They round values for display, filter by test family,
 * preset, level, base type or status, move scores onto another or the custom preset, group them by
 * test, and format numbers and durations as text. TestDb is used to find the tests and families of
 * a ResultType. Rounding recurses, so sub-scores at every depth come back rounded to five decimals
 * through roundValues. The ImmutableMap builders throw at build time when two entries share a key,
 * so an input that yields a duplicate key fails.
 */
namespace com.minotec.arielle.util
{
	using System;
	using ArrayListMultimap = com.google.common.collect.ArrayListMultimap;
	using ImmutableCollection = com.google.common.collect.ImmutableCollection;
	using ImmutableList = com.google.common.collect.ImmutableList;
	using ImmutableMap = com.google.common.collect.ImmutableMap;
	using ImmutableSet = com.google.common.collect.ImmutableSet;
	using Sets = com.google.common.collect.Sets;
	using UnmodifiableIterator = com.google.common.collect.UnmodifiableIterator;
	using Score = com.minotec.arielle.model.scores.Score;
	using ScoreCustomImpl = com.minotec.arielle.model.scores.ScoreCustomImpl;
	using ScoreImpl = com.minotec.arielle.model.scores.ScoreImpl;
	using Status = com.minotec.arielle.model.Status;
	using TestDb = com.minotec.arielle.model.testdb.TestDb;
	using UnknownTestAndPresetType = com.minotec.arielle.model.testdbloaders.UnknownTestAndPresetType;
	using BenchmarkTestFamily = com.minotec.arielle.model.types.BenchmarkTestFamily;
	using Preset = com.minotec.arielle.model.types.Preset;
	using ResultBaseType = com.minotec.arielle.model.types.ResultBaseType;
	using ResultLevelType = com.minotec.arielle.model.types.ResultLevelType;
	using ResultType = com.minotec.arielle.model.types.ResultType;
	using TestAndPresetType = com.minotec.arielle.model.types.TestAndPresetType;
	using ResultValueFormatters = com.minotec.arielle.model.types.@internal.ResultValueFormatters;
	using Unit = com.minotec.arielle.model.types.@internal.Unit;
	using Preconditions = global::com.google.common.@base.Preconditions;

	/// <summary>
	/// Holds only static methods and keeps no state, so calls may come in any order.
	/// </summary>
	public class ScoreUtility : java.lang.Object
	{

		/// <summary>
		/// Unit label given to the storage bandwidth score once roundValues has converted its
		/// value.
		/// </summary>
		private const string UNIT_MBS = "MB/s";
		/// <summary>
		/// Unit string that makes round3DMarkValues round a score to two decimals, whatever decimal
		/// count the caller passes.
		/// </summary>
		private const string UNIT_FPS = "fps";
		public ScoreUtility()
		{
		}

		/// <summary>
		/// Passes no decimal count, so values below 10 in magnitude get two decimals and all others
		/// get one.
		/// </summary>
		public static ImmutableList round3DMarkValues(java.util.Collection input)
		{
			return round3DMarkValues(input, (java.lang.Integer) null);
		}

		/// <summary>
		/// The branches are tried in order and the first match wins: the two API overhead
		/// formatters, then the fps unit, then the five headline score types, then the caller's
		/// decimal count, then the magnitude rule. Whatever branch is taken, sub-scores are rounded
		/// to five decimals.
		/// </summary>
		public static ImmutableList round3DMarkValues(java.util.Collection input, java.lang.Integer subScoreDecimalCount)
		{
			ImmutableList.Builder @out = ImmutableList.builder();
			java.util.Iterator var3 = (java.util.Iterator) input.iterator();

			while (var3.hasNext())
			{
				Score score = (Score) var3.next();
				bool isIntegerValue = false;
				double value = 0.0D;
				string unit = score.getUnit();
				object scoreWithAdjustedValue = null;
				// For both draw call formatters the value is kept unrounded and a display string
				// is built by ApiOverheadValueFormatter with the matching Unit. That score is
				// final here and skips the later build step.
				if (score.getScoreType().getFormatter() == ResultValueFormatters.DrawCallsPerFrameFormatter)
				{
					scoreWithAdjustedValue = new ScoreCustomImpl(0, score.getName(), score.getValue(), new com.minotec.arielle.model.types.@internal.ApiOverheadValueFormatter(Unit.DrawCallsPerFrameUnit).formatForUi(score.getValue()), unit, roundValues((java.util.Collection) score.getSubScores(), java.lang.Integer.valueOf(5)));
				}
				else if (score.getScoreType().getFormatter() == ResultValueFormatters.DrawCallsPerSecondFormatter)
				{
					scoreWithAdjustedValue = new ScoreCustomImpl(0, score.getName(), score.getValue(), new com.minotec.arielle.model.types.@internal.ApiOverheadValueFormatter(Unit.DrawCallsPerSecondUnit).formatForUi(score.getValue()), unit, roundValues((java.util.Collection) score.getSubScores(), java.lang.Integer.valueOf(5)));
				}
				else if (score.getUnit().Equals(UNIT_FPS))
				{
					value = roundScoreValue(score.getValue(), 2);
				}
				else if (score.getScoreType().Equals(ResultBaseType.GraphicsScoreValue) || score.getScoreType().Equals(ResultBaseType.CpuScoreValue) || score.getScoreType().Equals(ResultBaseType.PhysicsScoreValue) || score.getScoreType().Equals(ResultBaseType.CombinedScoreValue) || score.getScoreType().Equals(ResultBaseType.DmScoreValue))
				{
					value = score.getValue();
					isIntegerValue = true;
				}
				else if (subScoreDecimalCount != null)
				{
					value = roundScoreValue(score.getValue(), subScoreDecimalCount.intValue());
				}
				else if (Math.Abs(score.getValue()) < 10.0D)
				{
					value = roundScoreValue(score.getValue(), 2);
				}
				else
				{
					value = roundScoreValue(score.getValue(), 1);
				}

				// Still null here means no formatter branch matched, so the score is built from
				// the rounded value.
				if (scoreWithAdjustedValue == null)
				{
					if (isIntegerValue)
					{
						// Math.Floor rounds toward negative infinity, so -1.5 gives -2, not -1.
						scoreWithAdjustedValue = new ScoreCustomImpl(0, score.getName(), (int) Math.Floor(value), unit, roundValues((java.util.Collection) score.getSubScores(), java.lang.Integer.valueOf(5)));
					}
					else
					{
						scoreWithAdjustedValue = new ScoreCustomImpl(0, score.getName(), value, unit, roundValues((java.util.Collection) score.getSubScores(), java.lang.Integer.valueOf(5)));
					}
				}

				@out.add((Score) scoreWithAdjustedValue);
			}

			return @out.build();
		}

		/// <summary>
		/// Same as round3DMarkValues without the formatter, fps and headline cases.
		/// </summary>
		public static ImmutableList roundValues(java.util.Collection input)
		{
			return roundValues(input, (java.lang.Integer) null);
		}

		/// <summary>
		/// Each score, sub-scores included, is rebuilt as a ScoreCustomImpl with id 0. The storage
		/// bandwidth check comes before the decimal count, so a bandwidth sub-score is still
		/// converted.
		/// </summary>
		public static ImmutableList roundValues(java.util.Collection input, java.lang.Integer subScoreDecimalCount)
		{
			ImmutableList.Builder @out = ImmutableList.builder();
			java.util.Iterator var3 = (java.util.Iterator) input.iterator();

			while (var3.hasNext())
			{
				Score score = (Score) var3.next();
				string unit = score.getUnit();
				double value;
				// The key is matched by its constant name. The value is divided by 1048576 and
				// relabelled MB/s, so 3145728 becomes 3.0.
				if (score.getScoreKey().getJavaConstantName().Equals("PCM8_STORAGE_BANDWIDTH"))
				{
					value = roundScoreValue(score.getValue() / 1048576.0D, 2);
					unit = UNIT_MBS;
				}
				else if (subScoreDecimalCount != null)
				{
					value = roundScoreValue(score.getValue(), subScoreDecimalCount.intValue());
				}
				else if (Math.Abs(score.getValue()) < 10.0D)
				{
					value = roundScoreValue(score.getValue(), 2);
				}
				else
				{
					value = roundScoreValue(score.getValue(), 1);
				}

				ScoreCustomImpl adjustedScore = new ScoreCustomImpl(0, score.getName(), value, unit, roundValues((java.util.Collection) score.getSubScores(), java.lang.Integer.valueOf(5)));
				@out.add((Score) adjustedScore);
			}

			return @out.build();
		}

		/// <summary>
		/// Scales by 10^decimalCount, rounds to a long with Java Math.round, and scales back. For
		/// example 12.25 with one decimal gives 122.5, which rounds to 123 and returns 12.3, while
		/// -12.25 gives -12.2. Results are doubles, so they may not print as exactly that many
		/// decimals.
		/// </summary>
		public static double roundScoreValue(double sourceValue, int decimalCount)
		{
			return (double) java.lang.Math.round((double) sourceValue * Math.Pow(10.0D, (double) decimalCount)) / Math.Pow(10.0D, (double) decimalCount);
		}

		/// <summary>
		/// Returns the first score whose name equals the given name and skips scores with a null
		/// name. If nothing matches it returns 0.0, which looks the same as a real zero score.
		/// </summary>
		public static double getValue(string name, java.util.List scores)
		{
			java.util.Iterator var2 = scores.iterator();

			while (var2.hasNext())
			{
				Score score = (Score) var2.next();
				if (score.getName() != null && score.getName().Equals(name))
				{
					return score.getValue();
				}
			}

			return 0.0D;
		}

		/// <summary>
		/// Keeps map entries whose ResultType key belongs to the given test family, keeping each
		/// entry's key and value together.
		/// </summary>
		public static ImmutableMap filterByBenchmarkTest(java.util.Map inputScores, BenchmarkTestFamily test)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			java.util.Iterator var3 = (java.util.Iterator) inputScores.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var3.next();
				if (TestDb.getTestFamilies((ResultType) es.getKey()).contains(test))
				{
					@out.put(es);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Keeps scores whose status is in the accepted set. It re-keys them by the score's own
		/// key, not the map key, and passes each through removeSubScores.
		/// </summary>
		public static ImmutableMap filterByStatusAndRemoveSubScores(java.util.Map inputScores, ImmutableSet acceptedStatusSet)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			java.util.Iterator var3 = (java.util.Iterator) inputScores.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var3.next();
				Score s = (Score) es.getValue();
				if (acceptedStatusSet.contains(s.getStatus()))
				{
					@out.put(s.getScoreKey(), removeSubScores(s));
				}
			}

			return @out.build();
		}

		/// <summary>
		/// List form, which reads the family from each score's own key because a list has no map
		/// key.
		/// </summary>
		public static ImmutableList filterByBenchmarkTest(java.util.List inputScores, BenchmarkTestFamily test)
		{
			ImmutableList.Builder @out = ImmutableList.builder();
			java.util.Iterator var3 = (java.util.Iterator) inputScores.iterator();

			while (var3.hasNext())
			{
				Score s = (Score) var3.next();
				if (TestDb.getTestFamilies(s.getScoreKey()).contains(test))
				{
					@out.add(s);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Also needs the key's preset to be the very preset given, since the two are compared with
		/// ==.
		/// </summary>
		public static ImmutableMap filterByBenchmarkTestAndPreset(java.util.Map inputScores, BenchmarkTestFamily test, Preset preset)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			java.util.Iterator var4 = (java.util.Iterator) inputScores.entrySet().iterator();

			while (var4.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var4.next();
				ResultType rt = (ResultType) es.getKey();
				if (TestDb.getTestFamilies(rt).contains(test) && rt.getPreset() == preset)
				{
					@out.put(es);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Checks each score's own level, unlike filterByLevel, which checks the level of the map
		/// key.
		/// </summary>
		public static ImmutableMap filterByLevels(java.util.Map inputScores, java.util.Set levels)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			java.util.Iterator var3 = (java.util.Iterator) inputScores.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var3.next();
				if (levels.contains(((Score) es.getValue()).getScoreLevel()))
				{
					@out.put(es);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Same level test over a plain collection. Order is kept and duplicates stay.
		/// </summary>
		public static ImmutableList filterByLevels(java.util.Collection inputScores, java.util.Set levels)
		{
			ImmutableList.Builder @out = ImmutableList.builder();
			java.util.Iterator var3 = (java.util.Iterator) inputScores.iterator();

			while (var3.hasNext())
			{
				Score es = (Score) var3.next();
				if (levels.contains(es.getScoreLevel()))
				{
					@out.add(es);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Keeps entries whose key has a base type in the given set.
		/// </summary>
		public static ImmutableMap filterByBaseTypes(ImmutableMap inputScores, ImmutableSet baseTypes)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			UnmodifiableIterator var3 = inputScores.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var3.next();
				if (baseTypes.contains(((ResultType) es.getKey()).getResultBaseType()))
				{
					@out.put(es);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Keeps entries whose key has exactly this level. findSingleScoreByLevel builds on it.
		/// </summary>
		public static ImmutableMap filterByLevel(java.util.Map inputScores, ResultLevelType level)
		{
			global::com.google.common.collect.ImmutableMap.Builder @out = ImmutableMap.builder();
			java.util.Iterator var3 = (java.util.Iterator) inputScores.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var3.next();
				if (((ResultType) es.getKey()).getResultLevelType() == level)
				{
					@out.put(es);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Returns null when no score has the level and the one score when there is exactly one.
		/// With two or more it throws, and the message lists the matches.
		/// </summary>
		public static Score findSingleScoreByLevel(java.util.Map inputScores, ResultLevelType level)
		{
			ImmutableMap matchingScores = filterByLevel(inputScores, level);
			if (matchingScores.size() == 0)
			{
				return null;
			}
			else if (matchingScores.size() != 1)
			{
				throw new java.lang.IllegalArgumentException("Expected 1 score of level " + level + " but got " + matchingScores);
			}
			else
			{
				return (Score) matchingScores.values().iterator().next();
			}
		}

		/// <summary>
		/// Scans once and throws as soon as a second match appears. It returns null when there is
		/// none.
		/// </summary>
		public static Score findSingleScoreByType(java.util.Map inputScores, ResultBaseType type)
		{
			Score result = null;
			java.util.Iterator var3 = (java.util.Iterator) inputScores.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var3.next();
				if (((ResultType) es.getKey()).getResultBaseType() == type)
				{
					if (result != null)
					{
						throw new java.lang.IllegalArgumentException("List must contain exactly 1 score with type " + type);
					}

					result = (Score) es.getValue();
				}
			}

			return result;
		}

		/// <summary>
		/// Gives 0.0 when the type is missing. It still throws, through findSingleScoreByType, when
		/// the type appears twice.
		/// </summary>
		public static double getScoreValueByTypeOrZero(java.util.Map inputScores, ResultBaseType type)
		{
			Score score = findSingleScoreByType(inputScores, type);
			if (score == null)
			{
				return 0.0D;
			}
			else
			{
				return score.getValue();
			}
		}

		/// <summary>
		/// Int form of getScoreValueByTypeOrZero, reading getIntValue instead of getValue.
		/// </summary>
		public static int getScoreValueAsIntByTypeOrZero(java.util.Map inputScores, ResultBaseType type)
		{
			Score score = findSingleScoreByType(inputScores, type);
			if (score == null)
			{
				return 0;
			}
			else
			{
				return score.getIntValue();
			}
		}

		/// <summary>
		/// True when at least one test that TestDb links to this result type is in the selected
		/// set. A result type with no tests gives false.
		/// </summary>
		public static bool isScoreIsSelectedToBeRun(ResultType resultType, ImmutableSet testsSelectedToRun)
		{
			ImmutableSet testsOfScore = ImmutableSet.copyOf((java.util.Collection) TestDb.getTestsByResultType(resultType));
			return Sets.intersection(testsSelectedToRun, testsOfScore).size() > 0;
		}

		/// <summary>
		/// Works on bare ResultType values, not scores. Returns null when none has the level and
		/// throws when two do.
		/// </summary>
		public static ResultType getSingleScoreByLevel(ImmutableCollection scores, ResultLevelType resultLevelType)
		{
			ResultType result = null;
			UnmodifiableIterator var3 = scores.iterator();

			while (var3.hasNext())
			{
				ResultType resultType = (ResultType) var3.next();
				if (resultType.getResultLevelType() == resultLevelType)
				{
					if (result != null)
					{
						throw new java.lang.IllegalArgumentException("List must contain exactly 1 score with level " + resultLevelType);
					}

					result = resultType;
				}
			}

			return result;
		}

		/// <summary>
		/// Each score must have no sub-scores, otherwise checkArgument throws
		/// IllegalArgumentException. Each key is mapped to its form under targetTest and the score
		/// is rebuilt under the new key. Two keys that map to the same new key make the build
		/// throw.
		/// </summary>
		public static ImmutableMap changePreset(TestAndPresetType targetTest, java.util.Map input)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			java.util.Iterator var3 = (java.util.Iterator) input.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var3.next();
				Score s = (Score) es.getValue();
				ResultType rt = (ResultType) es.getKey();
				Preconditions.checkArgument(s.getSubScores().size() == 0);
				ResultType newRt = TestDb.changePreset(targetTest, rt);
				@out.put(newRt, new ScoreImpl(newRt, s));
			}

			return @out.build();
		}

		/// <summary>
		/// A result type already on a custom preset is returned as it is. Otherwise it goes through
		/// the result type's families in order and uses the first one whose findTest result is not
		/// UnknownTestAndPresetType.CachedTestAndPreset. If no family qualifies, the input is
		/// returned unchanged.
		/// </summary>
		public static ResultType changePresetToCustom(ResultType sourceResultType)
		{
			if (sourceResultType.getPreset().isCustom())
			{
				return sourceResultType;
			}
			else
			{
				UnmodifiableIterator var1 = TestDb.getTestFamilies(sourceResultType).iterator();

				while (var1.hasNext())
				{
					BenchmarkTestFamily family = (BenchmarkTestFamily) var1.next();
					TestAndPresetType customTest = TestDb.findTest(family, Preset.CustomPreset);
					if (customTest != UnknownTestAndPresetType.CachedTestAndPreset)
					{
						return TestDb.changePreset(TestDb.changePreset(customTest, Preset.CustomPreset), sourceResultType);
					}
				}

				return sourceResultType;
			}
		}

		/// <summary>
		/// The map form converts its keys through TestDb.changePresetToCustom, not through the
		/// single-value method above. It has the same no-sub-score precondition and the same
		/// duplicate-key failure as changePreset.
		/// </summary>
		public static ImmutableMap changePresetToCustom(ImmutableMap input)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			UnmodifiableIterator var2 = input.entrySet().iterator();

			while (var2.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var2.next();
				Score s = (Score) es.getValue();
				ResultType rt = (ResultType) es.getKey();
				Preconditions.checkArgument(s.getSubScores().size() == 0);
				ResultType newRt = TestDb.changePresetToCustom(rt);
				@out.put(newRt, new ScoreImpl(newRt, s));
			}

			return @out.build();
		}

		/// <summary>
		/// A key linked to several tests puts its score into the group of each one. Inside a group
		/// the scores are keyed by their own score key. ArrayListMultimap does not keep its key set
		/// in insertion order, so the outer map's order is not the order of the input.
		/// </summary>
		public static ImmutableMap groupByTestAndPresetKey(ImmutableMap input)
		{
			ArrayListMultimap multimap = ArrayListMultimap.create();
			UnmodifiableIterator var2 = input.entrySet().iterator();

			while (var2.hasNext())
			{
				java.util.Map.Entry es = (java.util.Map.Entry) var2.next();
				UnmodifiableIterator var4 = TestDb.getTests((ResultType) es.getKey()).iterator();

				while (var4.hasNext())
				{
					TestAndPresetType tt = (TestAndPresetType) var4.next();
					multimap.put(tt, es.getValue());
				}
			}

			ImmutableMap.Builder outerBuilder = ImmutableMap.builder();
			java.util.Iterator var8 = multimap.keySet().iterator();

			while (var8.hasNext())
			{
				TestAndPresetType tt = (TestAndPresetType) var8.next();
				ImmutableMap.Builder innerBuilder = ImmutableMap.builder();
				java.util.Iterator var6 = multimap.get(tt).iterator();

				while (var6.hasNext())
				{
					Score score = (Score) var6.next();
					innerBuilder.put(score.getScoreKey(), score);
				}

				outerBuilder.put(tt, innerBuilder.build());
			}

			return outerBuilder.build();
		}

		/// <summary>
		/// Removes every entry whose key has the given base type and keeps the rest in order.
		/// </summary>
		public static ImmutableMap filterOutScoreType(ImmutableMap input, ResultBaseType resultBaseType)
		{
			ImmutableMap.Builder @out = ImmutableMap.builder();
			UnmodifiableIterator var3 = input.entrySet().iterator();

			while (var3.hasNext())
			{
				java.util.Map.Entry e = (java.util.Map.Entry) var3.next();
				if (!(((ResultType) e.getKey()).getResultBaseType() == resultBaseType))
				{
					@out.put(e);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// The first pass collects the tests of every TestPartInstance entry whose status is
		/// OkStatus. The second pass keeps every entry, at any level, that shares at least one test
		/// with that set. For example, a test-level entry for test T stays only if some OK part
		/// instance of T exists. Part instances that are not OK are dropped unless another entry
		/// brings in their test.
		/// </summary>
		public static ImmutableMap filterOutTestsWithNoComponentTests(ImmutableMap input)
		{
			global::java.util.HashSet testsWithNoComponentTests = new global::java.util.HashSet();
			UnmodifiableIterator var2 = input.entrySet().iterator();

			java.util.Map.Entry e;
			while (var2.hasNext())
			{
				e = (java.util.Map.Entry) var2.next();
				if (((ResultType) e.getKey()).getResultLevelType() == ResultLevelType.TestPartInstance && ((Score) e.getValue()).getStatus() == Status.OkStatus)
				{
					testsWithNoComponentTests.addAll((java.util.Collection) TestDb.getTests((ResultType) e.getKey()));
				}
			}

			ImmutableMap.Builder @out = ImmutableMap.builder();
			UnmodifiableIterator var4 = input.entrySet().iterator();

			while (var4.hasNext())
			{
				e = (java.util.Map.Entry) var4.next();
				if (Sets.intersection(testsWithNoComponentTests, ImmutableSet.copyOf((java.util.Collection) TestDb.getTests((ResultType) e.getKey()))).size() > 0)
				{
					@out.put(e);
				}
			}

			return @out.build();
		}

		/// <summary>
		/// Collects the distinct level types of the given result types in first-seen order.
		/// </summary>
		public static ImmutableSet getLevelTypes(ImmutableSet resultTypes)
		{
			ImmutableSet.Builder builder = ImmutableSet.builder();
			UnmodifiableIterator var2 = resultTypes.iterator();

			while (var2.hasNext())
			{
				ResultType resultType = (ResultType) var2.next();
				builder.add(resultType.getResultLevelType());
			}

			return builder.build();
		}

		/// <summary>
		/// Returns an immutable copy sorted by ScoreLevelOrdering and leaves the input unchanged.
		/// </summary>
		public static ImmutableList sortByLevel(java.util.Collection input)
		{
			ScoreLevelOrdering comparator = new ScoreLevelOrdering();
			return comparator.immutableSortedCopy(input);
		}

		/// <summary>
		/// Hands back the same instance when there are no sub-scores. Otherwise it builds a new
		/// ScoreImpl from it under its own key.
		/// </summary>
		private static Score removeSubScores(Score a)
		{
			object result_;
			if (a.getSubScores().size() == 0)
			{
				result_ = a;
			}
			else
			{
				result_ = new ScoreImpl(a.getScoreKey(), a);
			}

			return (Score)result_;
		}

		/// <summary>
		/// The TreeMap sorts by score key, so the keys must be comparable. A later score with the
		/// same key replaces an earlier one, and the caller can change the map.
		/// </summary>
		public static java.util.Map convertToMutableMap(ImmutableList scores)
		{
			java.util.TreeMap map = new java.util.TreeMap();
			UnmodifiableIterator var2 = scores.iterator();

			while (var2.hasNext())
			{
				Score score = (Score) var2.next();
				map.put(score.getScoreKey(), score);
			}

			return map;
		}

		/// <summary>
		/// Immutable form of convertToMutableMap. It keeps list order and throws at build time when
		/// two scores share a key.
		/// </summary>
		public static ImmutableMap convertToMap(ImmutableList scores)
		{
			global::com.google.common.collect.ImmutableMap.Builder builder = ImmutableMap.builder();
			UnmodifiableIterator var2 = scores.iterator();

			while (var2.hasNext())
			{
				Score score = (Score) var2.next();
				builder.put(score.getScoreKey(), score);
			}

			return builder.build();
		}

		/// <summary>
		/// At 10 or more the value is rounded to a whole number, so 123.6 becomes "124". From 1 up
		/// to 10 it gets one decimal, so 3.14159 becomes "3.1". Anything below 1, including zero
		/// and negatives, gets five decimals, so 0.1234567 becomes "0.12346".
		/// </summary>
		public static string getFormattedValue(double sourceValue)
		{
			if ((double) sourceValue >= 10.0D)
			{
				return "" + java.lang.Math.round((double) sourceValue);
			}
			else
			{
				return (double) sourceValue >= 1.0D ? "" + java.lang.Double.toString(roundScoreValue((double) sourceValue, 1)) : "" + java.lang.Double.toString(roundScoreValue((double) sourceValue, 5));
			}
		}

		/// <summary>
		/// Breaks the duration into whole hours, minutes and seconds and truncates any fraction.
		/// Minutes and seconds up to 9 get a leading zero. For example, 3725 with hours shown gives
		/// "1 h 02 min 05 s", and without hours gives "62 min 05 s". When there are zero hours the
		/// hour part is left out, even if it was asked for.
		/// </summary>
		public static string getFormattedTimeFromSeconds(bool showHours, double duration)
		{
			int h = showHours ? 1 : 0;
			int hoursRaw = h == 0 ? 0 : (int) ((double) duration) / 3600;
			int minutesRaw = (int) ((double) duration - (double) (hoursRaw * 3600)) / 60;
			int secondsRaw = (int) ((double) duration - 3600.0D * (double) hoursRaw - 60.0D * (double) minutesRaw);
			string result = hoursRaw > 0 ? hoursRaw + " h " : "";
			result = result + (minutesRaw <= 9 ? "0" + minutesRaw + " min " : minutesRaw + " min ");
			result = result + (secondsRaw <= 9 ? "0" + secondsRaw + " s" : secondsRaw + " s ");
			return result;
		}
	}

}
