// Written for the build: VirtualMachineState is missing from the sources. It is the memory of the fmscore
// script machine, written from its callers (ScoreEvaluator, ScoreVisitor): result-typed globals (seeded from
// the run state with an "initial" flag, written back by ScoreEvaluator unless still initial), untyped
// locals scoped by the current context name ("set" or "set.workload"), the per-pass machines a whole-run
// machine reads through indirect references, and regular-expression lookups over the variable names.
using com.google.common.collect;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using java.lang;

namespace com.minotec.arielle.model.scores
{
	public class VirtualMachineState : Object
	{
		private readonly EvaluationMode vmMode;

		private readonly java.util.LinkedHashMap globals;

		private readonly java.util.HashSet initialGlobals;

		private readonly java.util.LinkedHashMap locals;

		private string currentContext;

		private BenchmarkRunState originalRunState;

		private ImmutableList runStates;

		public VirtualMachineState(EvaluationMode vmMode)
		{
			this.vmMode = vmMode;
			globals = new java.util.LinkedHashMap();
			initialGlobals = new java.util.HashSet();
			locals = new java.util.LinkedHashMap();
			runStates = ImmutableList.of();
		}

		/// <summary>A copy: the same variables, context and run states, in maps of its own.</summary>
		public VirtualMachineState(VirtualMachineState other)
			: this(other.vmMode)
		{
			globals.putAll(other.globals);
			initialGlobals.addAll(other.initialGlobals);
			locals.putAll(other.locals);
			currentContext = other.currentContext;
			originalRunState = other.originalRunState;
			runStates = other.runStates;
		}

		public virtual EvaluationMode getVmMode()
		{
			return vmMode;
		}

		public virtual BenchmarkRunState getOriginalRunState()
		{
			return originalRunState;
		}

		public virtual void setOriginalRunState(BenchmarkRunState runState)
		{
			originalRunState = runState;
		}

		public virtual void setRunStates(ImmutableList passStates)
		{
			runStates = passStates;
		}

		public virtual void enterContext(string contextName)
		{
			currentContext = contextName;
		}

		public virtual string getCurrentContextName()
		{
			return currentContext;
		}

		private string qualified(string name)
		{
			return currentContext == null ? name : currentContext + "." + name;
		}

		/// <summary>A measured or computed result; initial values are the ones read from the run state.</summary>
		public virtual void storeGlobal(ResultType type, FmVariable value, bool initial)
		{
			globals.put(type, new FmTypedVariable(value.getNumber(), type));
			if (initial)
				initialGlobals.add(type);
			else
				initialGlobals.remove(type);
		}

		public virtual void storeLocal(string name, FmVariable value)
		{
			locals.put(qualified(name), new FmUntypedVariable(value.getNumber(), name));
		}

		/// <summary>
		/// An assignment from a script: a name of a known result type sets that global (no longer initial),
		/// any other name a local in the current context.
		/// </summary>
		public virtual void store(string name, FmVariable value)
		{
			ResultType type = TestDb.findResultTypeByJavaConstantName(name);
			if (type != null && type != com.minotec.arielle.model.testdbloaders.UnknownResultType.CachedResult)
				storeGlobal(type, value, false);
			else
				storeLocal(name, value);
		}

		public virtual bool hasVariable(string name)
		{
			return locals.containsKey(qualified(name));
		}

		public virtual bool isInitialValue(ResultType type)
		{
			return initialGlobals.contains(type);
		}

		/// <summary>The result types that have a value, in the order they were first stored.</summary>
		public virtual ImmutableList getGlobalVariables()
		{
			return ImmutableList.copyOf(globals.keySet());
		}

		public virtual FmVariable dereferenceVariable(ResultType type)
		{
			return (FmVariable)globals.get(type);
		}

