/*
 * Uninstalls a set of DLC packages by deleting their content trees and manifest caches under the
 * "dlc" subdirectory, plus a ".json" file beside that directory, reporting progress and errors
 * through the callback. actualRun makes two passes over the manifests: the first counts files to
 * get a total, the second deletes. A thread interrupt is checked between steps and ends the work
 * early as a premature exit. run always releases the global locks for the keys, then reports one
 * final state. That state is set once, by the first of prematureExit, setError or run's own
 * fallback.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using java.io;
using org.slf4j;
using com.minotec.chops.values;
using com.minotec.chops.model;
using com.minotec.chops.enginemodel;
using com.google.common.collect;
using com.google.common.@base;

namespace com.minotec.chops.engine.impl
{
	public class UninstallPhase : java.lang.Runnable
	{
		/// <summary>
		/// Set to the current time in milliseconds by the static constructor, and always read and
		/// written with volatile semantics.
		/// </summary>
		private static long START_TIME;
		private static Logger logger;
		/// <summary>
		/// Taken from the first key of the collection, so the constructor needs at least one key;
		/// it is used only for the log line.
		/// </summary>
		private ChopsDlcManifest mainDlcToUninstall;
		private DiscoveryResult discoveryResult;
		private UninstallCallback callback;
		private ImmutableCollection dlcsToUninstall;
		private File dlcContentDirectory;
		/// <summary>
		/// Set when any delete fails; it stops the delete loop after the current package and makes
		/// run report FailedState.
		/// </summary>
		private bool failed;
		private volatile UninstallCallback.UninstallState finalState;
		private volatile Exception finalException;

		public UninstallPhase(DiscoveryResult discoveryResult, ImmutableCollection dlcsToUninstall, UninstallCallback callback, File dlcBaseDirectory)
		{
			this.discoveryResult = discoveryResult;
			this.callback = callback;
			this.dlcsToUninstall = dlcsToUninstall;
			mainDlcToUninstall = discoveryResult.getManifest((ChopsDlcKey)dlcsToUninstall.iterator().next());
			dlcContentDirectory = new File(dlcBaseDirectory, "dlc");
		}

		/// <summary>
		/// Runs on the caller's thread; exceptions propagate to run, which records them as
		/// FailedState.
		/// </summary>
		private void actualRun()
		{
			logger.info("uninstalling {}", mainDlcToUninstall.getDlcName());
			callback.onStateChange(dlcsToUninstall, UninstallCallback.UninstallState.AnalyzingState);
			int num = 0;
			ImmutableList manifestsForKeysAsList = discoveryResult.getManifestsForKeysAsList(dlcsToUninstall);
			UnmodifiableIterator iterator = manifestsForKeysAsList.iterator();
			bool flag;
			while (true)
			{
				flag = iterator.hasNext();
				if (!flag)
				{
					break;
				}
				ChopsDlcManifest chopsDlcManifest = (ChopsDlcManifest)iterator.next();
				File fileForDlcContents = new File(dlcContentDirectory, chopsDlcManifest.getDlcName());
				File fileForDlcManifestCache = new File(dlcContentDirectory, chopsDlcManifest.getDlcName() + ".manifest");
				// Added, so the total covers every package's files plus every manifest cache seen.
				// With two packages of 5 and 3 files and two caches, the total is 5 + 3 + 2 = 10.
				num += countFiles(fileForDlcContents);
				flag = isShutdown();
				if (flag)
				{
					prematureExit();
					return;
				}
				num += fileForDlcManifestCache.exists() ? 1 : 0;
			}
			// Second pass deletes, using the total computed above as the progress denominator.
			iterator = manifestsForKeysAsList.iterator();
			while (true)
			{
				flag = iterator.hasNext();
				if (!flag)
				{
					break;
				}
				ChopsDlcManifest chopsDlcManifest2 = (ChopsDlcManifest)iterator.next();
				File fileForDlcContents2 = new File(dlcContentDirectory, chopsDlcManifest2.getDlcName());
				File fileForDlcManifestCache2 = new File(dlcContentDirectory, chopsDlcManifest2.getDlcName() + ".manifest");
				// Each package's content starts its progress count at 0 against the shared total.
				recursiveDelete(fileForDlcContents2, 0, num);
				// The ".json" file sits in the base directory, one level above the "dlc" folder;
				// its delete result is ignored and not reported.
				File file = new File(dlcContentDirectory.getParentFile(), chopsDlcManifest2.getDlcName() + ".json");
				flag = file.exists();
				if (flag)
				{
					file.delete();
				}
				flag = isShutdown();
				if (flag)
				{
					prematureExit();
					return;
				}
				flag = fileForDlcManifestCache2.exists();
				if (flag)
				{
					// The cache is reported at the last position, e.g. 9 of 10 when the total is
					// 10.
					recursiveDelete(fileForDlcManifestCache2, num - 1, num);
				}
				bool flag2 = failed;
				if (flag2)
				{
					break;
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void setError(UninstallCallback.UninstallState state, Exception t)
		{
			// Completion cannot be recorded as an error, and a null exception is rejected; once
			// completed, further errors throw IllegalStateException.
			Preconditions.checkArgument(!(state == UninstallCallback.UninstallState.CompletedState));
			Preconditions.checkArgument(t != null);
			Preconditions.checkArgument(state != null);
			Preconditions.checkState(!(finalState == UninstallCallback.UninstallState.CompletedState));
			// Only the first state and the first exception are kept; later calls leave them
			// unchanged.
			bool flag = finalState == null;
			if (flag)
			{
				finalState = state;
				Thread.MemoryBarrier();
			}
			flag = finalException == null;
			if (flag)
			{
				finalException = t;
				Thread.MemoryBarrier();
			}
		}

		/// <summary>
		/// Counts the entry itself plus all descendants, e.g. a folder with two files gives 3; a
		/// missing entry, or any interrupt, gives 0.
		/// </summary>
		private int countFiles(File file)
		{
			bool flag = isShutdown();
			int result;
			if (flag)
			{
				result = 0;
			}
			else
			{
				bool flag2 = !file.exists();
				if (flag2)
				{
					result = 0;
				}
				else
				{
					int num = 1;
					flag = file.isDirectory();
					if (flag)
					{
						// listFiles returns null on an I/O error, in which case only the directory
						// itself is counted.
						File[] array = file.listFiles();
						flag2 = array != null;
						if (flag2)
						{
							File[] array2 = array;
							for (int i = 0; i < array2.Length; i++)
							{
								File file2 = array2[i];
								int num2 = this.countFiles(file2);
								num += num2;
							}
						}
					}
					result = num;
				}
			}
			return result;
		}

		private bool isShutdown()
		{
			// isInterrupted reads the flag without clearing it, so every later check also sees the
			// interrupt.
			return java.lang.Thread.currentThread().isInterrupted();
		}

		private void prematureExit()
		{
			bool flag = finalState == null;
			if (flag)
			{
				finalState = UninstallCallback.UninstallState.PrematureExitState;
				Thread.MemoryBarrier();
			}
		}

		/// <summary>
		/// Deletes post-order, children first, so a directory is empty before its own delete.
		/// Returns the running count: a folder with two files, starting at 0, reports the files as
		/// 0 and 1 and the folder as 2, then returns 3.
		/// </summary>
		private int recursiveDelete(File file, int filesDeleted, int totalFiles)
		{
			bool flag = isShutdown();
			int result;
			if (flag)
			{
				result = 0;
			}
			else
			{
				bool flag2 = !file.exists();
				if (flag2)
				{
					// A missing entry adds nothing to the count.
					result = filesDeleted;
				}
				else
				{
					flag = file.isDirectory();
					if (flag)
					{
						File[] array = file.listFiles();
						flag2 = array != null;
						if (flag2)
						{
							File[] array2 = array;
							for (int i = 0; i < array2.Length; i++)
							{
								File file2 = array2[i];
								filesDeleted = this.recursiveDelete(file2, filesDeleted, totalFiles);
							}
						}
					}
					bool flag3 = file.delete();
					if (flag3)
					{
						callback.onProgress(dlcsToUninstall, file.getPath(), filesDeleted, totalFiles);
					}
					else
					{
						failed = true;
						callback.onError(dlcsToUninstall, file.getPath(), filesDeleted, totalFiles, UninstallCallback.UninstallError.CouldNotDeleteInstance);
					}
					// Failed deletes still advance the count, so the progress numbers keep moving.
					result = filesDeleted + 1;
				}
			}
			return result;
		}

		public virtual void run()
		{
			try
			{
				actualRun();
			}
			catch (Exception ex)
			{
				logger.error("Update failed", ex);
				setError(UninstallCallback.UninstallState.FailedState, ex);
			}
			finally
			{
				// In finally so the locks are released even when actualRun throws.
				LockingUtil.globalChopsUnlock(LockingUtil.getLocksForDlcKeys(dlcsToUninstall));
			}
			try
			{
				bool flag = finalState == null;
				if (flag)
				{
					// Only reached with no earlier state, meaning no interrupt and no exception.
					finalState = (failed ? UninstallCallback.UninstallState.FailedState : UninstallCallback.UninstallState.CompletedState);
					Thread.MemoryBarrier();
				}
				callback.onStateChange(dlcsToUninstall, finalState);
			}
			catch (Exception ex2)
			{
				Exception ex = ex2;
				logger.error("Final callbacks failed", ex);
			}
		}

		public static void setStartTime(long startTime)
		{
			Thread.VolatileWrite(ref START_TIME, startTime);
		}

		public static long getStartTime()
		{
			return Thread.VolatileRead(ref START_TIME);
		}

		static UninstallPhase()
		{
			Thread.VolatileWrite(ref START_TIME, java.lang.System.currentTimeMillis());
			logger = LoggerFactory.getLogger(typeof(UninstallPhase));
		}
	}
}
