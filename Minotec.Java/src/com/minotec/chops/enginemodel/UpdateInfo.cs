/*
 * Describes one planned change to a DLC bound to a product. It records the kind of change, the
 * installed and target versions, tags such as SIDELOADABLE, the parent bindings, and the total
 * size in bytes. All fields are set once by the constructor and only read afterwards. Keys for the
 * current and target DLC are built on demand from the binding's name paired with the matching
 * version. equals and hashCode use the same six fields and leave parents out, so two updates that
 * differ only in their parents count as equal.
 */
using com.minotec.arielle.model;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;
using java.lang;
using javax.annotation;
using IKVM.Attributes;
using ikvm.@internal;
using System.Runtime.CompilerServices;

using Modifiers = global::IKVM.Attributes.Modifiers;

namespace com.minotec.chops.enginemodel
{
    public class UpdateInfo : Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull]
        private ChopsDlcToProductBindingKey productDlc;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull]
        private UpdateType updateType;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull]
        private Version currentlyInstalledVersion;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull]
        [Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/enginemodel/UpdateClassifier;>;")]
        private ImmutableSet classifiers;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull]
        private Version targetDlcVersion;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nonnull]
        [Signature("Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
        private ImmutableCollection parents;
        /// <summary>
        /// Held as a long, so sizes beyond the int range fit. toString prints the raw number.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private long totalDlcSizeBytes;

        virtual public Version getTargetDlcVersion()
        {
            return this.targetDlcVersion;
        }

        virtual public Version getCurrentlyInstalledVersion()
        {
            return this.currentlyInstalledVersion;
        }

        virtual public UpdateType getUpdateType()
        {
            return this.updateType;
        }

        [LineNumberTable((ushort)146)]
        virtual public ChopsDlcKey getTargetDlcKey()
        {
            ChopsDlcKey.InitializeTypes();
            // Pairs the binding's name with the target version. getCurrentDlcKey does the same
            // with the installed version, so the two keys differ only in version.
            return new ChopsDlcKey(this.productDlc.getName(), this.targetDlcVersion);
        }

        [LineNumberTable((ushort)150)]
        virtual public ChopsDlcKey getCurrentDlcKey()
        {
            ChopsDlcKey.InitializeTypes();
            return new ChopsDlcKey(this.productDlc.getName(), this.currentlyInstalledVersion);
        }

        /// <summary>
        /// The parameter targetVersion is stored in targetDlcVersion. All values are kept exactly
        /// as passed; the Nonnull marks are not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 184, 104, 103, 103, 103, 104, 104, 104, 104 })]
        [Signature("(Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/enginemodel/UpdateType;Lcom/minotec/arielle/model/Version;Lcom/minotec/arielle/model/Version;Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/enginemodel/UpdateClassifier;>;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;J)V")]
        public UpdateInfo(ChopsDlcToProductBindingKey productDlc, UpdateType updateType,
                          Version currentlyInstalledVersion, Version targetVersion,
                          ImmutableSet classifiers, [Nonnull] ImmutableCollection parents,
                          long totalDlcSizeBytes)
            : base()
        {
            this.productDlc = productDlc;
            this.updateType = updateType;
            this.currentlyInstalledVersion = currentlyInstalledVersion;
            this.targetDlcVersion = targetVersion;
            this.classifiers = classifiers;
            this.parents = parents;
            this.totalDlcSizeBytes = totalDlcSizeBytes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(69)]
        virtual public bool isSideloadable()
        {
            // True only when the tag set holds SIDELOADABLE; an empty set gives false.
            return this.classifiers.contains((Object)UpdateClassifier.SIDELOADABLE);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 72, 134, 114, 108, 109, 108, 109, 108, 109, 108, 109, 140, 110, 108, 124, 172 })]
        public override string toString()
        {
            // The text is built as name - type - installed -> target (size bytes), with each part
            // printed through its own toString. For example, a size of 500 appears as "(500
            // bytes)".
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.append(this.productDlc.getName());
            stringBuilder.append(" - ");
            stringBuilder.append((Object)this.updateType);
            stringBuilder.append(" - ");
            stringBuilder.append((Object)this.currentlyInstalledVersion);
            stringBuilder.append(" -> ");
            stringBuilder.append((Object)this.targetDlcVersion);
            stringBuilder.append(" (");
            stringBuilder.append(this.totalDlcSizeBytes);
            stringBuilder.append(" bytes)");
            // The tag part is added only when the set is non-empty, so an update with no tags ends
            // right after " bytes)". Tags are joined by ", " inside one more pair of parentheses,
            // e.g. " (SIDELOADABLE)", since an enum prints its name.
            if (this.classifiers.size() > 0)
            {
                stringBuilder.append(" (");
                stringBuilder.append(Joiner.on(", ").join((java.lang.Iterable)this.classifiers));
                stringBuilder.append(")");
            }
            return stringBuilder.toString();
        }

        virtual public long getTotalDlcSizeBytes()
        {
            return this.totalDlcSizeBytes;
        }

        virtual public ChopsDlcToProductBindingKey getProductDlc()
        {
            return this.productDlc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)73)]
        virtual public bool isChained()
        {
            // Delegates to the type, so this is true only for the four *_CHAINED kinds.
            return this.updateType.isChained();
        }

        [LineNumberTable(new byte[]
        {
28, 100, 130, 113, 162, 135,
115, 130, 115, 130, 115, 130,
115, 130, 110, 130, 110, 162
        })]
        public override bool equals(object o)
        {
            if (this == o)
            {
                return true;
            }
            // Compares exact runtime types rather than using an is-check, so an instance of a
            // subclass never equals a plain UpdateInfo in either direction.
            if (o == null || this.GetType() != o.GetType())
            {
                return false;
            }
            UpdateInfo updateInfo = (UpdateInfo)o;
            // The checks cover the same six fields that hashCode uses, in a different order;
            // parents are never compared.
            if (!this.classifiers.equals((Object)updateInfo.classifiers))
            {
                return false;
            }
            if (!this.currentlyInstalledVersion.equals((Object)updateInfo.currentlyInstalledVersion))
            {
                return false;
            }
            if (!this.productDlc.equals((Object)updateInfo.productDlc))
            {
                return false;
            }
            if (!this.targetDlcVersion.equals((Object)updateInfo.targetDlcVersion))
            {
                return false;
            }
            // A reference comparison is enough here because each UpdateType value is a single
            // instance created once in that type's static constructor.
            if ((object)this.updateType != (object)updateInfo.updateType)
            {
                return false;
            }
            if (this.totalDlcSizeBytes != updateInfo.totalDlcSizeBytes)
            {
                return false;
            }
            return true;
        }

        [LineNumberTable(new byte[]
        {
61, 108, 113, 113, 113, 113,
118
        })]
        public override int hashCode()
        {
            // Combines the same six fields that equals compares using the usual multiply-by-31
            // pattern, so equal objects get equal hashes. Int overflow simply wraps. For example,
            // if the first two field hashes are 1 and 2, the running value after the second line
            // is 31*1+2 = 33.
            int hash = this.productDlc.hashCode();
            hash = 31 * hash + this.updateType.hashCode();
            hash = 31 * hash + this.currentlyInstalledVersion.hashCode();
            hash = 31 * hash + this.classifiers.hashCode();
            hash = 31 * hash + this.targetDlcVersion.hashCode();
            // Boxing into Long gives Java's long hash, (int)(v ^ (v >>> 32)); a size of 500 hashes
            // to 500.
            hash = 31 * hash + java.lang.Long.valueOf(this.totalDlcSizeBytes).hashCode();
            return hash;
        }

        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/enginemodel/UpdateClassifier;>;")]
        virtual public ImmutableSet getClassifiers()
        {
            return this.classifiers;
        }

        [Signature("()Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
        virtual public ImmutableCollection getParents()
        {
            return this.parents;
        }
    }
}