		/// <summary>
		/// A local of the current context, else one stored outside any context, else the global of that result
		/// type name. An unknown name fails in strict mode and is NaN in loose mode.
		/// </summary>
		public virtual FmVariable dereferenceVariable(string name)
		{
			object found = locals.get(qualified(name)) ?? locals.get(name) ?? globalNamed(name);
			if (found != null)
				return (FmVariable)found;
			if (vmMode == EvaluationMode.StrictMode)
				throw new IllegalArgumentException("Unknown variable " + name + " in context " + currentContext);
			return new FmTemporaryVariable(Double.valueOf(double.NaN));
		}

		/// <summary>Every variable (globals by result type name, locals by qualified name) whose whole name matches.</summary>
		public virtual FmVariable dereferenceAllMatchingRegex(string regex)
		{
			java.util.regex.Pattern pattern = java.util.regex.Pattern.compile(regex);
			ImmutableList.Builder result = ImmutableList.builder();
			foreach (object[] named in namedVariables())
			{
				if (pattern.matcher(java.lang.CharSequence.Cast(named[0])).matches())
					result.add(named[1]);
			}
			return new FmArrayVariable(result.build());
		}

		/// <summary>
		/// The matching variables grouped by the regular expression's capture groups: each keeps its value and
		/// name with the group values as integer indices (text groups are numbered in order of first match).
		/// </summary>
		public virtual FmVariable dereferenceAllMatchingRegexToTreeStructure(string regex)
		{
			java.util.regex.Pattern pattern = java.util.regex.Pattern.compile(regex);
			var textIndex = new java.util.HashMap();
			ImmutableList.Builder result = ImmutableList.builder();
			foreach (object[] named in namedVariables())
			{
				string name = (string)named[0];
				java.util.regex.Matcher matcher = pattern.matcher(java.lang.CharSequence.Cast(name));
				if (!matcher.matches())
					continue;
				ImmutableList.Builder groups = ImmutableList.builder();
				for (int g = 1; g <= matcher.groupCount(); g++)
				{
					string text = matcher.group(g) ?? "";
					if (!int.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out int index))
					{
						if (!textIndex.containsKey(text))
							textIndex.put(text, Integer.valueOf(textIndex.size()));
						index = ((Integer)textIndex.get(text)).intValue();
					}
					groups.add(Integer.valueOf(index));
				}
				result.add(new FmGroupedVariable(((FmVariable)named[1]).getNumber(), name, groups.build()));
			}
			return new FmGroupedArrayVariable(result.build());
		}

		/// <summary>The named variable of every pass machine that has it, in pass order.</summary>
		public virtual FmVariable dereferenceAllOf(string name)
		{
			ImmutableList.Builder result = ImmutableList.builder();
			java.util.Iterator it = runStates.iterator();
			while (it.hasNext())
			{
				var pass = (VirtualMachineState)it.next();
				object found = pass.locals.get(name) ?? pass.globalNamed(name);
				if (found != null)
					result.add(found);
			}
			return new FmArrayVariable(result.build());
		}

		/// <summary>The global whose result type has this Java constant name, or null.</summary>
		private object globalNamed(string name)
		{
			object found = null;
			java.util.Iterator it = globals.entrySet().iterator();
			while (it.hasNext())
			{
				var entry = (java.util.Map.Entry)it.next();
				if (((ResultType)entry.getKey()).getJavaConstantName() == name)
					found = entry.getValue();
			}
			return found;
		}

		private System.Collections.Generic.List<object[]> namedVariables()
		{
			var all = new System.Collections.Generic.List<object[]>();
			java.util.Iterator it = globals.entrySet().iterator();
			while (it.hasNext())
			{
				var entry = (java.util.Map.Entry)it.next();
				all.Add(new[] { ((ResultType)entry.getKey()).getJavaConstantName(), entry.getValue() });
			}
			it = locals.entrySet().iterator();
			while (it.hasNext())
			{
				var entry = (java.util.Map.Entry)it.next();
				all.Add(new[] { entry.getKey(), entry.getValue() });
			}
			return all;
		}

		public override string toString()
		{
			return "VirtualMachineState[" + vmMode + ", context " + currentContext + ", globals " + globals + ", locals " + locals + "]";
		}
	}
}
