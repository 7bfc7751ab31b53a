// Written for the build (not in the decompiled sources): the thread factory ChopsTransitionPublisher gives
// its callback executor (an anonymous class in the Java original): one daemon thread for the callbacks.
namespace com.minotec.chops.client
{
	internal sealed class PublisherThreadFactory : java.lang.Object, java.util.concurrent.ThreadFactory
	{
		internal PublisherThreadFactory(ChopsTransitionPublisher publisher)
		{
		}

		public java.lang.Thread newThread(java.lang.Runnable r)
		{
			var thread = new java.lang.Thread(r, "chops-transition-publisher");
			thread.setDaemon(true);
			return thread;
		}
	}
}
