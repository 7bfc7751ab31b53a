// Written for the build (not in the decompiled sources): the file-system store of the local install state,
// from its callers (ChopsEngineImpl, DiscoveryPhase, UpdatePhase, SideLoadingUpdatePhase) and the
// UpdateStateService interface. The layout of the store is this stand-in's own (the original's is not in
// the sources), with the installed manifest where UninstallPhase removes it:
//   ROOT/dlc/NAME/...                 installed content (as UpdatePhase and SideLoadingUpdatePhase write it)
//   ROOT/dlc/NAME.manifest            the manifest of the installed content NAME
//   ROOT/manifests/product.json       the last product manifest found by discovery
//   ROOT/state/NAME.properties        the progress of the last update of content NAME
// A sideload package is a .zip in the sideload folder holding "product.json" (a product manifest) and, for
// each content package "X.zip" inside it, the content manifest "X.json".
using com.google.common.collect;
using com.minotec.chops.engine;
using com.minotec.chops.engine.impl;
using com.minotec.chops.enginemodel;
using com.minotec.chops.model;
using com.minotec.chops.progress;
using com.minotec.chops.values;
using java.io;
using org.slf4j;

namespace com.minotec.chops.service.impl
{
	/// <summary>
	/// Keeps the local install state as files under one root folder: per-content update progress as
	/// a properties file, each installed content manifest as JSON beside its content folder, and
	/// the last product manifest. All reads and writes of that store hold one static lock, and
	/// every write goes through writeAtomically. getInstalledManifest can also rescan the content
	/// folder, outside the lock, and keep only the files whose hash still matches the stored
	/// manifest. The sideload methods read zip packages from a separate folder without the lock and
	/// turn them into SideLoadablePackage entries.
	/// </summary>
	public class FileSystemUpdateStateService : java.lang.Object, UpdateStateService
	{
		private static readonly Logger log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<FileSystemUpdateStateService>.Value);

		/// <summary>
		/// Static, so every instance in the process shares it, including two services built on the
		/// same root.
		/// </summary>
		private static readonly object gate = new object();

		private readonly File filestorePath;

		private readonly File sideloadPath;

		private readonly JsonService jsonService;

		private readonly ChunkHashService chunkHashService;

		public FileSystemUpdateStateService(File filestorePath, File sideloadPath, JsonService jsonService, ChunkHashService chunkHashService)
		{
			this.filestorePath = filestorePath;
			this.sideloadPath = sideloadPath;
			this.jsonService = jsonService;
			this.chunkHashService = chunkHashService;
		}

		public virtual string getUpdateFileRootPath()
		{
			return filestorePath.getPath();
		}

		private File manifestFolder()
		{
			return new File(filestorePath, "manifests");
		}

		private File dlcManifestFile(string dlcName)
		{
			return new File(new File(filestorePath, "dlc"), dlcName + ".manifest");
		}

		private File productManifestFile()
		{
			return new File(manifestFolder(), "product.json");
		}

		private File stateFile(ChopsDlcKey key)
		{
			return new File(new File(filestorePath, "state"), key.getName() + ".properties");
		}

		/// <summary>
		/// Writing to a sibling NAME.tmp first means a failed write leaves the previous target
		/// untouched; the target is deleted before the rename because File.renameTo is not
		/// guaranteed to replace an existing file.
		/// </summary>
		private static void writeAtomically(File target, byte[] bytes)
		{
			File parent = target.getParentFile();
			// Creates the state, manifests or dlc folder on the first write; the exists check is
			// needed because mkdirs returns false for a folder that is already there.
			if (!parent.exists() && !parent.mkdirs())
				throw new IOException("Could not create folder " + parent);
			File temp = new File(parent, target.getName() + ".tmp");
			FileOutputStream stream = new FileOutputStream(temp);
			try
			{
				stream.write(bytes);
			}
			finally
			{
				stream.close();
			}
			if (target.exists() && !target.delete())
				throw new IOException("Could not replace " + target);
			if (!temp.renameTo(target))
				throw new IOException("Could not write " + target);
		}

		private static byte[] readAll(File file)
		{
			return com.google.common.io.Files.toByteArray(file);
		}

