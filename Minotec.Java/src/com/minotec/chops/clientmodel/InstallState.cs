/*
 * Models a set of install states as a Java-style enum of 26 singleton constants, each carrying a
 * terminal flag. The static constructor creates the constants in ordinal order and stores them in
 * allValues. It then derives Guava immutable enum sets from them. The all-states set reads
 * values(), so the array must exist first, and the working and idle sets are computed from the
 * installing and uninstalling sets. The instance predicates answer by membership in those sets or
 * by direct comparison, and getCorrespondingCommand maps a working state to a DlcCommand.
 */
using System;

namespace com.minotec.chops.clientmodel
{
	/// <summary>
	/// Sealed with only private constructors, so the 26 constants built in the static constructor
	/// are the only instances, and reference comparison with == or equals is enough to test a
	/// state.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/chops/clientmodel/InstallState;>;")]
	[global::System.Serializable]
	public sealed class InstallState : global::java.lang.Enum
	{
		/// <summary>
		/// Each constant field is assigned once, in the static constructor, and is read by the
		/// matching upper-case property. The attribute marks it for the Java view as a public
		/// static final enum constant, although the C# field itself is internal.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState NotDiscoveredState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState InstalledState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState InstalledChainedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UpdatingState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState RepairingState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState RepairAboutToStartState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState RepairChainedAboutToStartState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState InstallingState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState InstallingChainedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState InstallAvailableState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState InstallAvailableChainedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UpdateRequiredState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UpdateRequiredChainedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState IdleState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState NotAvailableState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState NotAvailableDueToLicenseState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UninstallRequestedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UninstallingState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UninstallingChainedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState ErrorState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UnknownState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState RepairingChainedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState FixedInstallState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState NotOwnedState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UpgradeRequiredState;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.InstallState UninstallPendingState;

		/// <summary>
		/// Holds all 26 constants; within this class it is read only to compute IdleStates as its
		/// difference with WORKING_STATES.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		private static global::com.google.common.collect.ImmutableSet ALL_STATES;

		/// <summary>
		/// UPDATING, REPAIRING, INSTALLING and INSTALLING_CHAINED; isInstalling tests membership,
		/// and getCorrespondingCommand maps these to InstallCommand.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		private static global::com.google.common.collect.ImmutableSet INSTALLING_STATES;

		/// <summary>
		/// UNINSTALL_REQUESTED, UNINSTALLING and UNINSTALLING_CHAINED; it shares no member with
		/// INSTALLING_STATES.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		private static global::com.google.common.collect.ImmutableSet UNINSTALLING_STATES;

		/// <summary>
		/// Union of the installing and uninstalling sets, seven states in all; isWorking tests it,
		/// and every state outside it counts as idle.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		private static global::com.google.common.collect.ImmutableSet WORKING_STATES;

		/// <summary>
		/// INSTALL_AVAILABLE, INSTALL_AVAILABLE_CHAINED, UPDATE_REQUIRED and
		/// UPDATE_REQUIRED_CHAINED; INSTALLABLE_STATES and UPDATEABLE_ROOT_STATES are both subsets
		/// of it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		private static global::com.google.common.collect.ImmutableSet UPDATEABLE_STATES;

		/// <summary>
		/// The two INSTALL_AVAILABLE states, chained and not.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		private static global::com.google.common.collect.ImmutableSet INSTALLABLE_STATES;

		/// <summary>
		/// The non-chained pair INSTALL_AVAILABLE and UPDATE_REQUIRED.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		private static global::com.google.common.collect.ImmutableSet UPDATEABLE_ROOT_STATES;

		/// <summary>
		/// Every state not in WORKING_STATES, 19 of the 26, including IDLE, ERROR and
		/// NOT_DISCOVERED. Because it is the exact complement, membership here agrees with isIdle()
		/// for every constant. It is published through the IDLE_STATES property.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/clientmodel/InstallState;>;")]
		internal static global::com.google.common.collect.ImmutableSet IdleStates;

		/// <summary>
		/// Set once by the constructor. It is true for the eleven constants created with the
		/// three-argument constructor and an argument of true, and false for the rest.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private bool terminalState;

		/// <summary>
		/// Backing array in ordinal order; values() hands out copies so that callers cannot reorder
		/// or overwrite this shared array.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::com.minotec.chops.clientmodel.InstallState[] allValues;

