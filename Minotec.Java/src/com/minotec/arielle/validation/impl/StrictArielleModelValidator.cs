/*
 * Checks a benchmark run state against a fixed series of structural rules and gathers every breach
 * into one ValidationResult. All the work happens in the constructor. extractCommonData caches the
 * workload sets, the workloads and their types, then each scan reads those cached fields and adds
 * problems to a shared builder keyed by severity. Any exception during the checks is caught and
 * stored as an error-level problem holding its stack trace, so construction itself does not fail
 * and problems found before the exception are kept.
 */
using System;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.model.util;
using com.minotec.arielle.validation.model;
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.validation.impl
{
	internal sealed class StrictArielleModelValidator : ArielleModelValidator
	{
		private readonly BenchmarkRunState bmRunState;
		/// <summary>
		/// Collects problems grouped by severity; ValidationResult later looks up errors by the
		/// ErrorLevel key.
		/// </summary>
		private readonly ImmutableMultimap.Builder problemsBuilder = ImmutableMultimap.builder();
		private readonly ValidationResult result;
		/// <summary>
		/// Filled by scanWorkloadSetsUnique to detect repeated set types; after the scan each type
		/// maps to the last set seen with it.
		/// </summary>
		private readonly HashMap workloadSetsMap = new HashMap();

		private ImmutableList presentWorkloadSetTypes;
		private ImmutableList presentWorkloadSets;
		private ImmutableList presentWorkloads;
		private ImmutableList presentWorkloadTypes;
		private ImmutableSet presentWorkloadSetTypesSet;
		private ImmutableSet selectedWorkloadSetTypesSet;

		public ValidationResult getResult()
		{
			return result;
		}

		public StrictArielleModelValidator(BenchmarkRunState runState)
		{
			bmRunState = runState;
			try
			{
				validate();
			}
			catch (Exception e)
			{
				java.io.StringWriter sw = new java.io.StringWriter();
				java.lang.Throwable.instancehelper_printStackTrace(e, new java.io.PrintWriter(sw));
				string s = sw.toString();

				addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel,
						"Unexpected exception while validating model: \n " + s));
			}

			// Runs whether or not validate threw, so the result holds every problem recorded up to
			// that point.
			result = buildResult(runState);
		}

		private void validate()
		{
			// Must run before the scans, since all of them read the fields it sets.
			extractCommonData(bmRunState);

			scanNoWorkloadSets();
			scanWorkloadSetsUnique();
			scanWorkloadSetsMatchesSelectedSets();
			scanWorkloadSetTypesNotDeprecated();
			scanWorkloadTypesNotDeprecated();
			scanWorkloadSetsNotEmpty();
			scanSettings();
		}

		private void addProblem(ValidationProblem problem)
		{
			problemsBuilder.put(problem.getType(), problem);
		}

		private ValidationResult buildResult(BenchmarkRunState bmState)
		{
			return new ValidationResult(bmState, problemsBuilder.build());
		}

		private void extractCommonData(BenchmarkRunState bmState)
		{
			presentWorkloadSetTypes = ModelWorkloadSetsUtil.getPresentWorkloadSetTypes(bmState);
			presentWorkloadSetTypesSet = ImmutableSet.copyOf(ModelWorkloadSetsUtil
					.getPresentWorkloadSetTypes(bmState));
			selectedWorkloadSetTypesSet = ImmutableSet.copyOf(ModelWorkloadSetsUtil
					.getSelectedWorkloadSetTypes(bmState));
			presentWorkloadTypes = ModelWorkloadsUtil.getPresentWorkloadTypes(bmState);
			presentWorkloads = ModelWorkloadsUtil.getWorkloads(bmState);
			presentWorkloadSets = ModelWorkloadSetsUtil.getWorkloadSets(bmState);
		}

		private void scanNoWorkloadSets()
		{
			if (presentWorkloadSets.size() == 0)
			{
				addProblem(new ValidationProblem(ValidationProblemType.WarningLevel,
						"Model has no workload sets!"));
			}
		}

		private void scanWorkloadSetsUnique()
		{
			Iterator iterator = presentWorkloadSets.iterator();
			while (iterator.hasNext())
			{
				WorkloadSet workloadSet = (WorkloadSet) iterator.next();
				WorkloadSetType type = workloadSet.getType();
				// A type is reported each time it appears again, so three sets of one type produce
				// two errors.
				if (workloadSetsMap.containsKey(type))
				{
					addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel,
							"More than 1 workload set with type " + type));
				}

				workloadSetsMap.put(type, workloadSet);
			}
		}

		private void scanWorkloadSetsMatchesSelectedSets()
		{
			// Compares as sets, so order and repeats are ignored. Example: present {A, B} and
			// selected {B, C} give one error listing A as present but not selected and C as
			// selected but not present.
			if (!presentWorkloadSetTypesSet.Equals(selectedWorkloadSetTypesSet))
			{
				Sets.SetView notSelectedPresentSets = Sets
						.difference(presentWorkloadSetTypesSet, selectedWorkloadSetTypesSet);
				Sets.SetView notPresentSelectedSets = Sets
						.difference(selectedWorkloadSetTypesSet, presentWorkloadSetTypesSet);
				addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel,
						"Selected workload sets does not match present workload sets. "
								+ "Present, but not selected:" + notSelectedPresentSets
								+ " Selected but not present:" + notPresentSelectedSets));
			}
		}

		private void scanWorkloadSetTypesNotDeprecated()
		{
			// Every present set type that is also in the deprecated list is reported, all together
			// in a single error.
			Sets.SetView deprecatedSetsFoundInModel = Sets.intersection(
					DeprecatedWorkloadSetTypes.DeprecatedSetTypes,
					ImmutableSet.copyOf(presentWorkloadSetTypes));

			if (deprecatedSetsFoundInModel.size() > 0)
			{
				addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel,
						"Deprecated workload set types found: " + deprecatedSetsFoundInModel));
			}
		}

		private void scanWorkloadTypesNotDeprecated()
		{
			Sets.SetView deprecatedWorkloadsFoundFromModel = Sets.intersection(
					DeprecatedWorkloadTypes.DeprecatedTypes,
					ImmutableSet.copyOf(presentWorkloadTypes));

			if (deprecatedWorkloadsFoundFromModel.size() > 0)
			{
				addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel,
						"Deprecated workload types found: " + deprecatedWorkloadsFoundFromModel));
			}
		}

		private void scanWorkloadSetsNotEmpty()
		{
			Iterator iterator = presentWorkloadSets.iterator();
			while (iterator.hasNext())
			{
				WorkloadSet workloadSet = (WorkloadSet) iterator.next();
				// A null workload list and an empty one are both reported as errors.
				if (workloadSet.getWorkloads() == null || workloadSet.getWorkloads().size() == 0)
				{
					addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel,
							"Set without workloads found: " + workloadSet.ToString()));
				}
			}
		}

		private void scanSettings()
		{
			// Global settings are checked first, then those of each workload set, then those of
			// each workload; the scope text only labels the messages. A null settings list makes
			// iterator() throw, which the constructor records as an error and which ends the
			// remaining checks.
			scanSettings("global setting", bmRunState.getSettings());

			Iterator setIterator = presentWorkloadSets.iterator();
			while (setIterator.hasNext())
			{
				WorkloadSet workloadSet = (WorkloadSet) setIterator.next();
				scanSettings("workload set " + workloadSet.getType().getName(), workloadSet.getSettings());
			}

			Iterator workloadIterator = presentWorkloads.iterator();
			while (workloadIterator.hasNext())
			{
				Workload workload = (Workload) workloadIterator.next();
				scanSettings("workload " + workload.getType().getName(), workload.getSettings());
			}
		}

		private void scanSettings(string scope, List settings)
		{
			Iterator iterator = settings.iterator();
			while (iterator.hasNext())
			{
				ConcreteSetting setting = (ConcreteSetting) iterator.next();

				// A null type is an error but UNKNOWN is only a warning; a setting with a null
				// type and a null value yields two errors.
				if (setting.getType() == null)
				{
					addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel, "Setting "
							+ setting.getRawName() + " in " + scope + " has null type!"));
				}

				if (setting.getType() == SettingType.UNKNOWN)
				{
					addProblem(new ValidationProblem(ValidationProblemType.WarningLevel, "Setting "
							+ setting.getRawName() + " in " + scope + " has UNKNOWN type!"));
				}

				if (setting.getValue() == null)
				{
					addProblem(new ValidationProblem(ValidationProblemType.ErrorLevel, "Setting "
							+ setting.getType() + " in " + scope + " has null value!"));
				}
			}
		}
	}
}