		public virtual UpdateStateModel getUpdateState(ChopsDlcKey key)
		{
			lock (gate)
			{
				File file = stateFile(key);
				if (!file.exists())
					return new UpdateStateModel(key);
				try
				{
					var props = new java.util.Properties();
					var input = new FileInputStream(file);
					try
					{
						props.load(input);
					}
					finally
					{
						input.close();
					}
					// The key is rebuilt from the stored "key" property, which setUpdateState
					// writes with toEncodedValue, not taken from the argument.
					var model = new UpdateStateModel(new ChopsDlcKey(props.getProperty("key")));
					model.setState(UpdateCallback.UpdateState.valueOf(props.getProperty("state")));
					// A file without a "chunks" property gives a count of 0, so the model has no
					// downloaded chunks.
					int count = java.lang.Integer.parseInt(props.getProperty("chunks", "0"));
					for (int i = 0; i < count; i++)
					{
						// Each line has the form written by setUpdateState, e.g.
						// "chunk.0=/root/dlc/x/a.bin|0|1024|H" gives file /root/dlc/x/a.bin, start
						// offset 0, length 1024 and hash H.
						string[] parts = props.getProperty("chunk." + i).Split('|');
						model.addDownloadedChunk(new FileSystemChunk(new File(parts[0]), java.lang.Long.parseLong(parts[1]), java.lang.Integer.parseInt(parts[2]), new ChunkHash(parts[3])));
					}
					return model;
				}
				catch (java.lang.Exception e)
				{
					// Any failure, such as a missing property, a bad number or an unknown state
					// name, gives a fresh model, so a damaged file restarts the update instead of
					// failing it.
					log.warn("update state {} unreadable, starting anew", file, e);
					return new UpdateStateModel(key);
				}
			}
		}

		public virtual void setUpdateState(UpdateStateModel state)
		{
			lock (gate)
			{
				var props = new java.util.Properties();
				props.setProperty("key", state.getKey().toEncodedValue());
				props.setProperty("state", state.getState().name());
				ImmutableList chunks = state.getDownloadedChunks();
				props.setProperty("chunks", java.lang.Integer.toString(chunks.size()));
				for (int i = 0; i < chunks.size(); i++)
				{
					// Each downloaded chunk must be a FileSystemChunk, since only that kind
					// carries a file and an offset; any other kind throws here.
					var chunk = (FileSystemChunk)chunks.get(i);
					props.setProperty("chunk." + i, chunk.getFile().getPath() + "|" + chunk.getStartOffsetInFile() + "|" + chunk.getLength() + "|" + chunk.getHash());
				}
				var bytes = new ByteArrayOutputStream();
				props.store(bytes, "chops update state");
				writeAtomically(stateFile(state.getKey()), bytes.toByteArray());
			}
		}

		/// <summary>
		/// The stored manifest of the installed content NAME, or null. With checkInstalled the content folder is
		/// scanned and the manifest keeps only the files found there unchanged (same whole-file hash).
		/// </summary>
		public virtual ChopsDlcManifest getInstalledManifest(string dlcName, bool checkInstalled, File sourceDirectory)
		{
			ChopsDlcManifest stored;
			lock (gate)
			{
				File file = dlcManifestFile(dlcName);
				if (!file.exists())
					return null;
				try
				{
					stored = jsonService.deserializeChopsDlcManifest(readAll(file));
				}
				catch (java.lang.RuntimeException e)
				{
					log.warn("installed manifest of {} unreadable", dlcName, e);
					return null;
				}
			}
			// Only reading the manifest file holds the lock; the folder scan below runs after it
			// is released, so other store calls are not held up by it.
			if (!checkInstalled)
				return stored;
			// sourceDirectory replaces the default ROOT/dlc/NAME; a missing folder counts as
			// nothing installed and gives null.
			File folder = sourceDirectory ?? new File(new File(filestorePath, "dlc"), dlcName);
			if (!folder.isDirectory())
				return null;
			// found describes the folder as it is now; it is compared with stored file by file, by
			// path, below.
			ChopsDlcManifest found = new ChunkServiceImpl(chunkHashService).populateChunksFromFolder(new ChopsDlcManifest(stored), folder);
			ChopsDlcManifest unchanged = new ChopsDlcManifest(stored);
			for (int i = 0; i < stored.getChopsFiles().size(); i++)
			{
				ChopsFile installed = (ChopsFile)stored.getChopsFiles().get(i);
				ChopsFile onDisk = found.getChopsFile(installed.getPath());
				// A stored file missing from disk gives null and is dropped, e.g. of a.pak and an
				// edited b.pak only a.pak is kept, so the caller sees b.pak as not installed.
				if (onDisk != null && onDisk.getHash().equals(installed.getHash()))
					unchanged.addFile(installed);
			}
			return unchanged;
		}

		public virtual ImmutableMap getInstalledManifests()
		{
			lock (gate)
			{
				var result = new java.util.LinkedHashMap();
				File folder = new File(filestorePath, "dlc");
				// listFiles gives null when the folder is absent or unreadable, and the result is
				// then an empty map.
				File[] files = folder.listFiles();
				if (files != null)
				{
					// Sorting by name makes the map order independent of the file system's listing
					// order; LinkedHashMap and copyOf keep that order.
					System.Array.Sort(files, (a, b) => string.CompareOrdinal(a.getName(), b.getName()));
					foreach (File file in files)
					{
						// Only NAME.manifest files are read; content folders and leftover
						// .manifest.tmp files are passed over.
						if (!file.getName().EndsWith(".manifest"))
							continue;
						try
						{
							ChopsDlcManifest manifest = jsonService.deserializeChopsDlcManifest(readAll(file));
							result.put(manifest.getKey(), manifest);
						}
						catch (java.lang.RuntimeException e)
						{
							// A damaged manifest drops only that content from the map.
							log.warn("installed manifest {} unreadable, skipped", file, e);
						}
					}
				}
				return ImmutableMap.copyOf(result);
			}
		}

