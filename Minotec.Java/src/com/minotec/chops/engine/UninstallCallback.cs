/*
 * Declares the contract an uninstall run reports through: state changes, per-file progress,
 * per-file errors and an overall I/O failure, each tagged with the collection being uninstalled.
 * Two nested Java-style enums supply the values passed in: an error kind and the run states. Each
 * state carries a flag marking whether it ends the run, and states also serve as ChopsTrigger
 * values whose event source is the uninstall engine.
 */
using System;
using com.minotec.chops.clientmodel;
using com.google.common.collect;
using ikvm.@internal;

namespace com.minotec.chops.engine
{
	public interface UninstallCallback
	{
		void onStateChange(ImmutableCollection ic, UninstallCallback.UninstallState ucus);

		void onProgress(ImmutableCollection ic, string str, int i1, int i2);

		void onError(ImmutableCollection ic, string str, int i1, int i2, UninstallCallback.UninstallError ucue);

		void onUninstallFailed(ImmutableCollection ic, java.io.IOException ioe);

		[Serializable]
		public sealed class UninstallError : java.lang.Enum
		{
			internal static UninstallCallback.UninstallError CouldNotDeleteInstance = new UninstallCallback.UninstallError("COULD_NOT_DELETE", 0);

			/// <summary>
			/// Order matches the ordinals given to the constructors; values() hands out a clone so
			/// callers cannot reorder or overwrite this array.
			/// </summary>
			private static UninstallCallback.UninstallError[] enumValues = new UninstallCallback.UninstallError[]
			{
				CouldNotDeleteInstance
			};

			private UninstallError(string name, int ordinal) : base(name, ordinal)
			{
				GC.KeepAlive(this);
			}

			public static UninstallCallback.UninstallError[] values()
			{
				return (UninstallCallback.UninstallError[])enumValues.Clone();
			}

			public static UninstallCallback.UninstallError valueOf(string name)
			{
				// Lookup is by the constructor's name string, so valueOf("COULD_NOT_DELETE")
				// succeeds while the field name "CouldNotDeleteInstance" does not;
				// java.lang.Enum.valueOf throws on an unknown name.
				return (UninstallCallback.UninstallError)java.lang.Enum.valueOf(ClassLiteral<UninstallCallback.UninstallError>.Value, name);
			}

			public static UninstallCallback.UninstallError COULD_NOT_DELETE
			{
				get
				{
					return CouldNotDeleteInstance;
				}
			}

			[Serializable]
			public enum __Enum
			{
				/// <summary>
				/// Mirrors the ordinal passed to the constructor; keep both in step when adding a
				/// constant.
				/// </summary>
				COULD_NOT_DELETE = 0
			}
		}

		[Serializable]
		public sealed class UninstallState : java.lang.Enum, ChopsTrigger
		{
			internal static UninstallCallback.UninstallState AboutToStartState = new UninstallCallback.UninstallState("UNINSTALL_ABOUT_TO_START", 0, false);

			internal static UninstallCallback.UninstallState AnalyzingState = new UninstallCallback.UninstallState("ANALYZING_INSTALLATION", 1, false);

			internal static UninstallCallback.UninstallState FailedState = new UninstallCallback.UninstallState("FAILED", 2, true);

			internal static UninstallCallback.UninstallState PrematureExitState = new UninstallCallback.UninstallState("PREMATURE_EXIT", 3, true);

			internal static UninstallCallback.UninstallState CompletedState = new UninstallCallback.UninstallState("COMPLETED", 4, true);

			/// <summary>
			/// True only for FAILED, PREMATURE_EXIT and COMPLETED, the states after which no
			/// further state is expected.
			/// </summary>
			private bool finalState;

			private static UninstallCallback.UninstallState[] enumValues = new UninstallCallback.UninstallState[]
			{
				AboutToStartState,
				AnalyzingState,
				FailedState,
				PrematureExitState,
				CompletedState
			};

			/// <summary>
			/// Static initializers run in textual order, so this set must stay below the state
			/// fields; moved above them it would be built from nulls.
			/// </summary>
			internal static ImmutableSet WorkingStateSet = ImmutableSet.of(AboutToStartState, AnalyzingState);

			private UninstallState(string name, int ordinal, bool finalState) : base(name, ordinal)
			{
				this.finalState = finalState;
				GC.KeepAlive(this);
			}

			public static UninstallCallback.UninstallState[] values()
			{
				return (UninstallCallback.UninstallState[])enumValues.Clone();
			}

			public static UninstallCallback.UninstallState valueOf(string name)
			{
				return (UninstallCallback.UninstallState)java.lang.Enum.valueOf(ClassLiteral<UninstallCallback.UninstallState>.Value, name);
			}

			public bool isTerminalState()
			{
				return finalState;
			}

			public com.minotec.chops.model.ChopsEventSource getEventSource()
			{
				return com.minotec.chops.model.ChopsEventSource.UninstallEngineValue;
			}

			/// <summary>
			/// Text comes from ChopsTriggerCommon rather than the plain enum name, so name() and
			/// toString() may differ.
			/// </summary>
			public override string toString()
			{
				return ChopsTriggerCommon.toString(this);
			}

			/// <summary>
			/// Explicit implementation forwards to java.lang.Enum.name(), giving ChopsTrigger
			/// callers the constructor string such as "FAILED".
			/// </summary>
			string ChopsTrigger.name()
			{
				return this.name();
			}

			public static UninstallCallback.UninstallState UNINSTALL_ABOUT_TO_START
			{
				get
				{
					return AboutToStartState;
				}
			}

			public static UninstallCallback.UninstallState ANALYZING_INSTALLATION
			{
				get
				{
					return AnalyzingState;
				}
			}

			public static UninstallCallback.UninstallState FAILED
			{
				get
				{
					return FailedState;
				}
			}

			public static UninstallCallback.UninstallState PREMATURE_EXIT
			{
				get
				{
					return PrematureExitState;
				}
			}

			public static UninstallCallback.UninstallState COMPLETED
			{
				get
				{
					return CompletedState;
				}
			}

			public static ImmutableSet WORKING_STATES
			{
				get
				{
					return WorkingStateSet;
				}
			}

			[Serializable]
			public enum __Enum
			{
				/// <summary>
				/// Each number equals the ordinal and the index in enumValues, e.g. FAILED is 2 in
				/// all three places.
				/// </summary>
				UNINSTALL_ABOUT_TO_START = 0,
				ANALYZING_INSTALLATION = 1,
				FAILED = 2,
				PREMATURE_EXIT = 3,
				COMPLETED = 4
			}
		}
	}
}
