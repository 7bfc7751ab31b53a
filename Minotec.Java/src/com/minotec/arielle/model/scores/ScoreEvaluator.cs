/*
 * Runs fmscore scripts against VirtualMachineState objects and writes the computed values back
 * into a BenchmarkRunState. Every entry point turns a stream, a classpath resource or a string
 * into a ScriptSource. That source is then either run once against a single VM, or passed to
 * evalBmRunState for a whole benchmark run. For a run, one VM is built per pass and seeded from
 * that pass's scores and custom workload results. The local script runs on each pass VM, and its
 * results are stored under that pass index. If a global script array is given, even an empty one,
 * one more VM is seeded with ALL_RUNS scores and given the pass VMs. The global scripts then run
 * on it in order, and its results are stored under ALL_RUNS.
 */
using System.Text;
using ikvm.extensions;
using com.minotec.arielle.model.scores.antlr4;
using com.google.common.io;
using org.antlr.v4.runtime;
using java.io;
using java.lang;
using org.slf4j;
using com.minotec.arielle.model;
using com.minotec.arielle.resultpackage;
using com.minotec.arielle.model.types;
using com.minotec.arielle.resultpackage.impl;
using com.google.common.@base;
using com.google.common.collect;
using com.minotec.arielle.model.testdbloaders;

namespace com.minotec.arielle.model.scores
{
	public class ScoreEvaluator : java.lang.Object
	{
		/// <summary>
		/// Classpath resource paths, opened with clazz.getResourceAsStream; the leading slash makes
		/// each path absolute rather than relative to that class's package.
		/// </summary>
		public const string FMSCORE_PCMA = "/productdb/pcma/1.2/PCMarkAndroid.fmscore";
		public const string FMSCORE_PCMA_GLOBAL = "/productdb/pcma/1.2/PCMarkAndroid_global.fmscore";
		public const string FMSCORE_PCMA_BATTERY = "/productdb/pcma/1.2/PCMarkAndroid_battery.fmscore";
		
		public const string FMSCORE_PCMA_VIDEO_PLAYBACK = "/productdb/pcma/1.2/videotest.fmscore";
		public const string FMSCORE_PCMA_WEB = "/productdb/pcma/1.2/webtest.fmscore";
		public const string FMSCORE_PCMA_PHOTO_EDITING = "/productdb/pcma/1.2/photoediting.fmscore";
		public const string FMSCORE_PCMA_WRITING = "/productdb/pcma/1.2/writing.fmscore";
	    public const string FMSCORE_STORAGE = "/productdb/pcma/1.4/storage.fmscore";
	    public const string FMSCORE_STORAGE_GLOBAL = "/productdb/pcma/1.4/storage_global.fmscore";

		//ice storm performance
		public const string FMSCORE_ICE_STORM_PERFORMANCE = "/productdb/dma/1.4/ice_storm_performance.fmscore";
		public const string FMSCORE_ICE_STORM_EXTREME = "/productdb/dma/1.4/ice_storm_extreme.fmscore";
		public const string FMSCORE_ICE_STORM_UNLIMITED = "/productdb/dma/1.4/ice_storm_unlimited.fmscore";
		public const string FMSCORE_ICE_STORM_CUSTOM = "/productdb/dma/1.4/ice_storm_custom.fmscore";

		//global scores for ice storm performance
		public const string FMSCORE_ICE_STORM_PERFORMANCE_GLOBAL = "/productdb/dma/1.4/ice_storm_performance_global.fmscore";
		public const string FMSCORE_ICE_STORM_EXTREME_GLOBAL = "/productdb/dma/1.4/ice_storm_extreme_global.fmscore";
		public const string FMSCORE_ICE_STORM_UNLIMITED_GLOBAL = "/productdb/dma/1.4/ice_storm_unlimited_global.fmscore";
		public const string FMSCORE_ICE_STORM_CUSTOM_GLOBAL = "/productdb/dma/1.4/ice_storm_custom_global.fmscore";
		public const string FMSCORE_ICE_STORM_BATTERY = "/productdb/dma/1.4/ice_storm_battery.fmscore";

