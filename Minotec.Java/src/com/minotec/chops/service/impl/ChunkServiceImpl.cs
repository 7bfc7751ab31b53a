/*
 * Builds a manifest of file-system chunks for a folder. It checks the folder and prepares the
 * scanner's statics, then hands the work to ScanFilesFromFolder together with the injected hash
 * service and the template manifest. The scanner's result is returned unchanged.
 */
namespace com.minotec.chops.service.impl
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using global::com.minotec.chops.model;
	using global::com.minotec.chops.service;
	using global::com.google.common.@base;
	using global::java.io;
	using global::java.lang;
	using global::org.slf4j;

	
	[Implements(new string[]{"com.minotec.chops.service.ChunkService"})]
	public class ChunkServiceImpl : Object, ChunkService
	{
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger log;
		
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ChunkHashService chunkHashService;
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TriggerStaticInit()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159, 162, 104, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChunkServiceImpl(ChunkHashService chunkHashService)
		{
			// Hash service handed to every scanner this service creates.
			this.chunkHashService = chunkHashService;
		}
		
		[Signature("(Lcom/minotec/chops/model/ChopsDlcManifest<+Lcom/minotec/chops/mod" +
			"el/Chunk;>;Ljava/io/File;)Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/futur" +
			"emark/chops/model/FileSystemChunk;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 168, 135, 147
		})]
		public virtual ChopsDlcManifest populateChunksFromFolder(ChopsDlcManifest templateDlc, File inputFolder)
		{
			// A null folder fails here with NullPointerException before any scanning. templateDlc
			// is not checked.
			Preconditions.checkNotNull((object)inputFolder);
			// The scanner's static setup runs before every construction, not once per service.
			ScanFilesFromFolder.InitializeScanFilesStatics();
			ScanFilesFromFolder scanFilesFromFolder = new ScanFilesFromFolder(this.chunkHashService, templateDlc, inputFolder);
			// The same folder given to the constructor is passed again to doScan, together with
			// false.
			return scanFilesFromFolder.doScan(false, inputFolder);
		}
		
		[LineNumberTable(15)]
		static ChunkServiceImpl()
		{
			log = LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<ChunkServiceImpl>.Value);
		}
	}
}
