/*
 * Receives each ChopsTransition; ChopsClient adds and removes instances of it.
 */
#pragma warning disable 1591

namespace com.minotec.chops.clientmodel
{
	public interface ChopsStateListener
	{
		void onTransition(global::com.minotec.chops.clientmodel.ChopsTransition ct);
	}
}