		//sling_shot_es30
		public const string FMSCORE_SLING_SHOT_ES_30 = "/productdb/dma/1.5/sling_shot_es30.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31 = "/productdb/dma/1.5/sling_shot_es31.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_30_UNLIMITED = "/productdb/dma/1.5/sling_shot_es30_unlimited.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31_UNLIMITED = "/productdb/dma/1.5/sling_shot_es31_unlimited.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_30_HDR = "/productdb/dma/1.5/sling_shot_es30_hdr.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31_HDR = "/productdb/dma/1.5/sling_shot_es31_hdr.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_30_HDR_UNLIMITED = "/productdb/dma/1.5/sling_shot_es30_hdr_unlimited.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31_HDR_UNLIMITED = "/productdb/dma/1.5/sling_shot_es31_hdr_unlimited.fmscore";
		public const string FMSCORE_SLING_SHOT_CUSTOM = "/productdb/dma/1.5/sling_shot_custom.fmscore";
		public const string FMSCORE_SLING_SHOT_CUSTOM_UNLIMITED = "/productdb/dma/1.5/sling_shot_custom_unlimited.fmscore";

		//global scores for sling shot
		public const string FMSCORE_SLING_SHOT_ES_30_GLOBAL = "/productdb/dma/1.5/sling_shot_es30_global.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31_GLOBAL = "/productdb/dma/1.5/sling_shot_es31_global.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_30_UNLIMITED_GLOBAL = "/productdb/dma/1.5/sling_shot_es30_unlimited_global.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31_UNLIMITED_GLOBAL = "/productdb/dma/1.5/sling_shot_es31_unlimited_global.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_30_HDR_GLOBAL = "/productdb/dma/1.5/sling_shot_es30_hdr_global.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31_HDR_GLOBAL = "/productdb/dma/1.5/sling_shot_es31_hdr_global.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_30_HDR_UNLIMITED_GLOBAL = "/productdb/dma/1.5/sling_shot_es30_hdr_unlimited_global.fmscore";
		public const string FMSCORE_SLING_SHOT_ES_31_HDR_UNLIMITED_GLOBAL = "/productdb/dma/1.5/sling_shot_es31_hdr_unlimited_global.fmscore";
		public const string FMSCORE_SLING_SHOT_CUSTOM_GLOBAL = "/productdb/dma/1.5/sling_shot_custom_global.fmscore";

		//ICE_STORM_ULTRA
		public const string FMSCORE_ICE_STORM_ULTRA_PERFORMANCE = "/productdb/dma/1.4/humppa_performance.fmscore";
		public const string FMSCORE_ICE_STORM_ULTRA_UNLIMITED = "/productdb/dma/1.4/humppa_unlimited.fmscore";
		public const string FMSCORE_ICE_STORM_ULTRA_CUSTOM = "/productdb/dma/1.4/humppa_custom.fmscore";

		//global scores for ice storm performance
		public const string FMSCORE_ICE_STORM_ULTRA_PERFORMANCE_GLOBAL = "/productdb/dma/1.4/humppa_performance_global.fmscore";
		public const string FMSCORE_ICE_STORM_ULTRA_UNLIMITED_GLOBAL = "/productdb/dma/1.4/humppa_unlimited_global.fmscore";
		public const string FMSCORE_ICE_STORM_ULTRA_CUSTOM_GLOBAL = "/productdb/dma/1.4/humppa_custom_global.fmscore";


		//Fire Strike
		public const string FMSCORE_FIRE_STRIKE_PERFORMANCE = "/productdb/3dm/2.0/FireStrike/performance-pass.fmscore";
		public const string FMSCORE_FIRE_STRIKE_PERFORMANCE_GLOBAL = "/productdb/3dm/2.0/FireStrike/performance-overall.fmscore";
		public const string FMSCORE_FIRE_STRIKE_EXTREME = "/productdb/3dm/2.0/FireStrike/extreme-pass.fmscore";
		public const string FMSCORE_FIRE_STRIKE_EXTREME_GLOBAL = "/productdb/3dm/2.0/FireStrike/extreme-overall.fmscore";
		public const string FMSCORE_FIRE_STRIKE_ULTRA = "/productdb/3dm/2.0/FireStrike/ultra-pass.fmscore";
		public const string FMSCORE_FIRE_STRIKE_ULTRA_GLOBAL = "/productdb/3dm/2.0/FireStrike/ultra-overall.fmscore";
		public const string FMSCORE_FIRE_STRIKE_CUSTOM = "/productdb/3dm/2.0/FireStrike/custom-pass.fmscore";
		public const string FMSCORE_FIRE_STRIKE_CUSTOM_GLOBAL = "/productdb/3dm/2.0/FireStrike/custom-overall.fmscore";