		public virtual void storeLocalDlcManifests(ChopsDlcManifest manifest)
		{
			lock (gate)
				writeAtomically(dlcManifestFile(manifest.getDlcName()), jsonService.serialize(manifest));
		}

		public virtual void storeLocalProductManifest(ChopsProductManifest manifest)
		{
			lock (gate)
				writeAtomically(productManifestFile(), jsonService.serialize(manifest));
		}

		public virtual ChopsProductManifest loadLocalProductManifest()
		{
			lock (gate)
			{
				File file = productManifestFile();
				// An unreadable file is not caught here, unlike in getInstalledManifest, so the
				// error reaches the caller.
				return file.exists() ? jsonService.deserializeChopsProductManifest(readAll(file)) : null;
			}
		}

		public virtual void removeLocalProductManifest()
		{
			lock (gate)
			{
				File file = productManifestFile();
				// A failed delete is only logged, and loadLocalProductManifest keeps returning the
				// old manifest.
				if (file.exists() && !file.delete())
					log.error("could not remove {}", file);
			}
		}

		/// <summary>The .zip files in the sideload folder (none when there is no sideload folder).</summary>
		public virtual ImmutableList getSideLoadableFiles(ChopsProductManifestKey key)
		{
			var files = ImmutableList.builder();
			// key is not used to filter here; packages of other products are dropped in
			// getSideLoadablePackages.
			if (sideloadPath == null)
				return files.build();
			File[] all = sideloadPath.listFiles();
			if (all == null)
				return files.build();
			System.Array.Sort(all, (a, b) => string.CompareOrdinal(a.getName(), b.getName()));
			foreach (File file in all)
				if (file.isFile() && file.getName().ToLowerInvariant().EndsWith(".zip"))
					files.add(file);
			return files.build();
		}

		/// <summary>The content packages in the files whose product manifest is of the same product as key.</summary>
		public virtual java.util.List getSideLoadablePackages(ImmutableList files, UpdateProgressModel progressModel, ChopsProductManifestKey key)
		{
			var packages = new java.util.ArrayList();
			for (int i = 0; i < files.size(); i++)
			{
				File file = (File)files.get(i);
				try
				{
					var zip = new java.util.zip.ZipFile(file);
					try
					{
						java.util.zip.ZipEntry productEntry = zip.getEntry("product.json");
						if (productEntry == null)
						{
							log.warn("sideload package {} has no product.json, skipped", file);
							// continue still runs both finally blocks, so the zip is closed and
							// the file's bytes are counted as processed.
							continue;
						}
						ChopsProductManifest product = jsonService.deserializeChopsProductManifest(com.google.common.io.ByteStreams.toByteArray(zip.getInputStream(productEntry)));
						// A null key takes packages of every product.
						if (key != null && product.getKey().getProduct() != key.getProduct())
						{
							log.trace("sideload package {} is for another product", file);
							continue;
						}
						java.util.Enumeration entries = zip.entries();
						while (entries.hasMoreElements())
						{
							var entry = (java.util.zip.ZipEntry)entries.nextElement();
							string name = entry.getName();
							if (!name.ToLowerInvariant().EndsWith(".zip"))
								continue;
							// The manifest is the entry named with ".json" in place of the last
							// four characters, e.g. "maps.zip" needs "maps.json" and "MAPS.ZIP"
							// needs "MAPS.json".
							java.util.zip.ZipEntry manifestEntry = zip.getEntry(name.Substring(0, name.Length - 4) + ".json");
							if (manifestEntry == null)
							{
								log.warn("content package {} in {} has no manifest, skipped", name, file);
								continue;
							}
							ChopsDlcManifest dlc = jsonService.deserializeChopsDlcManifest(com.google.common.io.ByteStreams.toByteArray(zip.getInputStream(manifestEntry)));
							// The inner zip is not opened here; the package holds the outer file,
							// the entry name and both manifests.
							packages.add(new SideLoadablePackage(file, name, dlc, product));
						}
					}
					finally
					{
						zip.close();
					}
				}
				catch (java.lang.Exception e)
				{
					// Packages already added from this file stay in the list; only the rest of the
					// file is lost.
					log.warn("sideload package {} unreadable, skipped", file, e);
				}
				finally
				{
					// Each file's whole length is reported once, whether read, skipped or failed,
					// so the progress total can equal the summed file sizes.
					if (progressModel != null)
						progressModel.onProcessedBytes(file.length());
				}
			}
			return packages;
		}
	}
}
