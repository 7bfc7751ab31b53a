/*
 * Holds one benchmark result as a mutable bean: display strings, a headline score, a map of
 * per-pass scores keyed by PassResultTypeKey, and lists of formatted name/value rows for details,
 * settings and hardware. A new instance starts with empty immutable collections, empty strings and
 * a shared empty mobile system info, so most getters return something usable before any setter
 * runs. copyWithOnlyPass clones the object through the copy constructor and then narrows the score
 * map to one pass. getSystemInfo uses the mobile system data once any mobile info other than the
 * shared empty one has been set. equals and hashCode cover the same fifteen fields, while toString
 * reports collection sizes instead of contents.
 */
namespace com.minotec.arielle.benchmarkresult.impl
{
    using com.minotec.arielle.benchmarkresult;
    using BenchmarkResult = com.minotec.arielle.benchmarkresult.BenchmarkResult;
    using com.minotec.arielle.model;
    using com.minotec.arielle.model.device;
    using com.minotec.arielle.model.scores;
    using com.minotec.arielle.model.systeminfo;
    using com.minotec.arielle.model.systeminfoservermark;
    using com.fasterxml.jackson.databind.annotation;
    using com.google.common.@base;
    using com.google.common.collect;
    using IKVM.Attributes;
    using System;

    /// <summary>
    /// Every setter stores the reference it is given, so a mutable list passed in by a caller stays
    /// shared, and later changes to it show through the getters.
    /// </summary>
    [Implements(new string[] { "com.minotec.arielle.benchmarkresult.BenchmarkResult" })]
    public sealed class BenchmarkResultImpl : java.lang.Object, BenchmarkResult
    {
        private string title;
        private string header;
        private Score score;
        private string gpu;
        private string cpu;
        private string name;
        private string description;

        // There is no setter, so the only writers are the two constructors and copyWithOnlyPass;
        // it stays at -2 unless this object came from copyWithOnlyPass.
        [JsonSerialize(include=JsonSerialize.Inclusion.NON_DEFAULT)]
        private int passIndex;