		/// <summary>
		/// Shared by all instances; debug and trace output trace the pass loop and the initial copy
		/// of variables.
		/// </summary>
		private static Logger logger = LoggerFactory.getLogger(typeof(ScoreEvaluator));

		/// <summary>
		/// Pass index for run-level data: readInitialState uses it to fetch overall scores, and the
		/// run-level writeResult stamps it on every result.
		/// </summary>
		public const int ALL_RUNS = -1;

		/// <summary>
		/// Passed to every VirtualMachineState this class creates and to each ScoreVisitor, so all
		/// evaluations by one instance share one mode.
		/// </summary>
		private EvaluationMode vmMode;

		public ScoreEvaluator(EvaluationMode vmMode)
		{
			this.vmMode = vmMode;
		}

		/// <summary>
		/// Reads the whole stream into memory, then runs it on a fresh VM; this class's runtime
		/// type anchors any resource lookups the script makes.
		/// </summary>
		public virtual VirtualMachineState evaluate(InputStream source)
		{
			try
			{
				return evalString(ByteStreams.toByteArray(source), this.getClass());
			}
			catch (IOException e)
			{
				throw new RuntimeException("failed to evaluate source from stream", e);
			}
		}

		/// <summary>
		/// Loads the named resource relative to clazz and runs it on a new VM, with no raw
		/// monitoring data; the filled VM is returned.
		/// </summary>
		public virtual VirtualMachineState evaluate(Class clazz, string localResourceName)
		{
			try
			{
				VirtualMachineState vmState = new VirtualMachineState(this.vmMode);
				ScriptStream localScript = new ScriptStream(clazz.getResourceAsStream(localResourceName), localResourceName);
				evaluate((ScriptSource) localScript.loadScript(), vmState, clazz, null);
				return vmState;
			}
			catch (IOException e)
			{
				throw new RuntimeException("failed to evaluate source from stream", e);
			}
		}

	    /// <summary>
	    /// Passing an empty list rather than null still yields a zero-length global array, so the
	    /// returned list ends with a run-level VM even though no global script runs.
	    /// </summary>
	    public virtual ImmutableList evaluate(BenchmarkRunState runState, Class clazz, string localResourceName)
		{
			return evaluate(runState, clazz, localResourceName, ImmutableList.of(), null);
		}


		public virtual ImmutableList evaluate(BenchmarkRunState runState, Class clazz, string localResourceName, params string[] globalResourceNames)
		{
			return evaluate(runState, clazz, localResourceName, ImmutableList.copyOf(globalResourceNames), null);
		}

		/// <summary>
		/// Resources are resolved against ScoreEvaluator itself, so callers get the same lookup as
		/// the FMSCORE_ path constants.
		/// </summary>
		public virtual ImmutableList evaluate(BenchmarkRunState runState, string localResourceName, string globalResourceName)
		{
			return evaluate(runState, typeof(ScoreEvaluator), localResourceName, new string[] {globalResourceName});
		}

		/// <summary>
		/// A null local name skips per-pass scripts, and a null global list skips the run-level VM.
		/// A stream is opened for every name before any script is loaded.
		/// </summary>
		public virtual ImmutableList evaluate(BenchmarkRunState runState, Class clazz, string localResourceName, ImmutableList globalResourceNames, ImmutableMap rawMonitoringData)
		{
			ScriptStream local = localResourceName == null ? null : new ScriptStream(clazz.getResourceAsStream(localResourceName), localResourceName);
			ScriptStream[] globals = null;
			if (globalResourceNames != null)
			{
				globals = new ScriptStream[globalResourceNames.size()];
				for (int i = 0; i < globalResourceNames.size(); i++)
				{
					globals[i] = new ScriptStream(clazz.getResourceAsStream((string) globalResourceNames.get(i)), (string) globalResourceNames.get(i));
				}
			}
			return evaluateStream(runState, clazz, local, rawMonitoringData, globals);
		}

