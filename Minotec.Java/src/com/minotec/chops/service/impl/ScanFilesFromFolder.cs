/*
 * Builds a DLC manifest from a folder tree. Each regular file is hashed whole with SHA-256 and
 * SHA-512 and split into chunks of at most 131072 bytes, each hashed through ChunkHashService. The
 * constructor copies a file-less template DLC, and doScan adds every scanned file to that copy and
 * returns it. Files that can be read as DAT archives are chunked region by region, header first
 * and then each entry, so chunk boundaries follow the entries. Other files are chunked
 * sequentially as the stream delivers bytes.
 */
using com.minotec.chops.model;
using com.minotec.chops.service;
using com.minotec.chops.values;
using com.minotec.fileformats;
using com.minotec.chops.util;
using com.google.common.@base;
using com.google.common.collect;
using com.google.common.hash;
using com.google.common.io;
using java.io;
using java.lang;
using java.nio.file;
using java.util;
using org.slf4j;
using Object = java.lang.Object;

namespace com.minotec.chops.service.impl
{
    public class ScanFilesFromFolder : Object
    {
        // Called before first use so the class's statics are set up (IKVM's static-init trigger).
        public static void InitializeScanFilesStatics()
        {
        }

        static ScanFilesFromFolder()
        {
            log = LoggerFactory.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(ScanFilesFromFolder).TypeHandle));
        }

        /// <summary>
        /// checkNotNull throws NullPointerException for a null folder. checkArgument throws
        /// IllegalArgumentException if the template already lists files, because scanned files are
        /// appended to the copy.
        /// </summary>
        public ScanFilesFromFolder(ChunkHashService chunkHashService, ChopsDlcManifest templateDlc, File inputFolder)
        {
            this.inputFolder = inputFolder;
            this.chunkHashService = chunkHashService;
            Preconditions.checkNotNull(inputFolder);
            Preconditions.checkArgument(templateDlc.getChopsFiles().size() == 0, "The DLC object should not have files yet");
            result = new ChopsDlcManifest(templateDlc);
        }

        /// <summary>
        /// The same result object is returned and extended on every call, so a second doScan adds
        /// the files again. For the main program DLC, files also found under chopsPath are skipped.
        /// File.equals compares path strings, so a file is excluded only when both listings spell
        /// its path the same way, for example both absolute. A null chopsPath leaves the exclusion
        /// list empty.
        /// </summary>
        public virtual ChopsDlcManifest doScan(bool isMainProgramDlc, File chopsPath)
        {
            ArrayList files = listFileTree(this.inputFolder);
            ArrayList chopsFiles = new ArrayList();
            if (chopsPath != null)
            {
                chopsFiles = listFileTree(Paths.get(chopsPath.getAbsolutePath(), new string[0]).toFile());
            }
            Iterator iterator = files.iterator();
            while (iterator.hasNext())
            {
                File file = (File)iterator.next();
                if (!isMainProgramDlc)
                {
                    addFile(file);
                }
                else if (!chopsFiles.contains(file))
                {
                    addFile(file);
                }
            }
            return result;
        }

        public static ImmutableList createChunks(File file, ChunkHashService hashService)
        {
            ImmutableList.Builder builder = ImmutableList.builder();
            // A null result sends the file to plain sequential chunking below. Bytes outside the
            // header and entry ranges get no chunk.
            DatFile datFile = DatFileUtils.readDatFileOr(file.getPath(), null);
            if (datFile != null)
            {
                Range headerRange = datFile.getHeaderRange();
                generateChunksForRange(builder, file, headerRange, hashService);
                Iterator iterator = datFile.getFiles().iterator();
                while (iterator.hasNext())
                {
                    Path entryInDat = (Path)iterator.next();
                    Range fileRange = datFile.getFileRange(entryInDat);
                    generateChunksForRange(builder, file, fileRange, hashService);
                }
            }
            else
            {
                FileInputStream fileInputStream = null;
                try
                {
                    fileInputStream = new FileInputStream(file);
                    byte[] buffer = new byte[131072];
                    long offset = 0L;
                    int bytesRead;
                    do
                    {
                        // read may return fewer bytes than the buffer holds, and chunk sizes
                        // follow what it returns. Only the filled prefix is hashed. An empty file
                        // yields no chunks, and the loop ends on 0 or -1.
                        bytesRead = fileInputStream.read(buffer);
                        if (bytesRead > 0)
                        {
                            FileSystemChunk value = new FileSystemChunk(file, offset, bytesRead, hashService.getHash(buffer, bytesRead));
                            builder.add(value);
                        }
                        offset += (long)bytesRead;
                    }
                    while (bytesRead > 0);
                }
                catch (IOException)
                {
                    // The IOException is not kept as the cause; only the file is named in the
                    // message.
                    throw new RuntimeException("Reading file " + file);
                }
                finally
                {
                    FileUtil.closeFileInputStream(fileInputStream);
                }
            }
            return builder.build();
        }

        /// <summary>
        /// Recurses depth first, in whatever order listFiles returns, and keeps only regular files.
        /// listFiles returns null for a non-directory or an I/O error, which yields an empty list
        /// rather than an exception.
        /// </summary>
        public static ArrayList listFileTree(File dir)
        {
            ArrayList arrayList = new ArrayList();
            File[] files = dir.listFiles();
            if (files != null)
            {
                int count = files.Length;
                int i = 0;
                while (i < count)
                {
                    File file = files[i];
                    if (file.isFile())
                    {
                        arrayList.add(file);
                    }
                    else
                    {
                        arrayList.addAll(listFileTree(file));
                    }
                    i++;
                }
            }
            return arrayList;
        }

        private void addFile(File absoluteFilename)
        {
            ChopsFile chopsFile = new ChopsFile();
            try
            {
                // The file is read three times: once for each digest and once more when it is
                // chunked below.
                HashCode sha256Hash = com.google.common.io.Files.hash(absoluteFilename, Hashing.sha256());
                HashCode sha512Hash = com.google.common.io.Files.hash(absoluteFilename, Hashing.sha512());
                // The checksum is the Base64 form of the SHA-512 digest, while the hash field
                // holds the SHA-256 digest.
                chopsFile.setChecksum(BaseEncoding.base64().encode(sha512Hash.asBytes()));
                chopsFile.setHash(new ChunkHash(sha256Hash));
            }
            catch (IOException ex)
            {
                throw new RuntimeException("could not calculate hash for file " + absoluteFilename.getAbsolutePath(), ex);
            }
            // Stores the path relative to inputFolder, so manifests do not depend on where the
            // folder sits on disk.
            string normalizedPathWithoutPrefix = FileUtil.getNormalizedPathWithoutPrefix(inputFolder, absoluteFilename);
            chopsFile.setPath(normalizedPathWithoutPrefix);
            chopsFile.addChunks(createChunks(absoluteFilename, chunkHashService));
            result.addFile(chopsFile);
        }

        private static void generateChunksForRange(ImmutableList.Builder output, File data, Range region, ChunkHashService hashService)
        {
            long start = ((Long)(object)region.lowerEndpoint()).longValue();
            // The range is treated as half-open [lower, upper). For [100, 300000), the chunks
            // start at 100 and 131172 with 131072 bytes each, and at 262244 with 37756 bytes.
            int length = (int)(((Long)(object)region.upperEndpoint()).longValue() - start);
            try
            {
                FileInputStream fileInputStream = new FileInputStream(data);
                try
                {
                    // skip may move fewer bytes than asked, so a short skip is treated as failure
                    // rather than chunking from the wrong offset.
                    if (fileInputStream.skip(start) != start)
                    {
                        throw new RuntimeException("unable to seek start position");
                    }
                    long position = start;
                    long chunkSize = 131072L;
                    while (position < start + (long)length)
                    {
                        long end = Math.min(position + chunkSize, ((Long)(object)region.upperEndpoint()).longValue());
                        int size = (int)(end - position);
                        byte[] buffer = new byte[size];
                        // readFully throws EOFException if the file ends before the range does.
                        // That exception is wrapped into a RuntimeException below.
                        ByteStreams.readFully(fileInputStream, buffer);
                        FileSystemChunk value = new FileSystemChunk(data, position, size, hashService.getHash(buffer));
                        output.add(value);
                        position += (long)size;
                    }
                }
                finally
                {
                    fileInputStream.close();
                }
            }
            catch (IOException ex)
            {
                throw new RuntimeException(ex);
            }
        }

        /// <summary>
        /// The chunking code writes 131072 as a literal in both paths, so changing this constant
        /// alone does not change chunk sizes.
        /// </summary>
        public const int DEFAULT_CHUNK_SIZE = 131072;

        private const string DLC_PATH = "dlc";

        private static readonly Logger log;

        private readonly File inputFolder;

        /// <summary>
        /// This is a copy of the template DLC and collects every file added by doScan.
        /// </summary>
        private readonly ChopsDlcManifest result;

        private readonly ChunkHashService chunkHashService;
    }
}
