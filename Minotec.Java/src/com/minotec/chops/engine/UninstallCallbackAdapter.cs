/*
 * Implements every uninstall callback by writing a single trace-level log line and returning, so a
 * subclass can override only the events it handles and still inherit logging for the rest.
 */
using com.google.common.collect;
using ikvm.@internal;
using org.slf4j;

namespace com.minotec.chops.engine
{
	public class UninstallCallbackAdapter : java.lang.Object, UninstallCallback
	{
		internal org.slf4j.Logger logger;

		public UninstallCallbackAdapter()
		{
			// Keyed to the interface rather than this class, so every subclass logs under the
			// UninstallCallback logger name.
			this.logger = LoggerFactory.getLogger(ClassLiteral<UninstallCallback>.Value);
		}

		public virtual void onStateChange(ImmutableCollection dlcs, UninstallCallback.UninstallState state)
		{
			logger.trace("onStateChange: dlc {} state {}", dlcs, state);
		}

		public virtual void onProgress(ImmutableCollection dlcs, string filename, int index, int count)
		{
			// The integers are boxed with Integer.valueOf because the array overload of trace
			// takes objects.
			logger.trace("onProgress: dlc {} file {} index {} count {}", new object[]
			{
				dlcs,
				filename,
				java.lang.Integer.valueOf(index),
				java.lang.Integer.valueOf(count)
			});
		}

		public virtual void onError(ImmutableCollection dlcs, string filename, int index, int count, UninstallCallback.UninstallError error)
		{
			logger.trace("onError: dlc {} filename {} index {} count {} error {}", new object[]
			{
				dlcs,
				filename,
				java.lang.Integer.valueOf(index),
				java.lang.Integer.valueOf(count),
				error
			});
		}

		public virtual void onUninstallFailed(ImmutableCollection dlcs, java.io.IOException e)
		{
			// The exception goes as a separate argument so the logger can record its stack trace
			// next to the formatted message.
			logger.trace(java.lang.String.format(java.util.Locale.ROOT, "onUninstallFailed: dlc %s", new object[]
			{
				dlcs
			}), e);
		}
	}
}
