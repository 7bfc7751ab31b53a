/*
 * Bundles a DLC manifest and its product manifest with the outer zip file and inner entry name
 * where the package is stored, so one object carries both what the package is and where to read
 * it. The product key and the DLC key are not stored. They are taken from the two manifests each
 * time they are asked for.
 */
using com.minotec.chops.model;
using com.minotec.chops.values;
using java.io;
using java.lang;
using IKVM.Attributes;
using IKVM.Runtime;

using Modifiers = global::IKVM.Attributes.Modifiers;

namespace com.minotec.chops.enginemodel
{
    public class SideLoadablePackage : Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsProductManifest productManifest;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        private ChopsDlcManifest dlcManifest;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private File outerZipFileLocation;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string innerZipEntryName;

        virtual public ChopsProductManifest getProductManifest()
        {
            return this.productManifest;
        }

        [Signature("()Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        virtual public ChopsDlcManifest getDlcManifest()
        {
            return this.dlcManifest;
        }

        virtual public File getOuterZipFileLocation()
        {
            return this.outerZipFileLocation;
        }

        virtual public string getInnerZipEntryName()
        {
            return this.innerZipEntryName;
        }

        /// <summary>
        /// The parameter order differs from the field order: the location and entry name come
        /// first, then the DLC manifest, then the product manifest. Nothing is checked for null, so
        /// a missing manifest only surfaces when getProductManifestKey, getDlcKey or toString reads
        /// it.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 165, 104, 103, 103, 103, 104 })]
        [Signature("(Ljava/io/File;Ljava/lang/String;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;Lcom/minotec/chops/model/ChopsProductManifest;)V")]
        public SideLoadablePackage(File outerZipFileLocation, string entryName, ChopsDlcManifest dlcManifest,
                                   ChopsProductManifest productManifest)
            : base()
        {
            this.outerZipFileLocation = outerZipFileLocation;
            this.innerZipEntryName = entryName;
            this.dlcManifest = dlcManifest;
            this.productManifest = productManifest;
        }

        virtual public ChopsProductManifestKey getProductManifestKey()
        {
            return this.productManifest.getKey();
        }

        [LineNumberTable(40)]
        public override string toString()
        {
            // Shows the DLC name, then " - ", then the version's own text. For a DLC named Maps
            // this starts "Maps - ", followed by whatever the Version object prints.
            return new StringBuilder().append(this.dlcManifest.getDlcName()).append(" - ").append((Object)this.dlcManifest.getVersion()).toString();
        }

        virtual public ChopsDlcKey getDlcKey()
        {
            // The DLC key always comes from the manifest at call time, so it stays consistent with
            // getDlcManifest.
            return ((ChopsDlcManifest)this.dlcManifest).getKey();
        }
    }
}