		/// <summary>
		/// Global scripts are loaded before the local one. Any exception during loading or
		/// evaluation, unchecked ones included, comes out wrapped in a RuntimeException.
		/// </summary>
		public virtual ImmutableList evaluateStream(BenchmarkRunState runState, Class clazz, ScriptStream local, ImmutableMap rawMonitoringData, params ScriptStream[] globals)
		{
			try
			{
				ScriptSource[] globalScripts = null;
				if (globals != null)
				{
					globalScripts = new ScriptSource[globals.Length];
					for (int i = 0; i < globals.Length; i++)
					{
						globalScripts[i] = globals[i].loadScript();
					}
				}
				return evalBmRunState(new SimpleResultPackageAsModels(runState, rawMonitoringData), clazz, local == null ? null : local.loadScript(), globalScripts);
			}
			catch (Exception e)
			{
				throw new RuntimeException("failed to evaluate source from stream", e);
			}
		}

		/// <summary>
		/// Encodes the text as UTF-8 and gives the ScriptSource a null source name.
		/// </summary>
		public virtual VirtualMachineState evaluateString(string source)
		{
			return evalString(Encoding.UTF8.GetBytes(source), this.getClass());
		}

		/// <summary>
		/// Runs into the VM the caller supplies, so variables from earlier calls stay visible and
		/// can be changed.
		/// </summary>
		public virtual VirtualMachineState evaluateString(string source, VirtualMachineState vm)
		{
			return evalString(Encoding.UTF8.GetBytes(source), this.getClass(), vm);
		}

		/// <summary>
		/// The varargs form matters: evaluateString(runState, "x") passes an empty array, not null,
		/// so a run-level VM is still built and returned. No raw monitoring data is attached.
		/// </summary>
		public virtual ImmutableList evaluateString(BenchmarkRunState runState, string local, params string[] globals)
		{
			ScriptSource[] globalsource = null;
			if (globals != null)
			{
				globalsource = new ScriptSource[globals.Length];
				for (int i = 0; i < globals.Length; i++)
				{
					globalsource[i] = new ScriptSource(Encoding.UTF8.GetBytes(globals[i]), null);
				}
			}
			return evalBmRunState(new SimpleResultPackageAsModels(runState), this.getClass(), local == null ? null : new ScriptSource(Encoding.UTF8.GetBytes(local), null), globalsource);
		}

		/// <summary>
		/// Same as the run-state overload, but the caller's models supply both the run state and
		/// the raw monitoring data.
		/// </summary>
		public virtual ImmutableList evaluateString(ResultPackageAsModels models, string local, params string[] globals)
		{
			ScriptSource[] globalsource = null;
			if (globals != null)
			{
				globalsource = new ScriptSource[globals.Length];
				for (int i = 0; i < globals.Length; i++)
				{
					globalsource[i] = new ScriptSource(Encoding.UTF8.GetBytes(globals[i]), null);
				}
			}
			return evalBmRunState(models, this.getClass(), local == null ? null : new ScriptSource(Encoding.UTF8.GetBytes(local), null), globalsource);
		}

		private VirtualMachineState evalString(byte[] script, Class clazz)
		{
			VirtualMachineState vmState = new VirtualMachineState(this.vmMode);
			return evalString(script, clazz, vmState);
		}

		private VirtualMachineState evalString(byte[] script, Class clazz, VirtualMachineState vmState)
		{
			evaluate(new ScriptSource(script, null), vmState, clazz, null);
			return vmState;
		}