        // Each key carries its own pass index, which copyWithOnlyPass filters on; an ImmutableMap
        // iterates in the order its entries were inserted.
        [Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/PassResultTypeKey;Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueUnit;>;")]
        private ImmutableMap scores;
        // Like the other list fields, this starts as an empty ImmutableList, which rejects add and
        // remove, so a caller that needs to append rows must supply its own list through the
        // setter.
        [Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        private java.util.List resultDetails;
        [Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        private java.util.List settings;
        [Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        private java.util.List openCLs;
        // Per the Signature attributes, gpuInfo and storageInfo hold FormattedNameValueObject
        // rows, while the other lists hold FormattedNameValue rows.
        [Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueObject;>;")]
        private java.util.List gpuInfo;
        [Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        private java.util.List cpuInfo;
        [Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        private java.util.List generalInfo;
        [Signature("Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueObject;>;")]
        private java.util.List storageInfo;

        // Empty by default; hasError treats both null and the empty string as no error, so either
        // value clears it.
        private string error;
        private string sourceId;
        private string benchmarkRunId;
        // Starts as the shared MobileSystemInfoImpl.SharedEmptySystemInfo instance; getSystemInfo
        // compares against that instance by reference, so replacing it with any other object, even
        // an empty-looking one, changes where system info comes from.
        private MobileSystemInfo mobileSystemInfo;
        private SystemInfoServermark servermarkSystemInfo;
        // getSystemInfo returns this only while mobileSystemInfo is still the shared empty
        // instance.
        private SystemInfo systemInfo;
        private string workload;
        private string nameNotes;
        private string descriptionNotes;
        private java.util.Date runDate;

        // Leaves title, header, score, gpu, cpu, name, description, benchmarkRunId,
        // servermarkSystemInfo and runDate null; every other field gets an empty collection, an
        // empty string, a fresh SystemInfo or the shared empty mobile info.
        [LineNumberTable(new byte[] {
            10, 232, 37, 168, 107, 107, 107, 107, 107, 107, 107, 
            139, 139, 139, 139, 139, 107, 107, 235, 70
        })]
        public BenchmarkResultImpl()
        {
            this.passIndex = -2;
            this.scores = ImmutableMap.of();
            this.resultDetails = ImmutableList.of();
            this.settings = ImmutableList.of();
            this.openCLs = ImmutableList.of();
            this.gpuInfo = ImmutableList.of();
            this.cpuInfo = ImmutableList.of();
            this.generalInfo = ImmutableList.of();
            this.storageInfo = ImmutableList.of();
            this.error = "";
            this.sourceId = "";
            this.mobileSystemInfo = MobileSystemInfoImpl.SharedEmptySystemInfo;
            this.systemInfo = new SystemInfo();
            this.workload = "";
            this.nameNotes = "";
            this.descriptionNotes = "";
        }

        // Copies all 26 fields from other by reference, so both instances share the same map,
        // lists, score and system info objects; other must not be null. The defaults assigned
        // first are all overwritten, so a null field in other stays null in the copy instead of
        // falling back to an empty value.
        [LineNumberTable(new byte[] { 
            13, 232, 34, 168, 107, 107, 107, 107, 107, 107, 107, 
            139, 139, 139, 139, 139, 107, 107, 235, 73, 108, 108, 
            108, 108, 108, 108, 108, 108, 108, 108, 108, 108, 
            108, 108, 108, 108, 108, 108
         })]
        public BenchmarkResultImpl(BenchmarkResultImpl other)
        {
            this.passIndex = -2;
            this.scores = ImmutableMap.of();
            this.resultDetails = ImmutableList.of();
            this.settings = ImmutableList.of();
            this.openCLs = ImmutableList.of();
            this.gpuInfo = ImmutableList.of();
            this.cpuInfo = ImmutableList.of();
            this.generalInfo = ImmutableList.of();
            this.storageInfo = ImmutableList.of();
            this.error = "";
            this.sourceId = "";
            this.mobileSystemInfo = MobileSystemInfoImpl.SharedEmptySystemInfo;
            this.systemInfo = new SystemInfo();
            this.workload = "";
            this.nameNotes = "";
            this.descriptionNotes = "";
            this.passIndex = other.passIndex;
            this.title = other.title;
            this.header = other.header;
            this.score = other.score;
            this.gpu = other.gpu;
            this.cpu = other.cpu;
            this.name = other.name;
            this.description = other.description;
            this.scores = other.scores;
            this.resultDetails = other.resultDetails;
            this.mobileSystemInfo = other.mobileSystemInfo;
            this.servermarkSystemInfo = other.servermarkSystemInfo;
            this.settings = other.settings;
            this.openCLs = other.openCLs;
            this.gpuInfo = other.gpuInfo;
            this.cpuInfo = other.cpuInfo;
            this.generalInfo = other.generalInfo;
            this.error = other.error;
            this.sourceId = other.sourceId;
            this.benchmarkRunId = other.benchmarkRunId;
            this.workload = other.workload;
            this.nameNotes = other.nameNotes;
            this.descriptionNotes = other.descriptionNotes;
            this.storageInfo = other.storageInfo;
            this.systemInfo = other.systemInfo;
            this.runDate = other.runDate;
        }

        // Returns a copy whose score map keeps only the entries whose key reports the given pass,
        // with passIndex set to that pass; every other field is shared with this instance, which
        // is left unchanged. Example: keys for passes 0, 1 and 1 with pass = 1 give a map of the
        // two pass-1 entries in their original order, while pass = 5 matches nothing and gives an
        // empty map.
        [LineNumberTable(new byte[] { 
            42, 0x67, 0x66, 0x7f, 6, 0x69, 0x94, 130, 0x6c, 0x67
         })]
        public BenchmarkResult copyWithOnlyPass(int pass)
        {
            BenchmarkResultImpl result = new BenchmarkResultImpl(this);
            // A new map is built because the copy still shares this.scores. Its keys come from an
            // existing map and so are never duplicated, which means build never fails on a
            // repeated key.
            ImmutableMap.Builder builder = ImmutableMap.builder();
            java.util.Iterator keys = this.scores.keySet().iterator();
            while (keys.hasNext())
            {
                PassResultTypeKey key = (PassResultTypeKey) keys.next();
                // The test uses the key's own pass index, not the passIndex field, so filtering an
                // object that is already a filtered copy still works.
                if (key.getPassIndex() == pass)
                {
                    builder.put(key, this.scores.get(key));
                }
            }
            result.scores = builder.build();
            result.passIndex = pass;
            return result;
        }

        // Returns -2 unless this instance was produced by copyWithOnlyPass or copied from one that
        // was.
        public int getPassIndex()
        {
            return this.passIndex;
        }

        // Empty by default; toString shows it, but equals and hashCode ignore it.
        public string getSourceId()
        {
            return this.sourceId;
        }

        public void setSourceId(string sourceId)
        {
            this.sourceId = sourceId;
        }

        public string getTitle()
        {
            return this.title;
        }

        public void setTitle(string title)
        {
            this.title = title;
        }

        public string getHeader()
        {
            return this.header;
        }

        public void setHeader(string header)
        {
            this.header = header;
        }

        public Score getScore()
        {
            return this.score;
        }

        public void setScore(Score score)
        {
            this.score = score;
        }

        public string getGpu()
        {
            return this.gpu;
        }

        public void setGpu(string gpu)
        {
            this.gpu = gpu;
        }

        public string getCpu()
        {
            return this.cpu;
        }

        public void setCpu(string cpu)
        {
            this.cpu = cpu;
        }

        public string getName()
        {
            return this.name;
        }

        public void setName(string name)
        {
            this.name = name;
        }

        public string getDescription()
        {
            return this.description;
        }

        public void setDescription(string description)
        {
            this.description = description;
        }

        // Returns the stored map itself; because its type is ImmutableMap, callers cannot change
        // it through this reference.
        [Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/PassResultTypeKey;Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueUnit;>;")]
        public ImmutableMap getScores()
        {
            return this.scores;
        }

        [Signature("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/PassResultTypeKey;Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueUnit;>;)V")]
        public void setScores(ImmutableMap scores)
        {
            this.scores = scores;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        public java.util.List getResultDetails()
        {
            return this.resultDetails;
        }

        // The list is stored as given, without copying, and replaces the empty default.
        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;)V")]
        public void setResultDetails(java.util.List resultDetails)
        {
            this.resultDetails = resultDetails;
        }

        public string getBenchmarkRunId()
        {
            return this.benchmarkRunId;
        }

        public void setBenchmarkRunId(string benchmarkRunId)
        {
            this.benchmarkRunId = benchmarkRunId;
        }

        // Empty by default; toString shows it, but equals and hashCode ignore it.
        public string getWorkload()
        {
            return this.workload;
        }

        public void setWorkload(string workload)
        {
            this.workload = workload;
        }

        public string getNameNotes()
        {
            return this.nameNotes;
        }

        public void setNameNotes(string nameNotes)
        {
            this.nameNotes = nameNotes;
        }

        public string getDescriptionNotes()
        {
            return this.descriptionNotes;
        }

        public void setDescriptionNotes(string descriptionNotes)
        {
            this.descriptionNotes = descriptionNotes;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        public java.util.List getSettings()
        {
            return this.settings;
        }

        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;)V")]
        public void setSettings(java.util.List settings)
        {
            this.settings = settings;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        public java.util.List getOpenCLs()
        {
            return this.openCLs;
        }

        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;)V")]
        public void setOpenCLs(java.util.List openCLs)
        {
            this.openCLs = openCLs;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueObject;>;")]
        public java.util.List getGpuInfo()
        {
            return this.gpuInfo;
        }

        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueObject;>;)V")]
        public void setGpuInfo(java.util.List gpuInfo)
        {
            this.gpuInfo = gpuInfo;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        public java.util.List getCpuInfo()
        {
            return this.cpuInfo;
        }

        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;)V")]
        public void setCpuInfo(java.util.List cpuInfo)
        {
            this.cpuInfo = cpuInfo;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        public java.util.List getGeneralInfo()
        {
            return this.generalInfo;
        }

        // Any non-empty message makes hasError return true; passing an empty string or null clears
        // the error.
        public void setError(string message)
        {
            this.error = message;
        }

        public string getError()
        {
            return this.error;
        }

        // The null check comes first, so the isEmpty helper never receives null. Example: "" gives
        // false and "timeout" gives true.
        public bool hasError()
        {
            return (this.error != null) && !java.lang.String.instancehelper_isEmpty(this.error);
        }

        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;)V")]
        public void setGeneralInfo(java.util.List generalInfo)
        {
            this.generalInfo = generalInfo;
        }

        // storageInfo is carried over by the copy constructor but does not appear in equals,
        // hashCode or toString.
        [Signature("(Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueObject;>;)V")]
        public void setStorageInfo(java.util.List storageInfo)
        {
            this.storageInfo = storageInfo;
        }

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValueObject;>;")]
        public java.util.List getStorageInfo()
        {
            return this.storageInfo;
        }

        // Builds a new mutable list on each call from name and description only, in that order,
        // and skips blank values instead of adding empty rows. Example: name "Run A" with an empty
        // description yields a single "Result name" row; if both are null, the list is empty.
        [LineNumberTable(new byte[] { 
            160, 0xc1, 0x66, 0x7f, 13, 0x7f, 13
         }), Signature("()Ljava/util/List<Lcom/minotec/arielle/benchmarkresult/impl/FormattedNameValue;>;")]
        public java.util.List getRunInformation()
        {
            java.util.ArrayList list = new java.util.ArrayList();
            if ((this.name != null) && !java.lang.String.instancehelper_isEmpty(this.name))
            {
                list.add(new FormattedNameValue("Result name", this.name));
            }
            if ((this.description != null) && !java.lang.String.instancehelper_isEmpty(this.description))
            {
                list.add(new FormattedNameValue("Result description", this.description));
            }
            return list;
        }

        public MobileSystemInfo getMobileSystemInfo()
        {
            return this.mobileSystemInfo;
        }

        public SystemInfoServermark getServermarkSystemInfo()
        {
            return this.servermarkSystemInfo;
        }

        // A reference comparison against the shared empty instance picks the source. After
        // setMobileSystemInfo with any other object, the result comes from that object's
        // getSystemData, and setSystemInfo has no visible effect. Until then, the stored
        // systemInfo is returned, which is a fresh SystemInfo by default.
        [LineNumberTable(new byte[] { 160, 0xd3, 0x6d, 0x8e })]
        public SystemInfo getSystemInfo()
        {
            if ((object) this.mobileSystemInfo != (object) MobileSystemInfoImpl.SharedEmptySystemInfo)
            {
                return this.mobileSystemInfo.getSystemData();
            }
            return this.systemInfo;
        }

        // Replacing the shared empty instance here changes what getSystemInfo returns, and it also
        // changes equality and hash codes.
        public void setMobileSystemInfo(MobileSystemInfo mobileSystemInfo)
        {
            this.mobileSystemInfo = mobileSystemInfo;
        }

        // getSystemInfo does not read this value, and equals, hashCode and toString do not use it.
        public void setServermarkSystemInfo(SystemInfoServermark servermarkSystemInfo)
        {
            this.servermarkSystemInfo = servermarkSystemInfo;
        }

        // Compares fifteen fields in pairs, treating two nulls as equal and returning false at the
        // first mismatch. passIndex, error, sourceId, benchmarkRunId, workload, both notes fields,
        // storageInfo, servermarkSystemInfo, systemInfo and runDate play no part, so two results
        // that differ only in those fields compare equal.
        [LineNumberTable(new byte[] {
            160, 0xe4, 0x64, 130, 0x68, 0xa2, 0x87, 0x7f, 6, 130,
            0x7f, 6, 130, 0x7f, 6, 130, 0x7f, 6, 130, 0x7f, 6,
            130, 0x7f, 6, 130, 0x7f, 6, 130, 0x7f, 6, 130,
            0x7f, 6, 130, 0x7f, 6, 130, 0x7f, 6, 130, 0x7f,
            6, 130, 0x7f, 6, 162
         })]
        public override bool equals(object o)
        {
            if ((object) this == o)
            {
                return true;
            }
            // The is test also returns false for null, so equals(null) returns false without a
            // separate check; because the class is sealed, only exact BenchmarkResultImpl
            // instances get past this point.
            if (!(o is BenchmarkResultImpl))
            {
                return false;
            }
            BenchmarkResultImpl impl = (BenchmarkResultImpl) o;
            if (this.cpu == null)
            {
                if (impl.cpu != null)
                {
                    return false;
                }
            }
            else if (!java.lang.String.instancehelper_equals(this.cpu, impl.cpu))
            {
                return false;
            }
            // Under the java.util.List contract, lists compare element by element in order, so the
            // same rows in a different order are unequal.
            if (this.cpuInfo == null)
            {
                if (impl.cpuInfo != null)
                {
                    return false;
                }
            }
            else if (!this.cpuInfo.equals(impl.cpuInfo))
            {
                return false;
            }
            if (this.description == null)
            {
                if (impl.description != null)
                {
                    return false;
                }
            }
            else if (!java.lang.String.instancehelper_equals(this.description, impl.description))
            {
                return false;
            }
            if (this.generalInfo == null)
            {
                if (impl.generalInfo != null)
                {
                    return false;
                }
            }
            else if (!this.generalInfo.equals(impl.generalInfo))
            {
                return false;
            }
            if (this.gpu == null)
            {
                if (impl.gpu != null)
                {
                    return false;
                }
            }
            else if (!java.lang.String.instancehelper_equals(this.gpu, impl.gpu))
            {
                return false;
            }
            if (this.gpuInfo == null)
            {
                if (impl.gpuInfo != null)
                {
                    return false;
                }
            }
            else if (!this.gpuInfo.equals(impl.gpuInfo))
            {
                return false;
            }
            if (this.header == null)
            {
                if (impl.header != null)
                {
                    return false;
                }
            }
            else if (!java.lang.String.instancehelper_equals(this.header, impl.header))
            {
                return false;
            }
            if (this.name == null)
            {
                if (impl.name != null)
                {
                    return false;
                }
            }
            else if (!java.lang.String.instancehelper_equals(this.name, impl.name))
            {
                return false;
            }
            if (this.openCLs == null)
            {
                if (impl.openCLs != null)
                {
                    return false;
                }
            }
            else if (!this.openCLs.equals(impl.openCLs))
            {
                return false;
            }
            if (this.score == null)
            {
                if (impl.score != null)
                {
                    return false;
                }
            }
            else if (!java.lang.Object.instancehelper_equals(this.score, impl.score))
            {
                return false;
            }
            if (this.settings == null)
            {
                if (impl.settings != null)
                {
                    return false;
                }
            }
            else if (!this.settings.equals(impl.settings))
            {
                return false;
            }
            // ImmutableMap equality follows the java.util.Map contract, which ignores the order of
            // entries.
            if (this.scores == null)
            {
                if (impl.scores != null)
                {
                    return false;
                }
            }
            else if (!this.scores.equals(impl.scores))
            {
                return false;
            }
            if (this.resultDetails == null)
            {
                if (impl.resultDetails != null)
                {
                    return false;
                }
            }
            else if (!this.resultDetails.equals(impl.resultDetails))
            {
                return false;
            }
            // This uses the object's own equals, not the reference check that getSystemInfo
            // applies to the shared empty instance.
            if (this.mobileSystemInfo == null)
            {
                if (impl.mobileSystemInfo != null)
                {
                    return false;
                }
            }
            else if (!java.lang.Object.instancehelper_equals(this.mobileSystemInfo, impl.mobileSystemInfo))
            {
                return false;
            }
            if (this.title == null)
            {
                if (impl.title != null)
                {
                    return false;
                }
            }
            else if (!java.lang.String.instancehelper_equals(this.title, impl.title))
            {
                return false;
            }
            return true;
        }

        // Folds the same fifteen fields that equals compares, using the multiply-by-31 scheme with
        // null counted as 0, so equal objects get equal hash codes; in C#'s default unchecked
        // context, the int arithmetic wraps on overflow. Example: with every field null except
        // header = "a" (String hash 97), num is 0 after title and 97 after header, and each of the
        // thirteen later steps multiplies it by 31.
        [LineNumberTable(new byte[] { 
            0xa1, 0x20, 0x77, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 0x7c, 
            0x7c, 0x7c
         })]
        public override int hashCode()
        {
            int num = (this.title == null) ? 0 : java.lang.String.instancehelper_hashCode(this.title);
            num = (0x1f * num) + ((this.header == null) ? 0 : java.lang.String.instancehelper_hashCode(this.header));
            num = (0x1f * num) + ((this.score == null) ? 0 : java.lang.Object.instancehelper_hashCode(this.score));
            num = (0x1f * num) + ((this.gpu == null) ? 0 : java.lang.String.instancehelper_hashCode(this.gpu));
            num = (0x1f * num) + ((this.cpu == null) ? 0 : java.lang.String.instancehelper_hashCode(this.cpu));
            num = (0x1f * num) + ((this.name == null) ? 0 : java.lang.String.instancehelper_hashCode(this.name));
            num = (0x1f * num) + ((this.description == null) ? 0 : java.lang.String.instancehelper_hashCode(this.description));
            num = (0x1f * num) + ((this.scores == null) ? 0 : this.scores.hashCode());
            num = (0x1f * num) + ((this.resultDetails == null) ? 0 : this.resultDetails.hashCode());
            num = (0x1f * num) + ((this.mobileSystemInfo == null) ? 0 : java.lang.Object.instancehelper_hashCode(this.mobileSystemInfo));
            num = (0x1f * num) + ((this.settings == null) ? 0 : this.settings.hashCode());
            num = (0x1f * num) + ((this.openCLs == null) ? 0 : this.openCLs.hashCode());
            num = (0x1f * num) + ((this.gpuInfo == null) ? 0 : this.gpuInfo.hashCode());
            num = (0x1f * num) + ((this.cpuInfo == null) ? 0 : this.cpuInfo.hashCode());
            return ((0x1f * num) + ((this.generalInfo == null) ? 0 : this.generalInfo.hashCode()));
        }

        // Collections appear as their sizes instead of their contents, which keeps the output
        // short; the entry labelled systemInfo carries the resultDetails count. Every collection
        // field must be non-null here, because size() is called on each one.
        [LineNumberTable(new byte[] { 
            0xa1, 0x34, 0x71, 0x70, 0x70, 0x70, 0x70, 0x70, 0x70, 0x70, 0x70, 0x75, 0x75, 0x75, 0x75, 0x75, 
            0x75, 0x75, 0x70, 0x65
         })]
        public override string toString()
        {
            Objects.ToStringHelper helper = Objects.toStringHelper(this);
            helper.add("title", this.title);
            helper.add("header", this.header);
            helper.add("score", this.score);
            helper.add("gpu", this.gpu);
            helper.add("cpu", this.cpu);
            helper.add("workload", this.workload);
            helper.add("name", this.name);
            helper.add("description", this.description);
            helper.add("scores", this.scores.size());
            helper.add("systemInfo", this.resultDetails.size());
            helper.add("settings", this.settings.size());
            helper.add("openCLs", this.openCLs.size());
            helper.add("gpuInfo", this.gpuInfo.size());
            helper.add("cpuInfo", this.cpuInfo.size());
            helper.add("generalInfo", this.generalInfo.size());
            helper.add("error", this.error);
            helper.add("sourceId", this.sourceId);
            return helper.toString();
        }

        // The stored value is only visible through getSystemInfo while mobileSystemInfo is still
        // the shared empty instance.
        public void setSystemInfo(SystemInfo systemInfo)
        {
            this.systemInfo = systemInfo;
        }

        // Null until setRunDate is called, and it does not take part in equals, hashCode or
        // toString.
        public java.util.Date getRunDate()
        {
            return this.runDate;
        }

        // The Date reference is stored as given; java.util.Date is mutable, so later changes made
        // by the caller show up through getRunDate.
        public void setRunDate(java.util.Date date)
        {
            this.runDate = date;
        }
    }
}
