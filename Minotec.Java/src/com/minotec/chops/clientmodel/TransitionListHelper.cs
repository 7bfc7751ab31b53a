// Written for the build (not in the decompiled sources): the snapshot of gathered transitions handed out by
// client.TransitionGatheringListener, from its callers.
using com.google.common.collect;

namespace com.minotec.chops.clientmodel
{
	public class TransitionListHelper : java.lang.Object
	{
		private readonly ImmutableList transitions;

		public TransitionListHelper(ImmutableList transitions)
		{
			this.transitions = transitions;
		}

		/// <summary>The overall state after the last transition; UnknownState when there is none.</summary>
		public virtual OverallState getLatestOverallState()
		{
			if (transitions.isEmpty())
				return OverallState.UnknownState;
			return ((ChopsTransition)transitions.get(transitions.size() - 1)).getOverallState();
		}

		public override string toString()
		{
			var sb = new java.lang.StringBuilder();
			for (int i = 0; i < transitions.size(); i++)
				sb.append(i == 0 ? "" : "\n").append(transitions.get(i));
			return sb.toString();
		}
	}
}