		/// <summary>
		/// Returns pass VMs in pass order, followed by the run-level VM when globals is non-null.
		/// Example: 3 passes and one global script give a list of 4 states.
		/// </summary>
		private ImmutableList evalBmRunState(ResultPackageAsModels models, Class clazz, ScriptSource local, params ScriptSource[] globals)
		{
			Preconditions.checkNotNull(models);
			BenchmarkRunState runstate = models.getBenchmarkRunState();
			Preconditions.checkNotNull(runstate);

			// Uses the largest result count of any workload; with no workloads it is -1, so
			// neither pass loop runs.
			int passCount = this.getRunCount(runstate);

			//PASS(run) STATES
			if (logger.isDebugEnabled())
			{
				logger.debug("evaluating over {} passes", passCount);
			}
			ImmutableList.Builder stateList = ImmutableList.builder();

			// All pass VMs are seeded before any script runs, so the run-level VM can reference
			// every pass even when there is no local script.
			for (int passIndex = 0; passIndex < passCount; passIndex++)
			{
				VirtualMachineState passVirtualMachine = new VirtualMachineState(this.vmMode);
				passVirtualMachine.setOriginalRunState(runstate);
				readInitialState(runstate, passVirtualMachine, passIndex);
				stateList.add(passVirtualMachine);
			}

			//we need this list even if we don't apply scripts to it (global script only)
			ImmutableList passStates = stateList.build();

			if (local != null)
			{
				logger.debug("processing local scripts");
				for (int passIndex = 0; passIndex < passCount; passIndex++)
				{
					logger.debug("processing local script {}/{}", passIndex + 1, passCount);
					VirtualMachineState passVirtualMachine = (VirtualMachineState) passStates.get(passIndex);
					// Each pass is evaluated and written back before the next one starts, so a
					// later pass's initial state does not include earlier written results.
					evaluate(local, passVirtualMachine, clazz, models.getRawMonitoringDataModel());
					writeResult(runstate, passVirtualMachine, passIndex);
				}
			}
			if (globals != null)
			{
				logger.debug("processing global scripts");
				VirtualMachineState runVirtualMachine = new VirtualMachineState(this.vmMode);
				runVirtualMachine.setOriginalRunState(runstate);
				// Seeds this VM with the overall scores (ALL_RUNS) instead of per-pass ones.
				readInitialState(runstate, runVirtualMachine, ALL_RUNS);

				// Lets global scripts read the per-pass VMs produced above.
				runVirtualMachine.setRunStates(passStates);

				// Global scripts share one VM in array order, so a later script sees the variables
				// set by earlier ones.
				foreach (ScriptSource globalScript in globals)
				{
					logger.debug("applying script '{}'", globalScript.getSource());
					evaluate(globalScript, runVirtualMachine, clazz, models.getRawMonitoringDataModel());
				}
				writeResult(runstate, runVirtualMachine);
				// Guava builders accept additions after build(), so this second build holds the
				// pass VMs plus this one.
				stateList.add(runVirtualMachine);
			}
			return stateList.build();
		}

		/// <summary>
		/// The whole script is tokenized and parsed into one program tree first. ScoreVisitor then
		/// walks it and changes vmState in place.
		/// </summary>
		private void evaluate(ScriptSource source, VirtualMachineState vmState, Class clazz, ImmutableMap rawMonitoringData)
		{
			Preconditions.checkNotNull(vmState);
			try
			{
				FmScoreLexer lexer = new FmScoreLexer(new ANTLRInputStream(new ByteArrayInputStream(source.getScript())));
				CommonTokenStream tokens = new CommonTokenStream(lexer);
				FmScoreParser parser = new FmScoreParser(tokens);
				FmScoreParser.ProgramContext program = parser.program();
				ScoreVisitor visitor = new ScoreVisitor(this.vmMode, vmState, clazz, source, rawMonitoringData);
				visitor.visit(program);
			}
			catch (IOException e)
			{
				// The cause is wrapped without a message.
				throw new RuntimeException(e);
			}
		}

		/// <summary>
		/// Example: workloads holding 3, 5 and 2 results give 3, then max(5,3)=5, then max(2,5)=5,
		/// so the count is 5.
		/// </summary>
		private int getRunCount(BenchmarkRunState runState)
		{
			int count = -1;
			ImmutableCollection workloads = runState.getAllWorkloads();
			foreach (Workload workload in workloads)
			{
				if (count < 0)
				{
					count = workload.getResults().size();
				}
				else
				{
					count = Math.max(workload.getResults().size(), count);
				}
			}
			return count;
		}