		/// <summary>
		/// Has an empty body; calling it only forces the static constructor to run, since C# runs
		/// an explicit static constructor before the first access to any static member.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(183)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isWorking()
		{
      // Membership test in the seven-state working set; for example, UPDATING gives true and
      // REPAIR_ABOUT_TO_START gives false.
      return WORKING_STATES.contains(this);
		}

		[global::IKVM.Attributes.LineNumberTable(223)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isUninstalling()
		{
      // True only for UNINSTALL_REQUESTED, UNINSTALLING and UNINSTALLING_CHAINED;
      // UNINSTALL_PENDING is not in the set, so it gives false.
      return UNINSTALLING_STATES.contains(this);
		}

		[global::IKVM.Attributes.LineNumberTable(219)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isInstalling()
		{
      // True for UPDATING and REPAIRING as well as the two INSTALLING states, so update and repair
      // count as installing here and in getCorrespondingCommand.
      return INSTALLING_STATES.contains(this);
		}

		/// <summary>
		/// True only for INSTALLED and INSTALLED_CHAINED; FIXED_INSTALL, though terminal, returns
		/// false.
		/// </summary>
		public bool isInstalled()
		{
      return (((this != InstalledChainedState && this != InstalledState) ? 0 : 1) != 0);
		}

		/// <summary>
		/// Reports whether any state in the sequence is working, and an empty sequence gives false.
		/// For example, [IDLE, UPDATING, ERROR] moves the flag through 0, 1, 1 and returns true.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 77, 98, 123, 112, 98
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<Lcom/minotec/chops/clientmodel/InstallState;>;)Z")]
		public static bool isWorking(global::java.lang.Iterable values)
		{
			// Integer flag used as a boolean. Once it becomes 1 it stays 1, because the short
			// circuit skips isWorking for later elements, though the loop still walks the whole
			// sequence.
			int num = 0;
			global::java.util.Iterator enumerator = values.iterator();
			while (enumerator.hasNext())
			{
				// The cast throws InvalidCastException for an element that is not an InstallState.
				// A null element reached before any working state throws when isWorking is called
				// on it, while one reached afterwards is skipped by the short circuit.
				var installState = (com.minotec.chops.clientmodel.InstallState)enumerator.next();
        num = (num != 0 || installState.isWorking()) ? 1 : 0;
			}
			return num != 0;
		}

		[global::IKVM.Attributes.LineNumberTable(203)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isUpdateable()
		{
      // True for the two INSTALL_AVAILABLE and the two UPDATE_REQUIRED states, chained or not.
      return UPDATEABLE_STATES.contains(this);
		}

		[global::IKVM.Attributes.LineNumberTable(18)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.minotec.chops.clientmodel.InstallState[] values()
		{
			// Clone makes a shallow copy: a new array on each call holding the same singleton
			// constants in ordinal order, so values()[9] is INSTALL_AVAILABLE.
			return allValues.Clone() as InstallState[];
		}

		[global::IKVM.Attributes.LineNumberTable(187)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isIdle()
		{
			// The nested conversions reduce to !isWorking(). This is broader than this == IDLE:
			// ERROR, NOT_DISCOVERED and UNINSTALL_PENDING all report idle too.
			return (((isWorking() ? 0 : 1) != 0) ? 1 : 0) != 0;
		}

		/// <summary>
		/// The base call records the Java name and ordinal used by name(), ordinal(), valueOf and
		/// the enum-set based fields. Each ordinal given matches the constant's index in allValues
		/// and its __Enum value, so keep them in step when adding a state.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 100, 130, 106, 103
		})]
		[global::IKVM.Attributes.Signature("(Z)V")]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private InstallState(string name, int ordinal, bool terminal)
      : base(name, ordinal)
		{
			// The terminal argument passes through an int and back unchanged, so terminalState
			// ends up true exactly when terminal is true.
			int isTerminal = (terminal ? 1 : 0);
			terminalState = (isTerminal != 0);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Two-argument form used for the non-terminal constants; it delegates with terminal set to
		/// false.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			117, 105
		})]
		[global::IKVM.Attributes.Signature("()V")]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private InstallState(string name, int ordinal)
      : this(name, ordinal, false)
		{
			GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.LineNumberTable(18)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.minotec.chops.clientmodel.InstallState valueOf(string name)
		{
			// Resolves by the Java constant name, such as "INSTALL_AVAILABLE", not by the C# field
			// name InstallAvailableState. java.lang.Enum.valueOf throws IllegalArgumentException
			// for a name with no constant and NullPointerException for null.
			return (global::com.minotec.chops.clientmodel.InstallState)java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::com.minotec.chops.clientmodel.InstallState).TypeHandle), name);
		}

		/// <summary>
		/// Returns the flag fixed at construction; for example, ERROR and IDLE return true, while
		/// INSTALLING and UNKNOWN return false.
		/// </summary>
		public bool isTerminalState()
		{
			return terminalState;
		}

		public bool isInitialState()
		{
			// Only NOT_DISCOVERED, ordinal 0, counts as initial.
			return (this == NotDiscoveredState);
		}

		[global::IKVM.Attributes.LineNumberTable(199)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isUpdateableOnly()
		{
			// Equality on enum constants is identity, so this is true exactly for UPDATE_REQUIRED
			// and UPDATE_REQUIRED_CHAINED. These two are a subset of the updateable states, whose
			// other two members are the installable ones.
			return (((UpdateRequiredState.equals(this) || UpdateRequiredChainedState.equals(this)) ? 1 : 0) != 0);
		}

		[global::IKVM.Attributes.LineNumberTable(207)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isUpdateableRootState()
		{
      // True for INSTALL_AVAILABLE and UPDATE_REQUIRED only; their chained counterparts return
      // false.
      return UPDATEABLE_ROOT_STATES.contains(this);
		}

		[global::IKVM.Attributes.LineNumberTable(211)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool isInstallable()
		{
      // True for INSTALL_AVAILABLE and INSTALL_AVAILABLE_CHAINED, and every installable state is
      // also updateable.
      return INSTALLABLE_STATES.contains(this);
		}

		/// <summary>
		/// Maps a state to a command: installing states to InstallCommand and uninstalling states
		/// to UninstallCommand. Anything else, including REPAIR_ABOUT_TO_START and
		/// UNINSTALL_PENDING, maps to UnknownCommand.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 116, 104, 134, 104, 134
		})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.minotec.chops.clientmodel.DlcCommand getCorrespondingCommand()
		{
			// The two sets share no member, so swapping these checks would change no result;
			// REPAIRING, for example, yields InstallCommand either way.
			if (isInstalling())
			{
				return global::com.minotec.chops.clientmodel.DlcCommand.InstallCommand;
			}
			if (isUninstalling())
			{
				return global::com.minotec.chops.clientmodel.DlcCommand.UninstallCommand;
			}
			return global::com.minotec.chops.clientmodel.DlcCommand.UnknownCommand;
		}

		/// <summary>
		/// Runs once, before the first static access. It creates the constants, then the array,
		/// then the sets, and each step reads values produced by the step before it.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 164, 208, 241, 70, 241, 71, 208,
			112, 112, 208, 208, 208, 242, 70, 210,
			242, 72, 242, 72, 210, 242, 70, 210,
			209, 209, 241, 70, 242, 79, 223, 3,
			178, 113, 113, 241, 159, 139, 255, 160,
			142, 160, 121, 148, 127, 4, 138, 123,
			138, 106, 143, 127, 4, 170, 115, 170,
			115, 138, 106, 47
		})]
		static InstallState()
		{
			// Constants built without a third argument are non-terminal. The ordinals 0 to 25
			// follow the declaration order, which is also the __Enum order.
			NotDiscoveredState = new com.minotec.chops.clientmodel.InstallState("NOT_DISCOVERED", 0);
			InstalledState = new com.minotec.chops.clientmodel.InstallState("INSTALLED", 1, true);
			InstalledChainedState = new com.minotec.chops.clientmodel.InstallState("INSTALLED_CHAINED", 2, true);
			UpdatingState = new com.minotec.chops.clientmodel.InstallState("UPDATING", 3);
			RepairingState = new com.minotec.chops.clientmodel.InstallState("REPAIRING", 4);
			RepairAboutToStartState = new com.minotec.chops.clientmodel.InstallState("REPAIR_ABOUT_TO_START", 5);
			RepairChainedAboutToStartState = new com.minotec.chops.clientmodel.InstallState("REPAIR_CHAINED_ABOUT_TO_START", 6);
			InstallingState = new com.minotec.chops.clientmodel.InstallState("INSTALLING", 7);
			InstallingChainedState = new com.minotec.chops.clientmodel.InstallState("INSTALLING_CHAINED", 8);
			InstallAvailableState = new com.minotec.chops.clientmodel.InstallState("INSTALL_AVAILABLE", 9, true);
			InstallAvailableChainedState = new com.minotec.chops.clientmodel.InstallState("INSTALL_AVAILABLE_CHAINED", 10, true);
			UpdateRequiredState = new com.minotec.chops.clientmodel.InstallState("UPDATE_REQUIRED", 11, true);
			UpdateRequiredChainedState = new com.minotec.chops.clientmodel.InstallState("UPDATE_REQUIRED_CHAINED", 12, true);
			IdleState = new com.minotec.chops.clientmodel.InstallState("IDLE", 13, true);
			NotAvailableState = new com.minotec.chops.clientmodel.InstallState("NOT_AVAILABLE", 14, true);
			NotAvailableDueToLicenseState = new com.minotec.chops.clientmodel.InstallState("NOT_AVAILABLE_DUE_TO_LICENSE", 15, true);
			UninstallRequestedState = new com.minotec.chops.clientmodel.InstallState("UNINSTALL_REQUESTED", 16);
			UninstallingState = new com.minotec.chops.clientmodel.InstallState("UNINSTALLING", 17);
			UninstallingChainedState = new com.minotec.chops.clientmodel.InstallState("UNINSTALLING_CHAINED", 18);
			ErrorState = new com.minotec.chops.clientmodel.InstallState("ERROR", 19, true);
			UnknownState = new com.minotec.chops.clientmodel.InstallState("UNKNOWN", 20);
			RepairingChainedState = new com.minotec.chops.clientmodel.InstallState("REPAIRING_CHAINED", 21);
			FixedInstallState = new com.minotec.chops.clientmodel.InstallState("FIXED_INSTALL", 22, true);
			NotOwnedState = new com.minotec.chops.clientmodel.InstallState("NOT_OWNED", 23);
			UpgradeRequiredState = new com.minotec.chops.clientmodel.InstallState("UPGRADE_REQUIRED", 24);
			UninstallPendingState = new com.minotec.chops.clientmodel.InstallState("UNINSTALL_PENDING", 25);
			// Must be assigned before ALL_STATES, whose construction calls values() and would
			// otherwise dereference a null array.
			allValues = new InstallState[]
			{
				NotDiscoveredState,
				InstalledState,
				InstalledChainedState,
				UpdatingState,
				RepairingState,
				RepairAboutToStartState,
				RepairChainedAboutToStartState,
				InstallingState,
				InstallingChainedState,
				InstallAvailableState,
				InstallAvailableChainedState,
				UpdateRequiredState,
				UpdateRequiredChainedState,
				IdleState,
				NotAvailableState,
				NotAvailableDueToLicenseState,
				UninstallRequestedState,
				UninstallingState,
				UninstallingChainedState,
				ErrorState,
				UnknownState,
				RepairingChainedState,
				FixedInstallState,
				NotOwnedState,
				UpgradeRequiredState,
				UninstallPendingState
			};
			// Guava copies the cloned array into an immutable enum set of all 26 constants.
			ALL_STATES = com.google.common.collect.Sets.immutableEnumSet((global::java.lang.Iterable)global::java.util.Arrays.asList(values()));
			// immutableEnumSet takes a first element plus the rest, so this set has four members;
			// duplicate arguments would collapse into one.
			INSTALLING_STATES = com.google.common.collect.Sets.immutableEnumSet(UpdatingState, new InstallState[]
			{
				RepairingState,
				InstallingState,
				InstallingChainedState
			});
			UNINSTALLING_STATES = com.google.common.collect.Sets.immutableEnumSet(UninstallRequestedState, new InstallState[]
			{
				UninstallingState,
				UninstallingChainedState
			});
			// Sets.union returns a live view, and wrapping it in immutableEnumSet copies its seven
			// members into a fixed set. INSTALLING_STATES and UNINSTALLING_STATES must therefore
			// be built before this line.
			WORKING_STATES = com.google.common.collect.Sets.immutableEnumSet((global::java.lang.Iterable)com.google.common.collect.Sets.union(INSTALLING_STATES, UNINSTALLING_STATES));
			UPDATEABLE_STATES = com.google.common.collect.Sets.immutableEnumSet(InstallAvailableState, new InstallState[]
			{
				UpdateRequiredState,
				InstallAvailableChainedState,
				UpdateRequiredChainedState
			});
			INSTALLABLE_STATES = com.google.common.collect.Sets.immutableEnumSet(InstallAvailableState, new InstallState[]
			{
				InstallAvailableChainedState
			});
			UPDATEABLE_ROOT_STATES = com.google.common.collect.Sets.immutableEnumSet(InstallAvailableState, new InstallState[]
			{
				UpdateRequiredState
			});
			// Copies the difference view in the same way, so the result holds the 19 non-working
			// states and is fixed once built; ALL_STATES and WORKING_STATES must already exist.
			IdleStates = com.google.common.collect.Sets.immutableEnumSet((global::java.lang.Iterable)com.google.common.collect.Sets.difference(ALL_STATES, WORKING_STATES));
		}

		/// <summary>
		/// Upper-case properties give .NET code the Java constant names, and HideFromJava keeps
		/// them out of the Java view, where the fields serve instead. Each getter returns the same
		/// instance on every call.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState NOT_DISCOVERED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return NotDiscoveredState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState INSTALLED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return InstalledState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState INSTALLED_CHAINED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return InstalledChainedState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UPDATING
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UpdatingState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState REPAIRING
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return RepairingState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState REPAIR_ABOUT_TO_START
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return RepairAboutToStartState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState REPAIR_CHAINED_ABOUT_TO_START
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return RepairChainedAboutToStartState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState INSTALLING
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return InstallingState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState INSTALLING_CHAINED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return InstallingChainedState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState INSTALL_AVAILABLE
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return InstallAvailableState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState INSTALL_AVAILABLE_CHAINED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return InstallAvailableChainedState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UPDATE_REQUIRED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UpdateRequiredState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UPDATE_REQUIRED_CHAINED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UpdateRequiredChainedState;
			}
		}

		/// <summary>
		/// The single IDLE constant; it is distinct from IDLE_STATES, which holds it along with 18
		/// other non-working states.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState IDLE
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return IdleState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState NOT_AVAILABLE
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return NotAvailableState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState NOT_AVAILABLE_DUE_TO_LICENSE
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return NotAvailableDueToLicenseState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UNINSTALL_REQUESTED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UninstallRequestedState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UNINSTALLING
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UninstallingState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UNINSTALLING_CHAINED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UninstallingChainedState;
			}
		}

		/// <summary>
		/// Terminal, yet outside every derived set except ALL_STATES and IdleStates, so it reports
		/// idle and maps to UnknownCommand.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState ERROR
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return ErrorState;
			}
		}

		/// <summary>
		/// Non-terminal and outside every derived set except ALL_STATES and IdleStates.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UNKNOWN
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UnknownState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState REPAIRING_CHAINED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return RepairingChainedState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState FIXED_INSTALL
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return FixedInstallState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState NOT_OWNED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return NotOwnedState;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UPGRADE_REQUIRED
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UpgradeRequiredState;
			}
		}

		/// <summary>
		/// Last constant, ordinal 25. It is non-terminal, not working, counts as idle and maps to
		/// UnknownCommand.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.InstallState UNINSTALL_PENDING
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return UninstallPendingState;
			}
		}

		/// <summary>
		/// Returns the shared immutable set rather than a copy; Guava's ImmutableSet rejects
		/// mutation, so callers cannot alter it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet IDLE_STATES
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return IdleStates;
			}
		}

		/// <summary>
		/// .NET enum listing the same 26 names in ordinal order, so each member's numeric value
		/// equals the ordinal given to that constant in the static constructor. A new state must be
		/// added to both in the same position.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		[global::System.Serializable]
		public enum __Enum
		{
			NOT_DISCOVERED,
			INSTALLED,
			INSTALLED_CHAINED,
			UPDATING,
			REPAIRING,
			REPAIR_ABOUT_TO_START,
			REPAIR_CHAINED_ABOUT_TO_START,
			INSTALLING,
			INSTALLING_CHAINED,
			INSTALL_AVAILABLE,
			INSTALL_AVAILABLE_CHAINED,
			UPDATE_REQUIRED,
			UPDATE_REQUIRED_CHAINED,
			IDLE,
			NOT_AVAILABLE,
			NOT_AVAILABLE_DUE_TO_LICENSE,
			UNINSTALL_REQUESTED,
			UNINSTALLING,
			UNINSTALLING_CHAINED,
			ERROR,
			UNKNOWN,
			REPAIRING_CHAINED,
			FIXED_INSTALL,
			NOT_OWNED,
			UPGRADE_REQUIRED,
			UNINSTALL_PENDING
		}
	}
}