		private void readInitialState(BenchmarkRunState runState, VirtualMachineState vm, int passIndex)
		{
			// A null run state leaves the VM empty.
			if (runState == null)
			{
				return;
			}
			logger.trace("[run state] starting initial variable copy");
			foreach (Score score in runState.getScoresForPassIndex(passIndex).values())
			{
				// Scores whose key is UnknownResultType.CachedResult are skipped with a warning
				// rather than stored.
				if (score.getScoreKey() == UnknownResultType.CachedResult)
				{
					logger.warn("unknown score with name '{}' and value '{}', dropping value from calculation. (this may be a configuration issue, missing quirk plugin or mismatching result type fields)", score.getName(), Double.valueOf(score.getValue()));
					continue;
				}

				// Typed scores become globals keyed by their result type; writeResult skips any
				// global for which isInitialValue is true.
				vm.storeGlobal(score.getScoreKey(), new FmTemporaryVariable(Double.valueOf(score.getValue())), true);
			}

			foreach (WorkloadSet set in runState.getSets())
			{
				string setName = set.getType().ToString();
				// Contexts are entered without being left, so the nested name is built in full
				// (set.workload) instead of relying on the previous context.
				vm.enterContext(setName);
				foreach (Workload workload in set.getWorkloads())
				{
					string workloadName = workload.getType().ToString();
					vm.enterContext(setName + "." + workloadName);
					// Custom results for this pass are stored as locals in the set.workload
					// context that was just entered.
					foreach (Score score in workload.findCustomResults(passIndex))
					{
						logger.trace("context: {} score: {} value: {}", vm.getCurrentContextName(), score.getName(), Double.valueOf(score.getValue()));
						processUntypedResults(vm, score);
					}
				}
			}
			logger.trace("[run state] completed initial variable copy");
		}

		/// <summary>
		/// Per-pass write-back of every global not flagged as initial. A NaN value is stored as 0
		/// with NaStatus; for example, NaN in pass 2 becomes BenchmarkResult(2, type, 0.0,
		/// NaStatus). Any other value is stored as is with OkStatus.
		/// </summary>
		private void writeResult(BenchmarkRunState runState, VirtualMachineState vm, int passIndex)
		{
			if (runState != null)
			{
				foreach (ResultType type in vm.getGlobalVariables())
				{
					if (vm.isInitialValue(type))
					{
						continue;
					}
					FmVariable variable = vm.dereferenceVariable(type);
					if (Double.isNaN(variable.doubleValue()))
					{
						runState.addResultIfAbsent(new BenchmarkResult(passIndex, type, 0.000000, Status.NaStatus));
					}
					else
					{
						runState.addResultIfAbsent(new BenchmarkResult(passIndex, type, variable.doubleValue(), Status.OkStatus));
					}
				}
			}
		}

		/// <summary>
		/// Run-level twin of the method above, with ALL_RUNS as the pass index.
		/// </summary>
		private void writeResult(BenchmarkRunState runState, VirtualMachineState vm)
		{
			if (runState != null)
			{
				foreach (ResultType type in vm.getGlobalVariables())
				{
					if (vm.isInitialValue(type))
					{
						continue;
					}
					FmVariable variable = vm.dereferenceVariable(type);
					if (Double.isNaN(variable.doubleValue()))
					{
						runState.addResultIfAbsent(new BenchmarkResult(ALL_RUNS, type, 0.000000, Status.NaStatus));
					}
					else
					{
						runState.addResultIfAbsent(new BenchmarkResult(ALL_RUNS, type, variable.doubleValue(), Status.OkStatus));
					}
				}
			}
		}

		/// <summary>
		/// Null scores are ignored. Nameless scores cannot be bound to a variable, so they are
		/// logged and dropped.
		/// </summary>
		private void processUntypedResults(VirtualMachineState vm, Score score)
		{
			if (score == null)
			{
				return;
			}
			string name = score.getName();
			if (name == null)
			{
				logger.warn("variable without quantity or result type. unable to consider value {} {} in context {}", Double.valueOf(score.getValue()), score.getUnit(), vm.getCurrentContextName());
				return;
			}
			// If a variable of that name already exists, the earlier value stays and this one is
			// discarded.
			if (vm.hasVariable(name))
			{
				return;
			}
			vm.storeLocal(name, new FmTemporaryVariable(Double.valueOf(score.getValue())));
		}

		/// <summary>
		/// Runs another script in the same VM with the same anchor class and monitoring data, so
		/// the imported script shares the caller's variables.
		/// </summary>
		protected internal virtual void evaluateImport(ScriptStream source, VirtualMachineState vmState, Class clazz, ImmutableMap rawMonitoringData)
		{
			try
			{
				this.evaluate(source.loadScript(), vmState, clazz, rawMonitoringData);
			}
			catch (IOException e)
			{
				throw new RuntimeException("failed to evaluateString source from stream", e);
			}
		}
	}

}
