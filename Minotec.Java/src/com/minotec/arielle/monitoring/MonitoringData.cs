/*
 * Holds monitoring samples as a map from series key to series, where each series is a list of
 * string samples addressed by a sample index, so index i across all series forms one row. The map
 * itself is immutable and is replaced as a whole whenever keys or rows change, while addSample
 * writes into the list each series' getSamples returns. Every mutator and most readers synchronize
 * on one class-wide lock. Instances come from the constructors, from lockSeriesKeys, or from CSV
 * parsing of bytes or a file. fixEventTime and updateSeries rebuild every series to insert rows at
 * positions found by scanning the run-time seconds series.
 */
namespace com.minotec.arielle.monitoring {
    using com.minotec.arielle.csv;
    using com.minotec.arielle.monitoring.keys;
    using com.google.common.@base;
    using com.google.common.collect;
    using IKVM.Runtime;
    using ikvm.@internal;
    using java.io;
    using java.lang;
    using java.util;
    using org.slf4j;
    using System = global::System;

    public partial class MonitoringData : java.lang.Object {
        
        private static org.slf4j.Logger logger;
        
        /// <summary>
        /// Static, so every MonitoringData instance serializes on this one monitor, not only the
        /// instance being changed.
        /// </summary>
        private static object @lock;
        
        /// <summary>
        /// Replaced rather than mutated, and volatile, so getSeriesMap and toString can read it
        /// without the lock and still see a complete map. Every write sits under the lock, and each
        /// is followed by a memory barrier.
        /// </summary>
        public volatile com.google.common.collect.ImmutableMap seriesMap;
        
        /// <summary>
        /// When true, addSeries throws IllegalStateException for a key not already in the map, and
        /// addSample does the same through it.
        /// </summary>
        private bool seriesKeysLocked;
        
        /// <summary>
        /// Builds one empty series per given key and locks the key set, so later samples can only
        /// go into these series.
        /// </summary>
        public MonitoringData(java.util.Collection seriesKeys) : this(getEmptySeriesMap(seriesKeys), true) {
        }
        
        /// <summary>
        /// Starts with addSeries, which creates the series if needed or throws when keys are
        /// locked. Re-entering the lock there is allowed because .NET monitors are reentrant. A
        /// slot that already holds a non-null sample is not overwritten: the attempt is logged and
        /// dropped.
        /// </summary>
        public virtual void addSample(int sampleIndex, com.minotec.arielle.monitoring.SeriesKey seriesKey, string sample) {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                this.addSeries(seriesKey);
                if (((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(seriesKey)).size() > sampleIndex && ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(seriesKey)).getSamples().@get(sampleIndex) != null) {
                    logger.error("Trying to add sample {} with index {}, size of the data is {}", new object[] {
                            sample,
                            java.lang.Integer.valueOf(sampleIndex),
                            java.lang.Integer.valueOf(((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(seriesKey)).size())});
                    return;
                }
                java.util.ArrayList samples = ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(seriesKey)).getSamples();
                // The slot exists but is null, so it is filled in place.
                if (samples.size() > sampleIndex) {
                    samples.@set(sampleIndex, sample);
                    return;
                }
                // Pads with nulls up to sampleIndex so the new sample lands exactly at that index.
                // Example: size 2 and sampleIndex 5 adds nulls at 2, 3 and 4, then the sample at
                // 5.
                int i = samples.size();
                for (; ; ) {
                    if (i >= sampleIndex) {
                        break;
                    }
                    samples.@add(null);
                    i++;
                }
                samples.@add(sample);
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Returns the current map snapshot without locking. A later addSeries, fixEventTime or
        /// updateSeries installs a new map, and that change is not seen through the returned
        /// reference.
        /// </summary>
        public virtual java.util.Map getSeriesMap() {
            return this.seriesMap;
        }
        
        /// <summary>
        /// Guava's ImmutableMap.Builder throws on duplicate keys, so seriesKeys must not hold the
        /// same key twice. It keeps insertion order, which later iterations over the map follow.
        /// </summary>
        private static com.google.common.collect.ImmutableMap getEmptySeriesMap(java.util.Collection seriesKeys) {
            com.google.common.collect.ImmutableMap.Builder builder = com.google.common.collect.ImmutableMap.builder();
            java.util.Iterator it = seriesKeys.iterator();
            for (; ; ) {
                if (!it.hasNext()) {
                    break;
                }
                com.minotec.arielle.monitoring.SeriesKey seriesKey = ((com.minotec.arielle.monitoring.SeriesKey)it.next());
                builder.put(seriesKey, new com.minotec.arielle.monitoring.Series(seriesKey));
            }
            return builder.build();
        }
        
        /// <summary>
        /// All construction funnels through here; the barrier publishes both fields before the
        /// instance is used elsewhere.
        /// </summary>
        private MonitoringData(com.google.common.collect.ImmutableMap seriesMap, bool seriesKeysLocked) {
            this.seriesKeysLocked = seriesKeysLocked;
            this.seriesMap = seriesMap;
            System.Threading.Thread.MemoryBarrier();
        }
        
        /// <summary>
        /// Copy-on-write: builds a new map with every old entry plus the new key, then swaps it in.
        /// Existing Series objects carry over, so samples already added stay reachable. A key that
        /// is already present is a no-op, even when keys are locked.
        /// </summary>
        public virtual void addSeries(com.minotec.arielle.monitoring.SeriesKey seriesKey) {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                if (!this.seriesMap.containsKey(seriesKey)) {
                    com.google.common.@base.Preconditions.checkState(!this.seriesKeysLocked, (object)new java.lang.StringBuilder().append("Series keys are locked and trying to add ").append((object)seriesKey).toString());
                    this.seriesMap = com.google.common.collect.ImmutableMap.builder().putAll(this.seriesMap).put(seriesKey, new com.minotec.arielle.monitoring.Series(seriesKey)).build();
                    System.Threading.Thread.MemoryBarrier();
                }
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Starts with no series and unlocked keys, so series are created on demand by addSample or
        /// addSeries.
        /// </summary>
        public MonitoringData() : this(getEmptySeriesMap((java.util.Collection)((com.google.common.collect.ImmutableCollection)com.google.common.collect.ImmutableList.of())), false) {
        }
        
        /// <summary>
        /// Returns a new instance holding the same map reference, and so the same Series objects,
        /// with the lock flag set. This instance itself stays unlocked.
        /// </summary>
        public virtual com.minotec.arielle.monitoring.MonitoringData lockSeriesKeys() {
            return new com.minotec.arielle.monitoring.MonitoringData(this.seriesMap, true);
        }
        
        /// <summary>
        /// The row count is the largest size() among all series, since series can differ in length.
        /// An empty map gives 0.
        /// </summary>
        public virtual int getSampleCount() {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                int value = 0;
                com.google.common.collect.UnmodifiableIterator it = this.seriesMap.values().iterator();
                for (; ; ) {
                    if (!((java.util.Iterator)it).hasNext()) {
                        break;
                    }
                    com.minotec.arielle.monitoring.Series s = (com.minotec.arielle.monitoring.Series)((java.util.Iterator)it).next();
                    value = java.lang.Math.max(s.size(), value);
                }
                return value;
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Scans from the end and returns the highest index whose non-null sample satisfies pred.
        /// Nulls are skipped and never passed to pred. Returns -1 for an unknown key or when
        /// nothing matches.
        /// </summary>
        public virtual int findLastMatchingSampleId(com.minotec.arielle.monitoring.keys.EventSeriesKey key, com.google.common.@base.Predicate pred) {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                if (!this.seriesMap.containsKey(key)) {
                    return -1;
                }
                java.util.ArrayList samples = ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(key)).getSamples();
                for (int i = samples.size() - 1; i >= 0; --i) {
                    string s = (string)samples.@get(i);
                    if (s != null && pred.apply(s)) {
                        return i;
                    }
                }
                return -1;
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Same as findLastMatchingSampleId but scans from index 0, returning the lowest matching
        /// index or -1.
        /// </summary>
        public virtual int findFirstMatchingSampleId(com.minotec.arielle.monitoring.keys.EventSeriesKey key, com.google.common.@base.Predicate pred) {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                if (!this.seriesMap.containsKey(key)) {
                    return -1;
                }
                java.util.ArrayList samples = ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(key)).getSamples();
                for (int i = 0; i < samples.size(); i++) {
                    string s = (string)samples.@get(i);
                    if (s != null && pred.apply(s)) {
                        return i;
                    }
                }
                return -1;
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Falls back to defaultValue in three cases: unknown key, sampleId at or past the end of
        /// the series, and a null sample at that index.
        /// </summary>
        public virtual string getValue(com.minotec.arielle.monitoring.keys.RunTimeSeriesKey key, int sampleId, string defaultValue) {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                if (!this.seriesMap.containsKey(key)) {
                    return defaultValue;
                }
                java.util.ArrayList samples = ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(key)).getSamples();
                if (samples.size() <= sampleId) {
                    return defaultValue;
                }
                string s = (string)samples.@get(sampleId);
                if (s == null) {
                    return defaultValue;
                }
                return s;
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// The key set belongs to the map snapshot current at the call; keys added later are not
        /// reflected in it.
        /// </summary>
        public virtual com.google.common.collect.ImmutableCollection getSeriesKeys() {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                return this.seriesMap.keySet();
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        public virtual bool isSeriesKeysLocked() {
            return this.seriesKeysLocked;
        }
        
        /// <summary>
        /// Equal only for the exact same runtime type, the same lock flag and equal maps. Map
        /// equality depends on Series.equals.
        /// </summary>
        public override bool equals(object o) {
            if ((object)this == o) {
                return true;
            }
            if (o == null || this.GetType() != o.GetType()) {
                return false;
            }
            com.minotec.arielle.monitoring.MonitoringData that = (com.minotec.arielle.monitoring.MonitoringData)o;
            if (this.seriesKeysLocked != that.seriesKeysLocked) return false;
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                if (this.seriesMap != null) {
                    if (!this.seriesMap.equals(that.seriesMap)) {
                        return false;
                    }
                } else if (that.seriesMap != null) {
                    return false;
                }
                return true;
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Combines the same two fields equals compares, so equal instances hash alike: 31 times
        /// the map hash plus 1 when locked.
        /// </summary>
        public override int hashCode() {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                int value = this.seriesMap == null ? 0 : this.seriesMap.hashCode();
                value = 31 * value + (!this.seriesKeysLocked ? 0 : 1);
                return value;
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        public override string toString() {
            return new java.lang.StringBuilder().append("MonitoringData{seriesMap=").append((object)this.seriesMap).append(", seriesKeysLocked=").append(this.seriesKeysLocked).append('}').toString();
        }
        
        /// <summary>
        /// Parses the bytes as CSV. On IOException it logs and returns null, so callers must check
        /// for null.
        /// </summary>
        public static com.minotec.arielle.monitoring.MonitoringData fromRawData(byte[] data) {
            logger.debug("monitoring data {} bytes", (object)java.lang.Integer.valueOf(data.Length));
            com.minotec.arielle.csv.CsvReader reader = new com.minotec.arielle.csv.CsvReader((java.io.InputStream)new java.io.ByteArrayInputStream(data));
            com.minotec.arielle.monitoring.MonitoringData monitoringData = null;
            try {
                monitoringData = reader.parseMonitoringData(int.MaxValue);
            } catch (java.io.IOException ex) {
                java.io.IOException ioException = ByteCodeHelper.MapException<java.io.IOException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
                logger.error("failed to read monitoring data", ioException);
            }
            return monitoringData;
        }
        
        /// <summary>
        /// Also returns null after logging when the file cannot be opened or parsed, for example a
        /// missing file raising FileNotFoundException.
        /// </summary>
        public static com.minotec.arielle.monitoring.MonitoringData fromFile(java.io.File file) {
            try {
                com.minotec.arielle.csv.CsvReader reader = new com.minotec.arielle.csv.CsvReader((java.io.InputStream)new java.io.FileInputStream(file));
                return reader.parseMonitoringData(int.MaxValue);
            } catch (java.io.IOException ex) {
                java.io.IOException ioException = ByteCodeHelper.MapException<java.io.IOException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
                logger.error("failed to read monitoring data", ioException);
            }
            return null;
        }
        
        /// <summary>
        /// Moves an event row to a new time: it blanks the matching event sample and inserts a
        /// fresh row at eventTime plus timeDelta. Both the run-time seconds and events series must
        /// exist, or the method returns unchanged. If several keys share one of those types, the
        /// last key in map order is used.
        /// </summary>
        public virtual void fixEventTime(string @event, string workloadName, double timeDelta) {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                com.minotec.arielle.monitoring.SeriesKey timeKey = null;
                com.minotec.arielle.monitoring.SeriesKey seriesKey = null;
                com.google.common.collect.UnmodifiableIterator it = this.seriesMap.keySet().iterator();
                for (; ; ) {
                    if (!((java.util.Iterator)it).hasNext()) {
                        break;
                    }
                    com.minotec.arielle.monitoring.SeriesKey serieK = (com.minotec.arielle.monitoring.SeriesKey)((java.util.Iterator)it).next();
                    if (serieK.getVariableType() == com.minotec.arielle.monitoring.VariableType.RunTimeSecondsValue) {
                        timeKey = serieK;
                    } else if (serieK.getVariableType() == com.minotec.arielle.monitoring.VariableType.EventsValue) {
                        seriesKey = serieK;
                    }
                }
                if (timeKey == null || seriesKey == null) {
                    return;
                }
                // The loop keeps overwriting firstEventIndex, so it ends as the index of the last
                // event sample that starts with "event:workloadName".
                int eventIndex = 0;
                int firstEventIndex = -1;
                string eventName = java.lang.String.format("%1$s:%2$s", new object[] {
                            @event,
                            workloadName});
                java.util.Iterator seriesIt = ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(seriesKey)).getSamples().iterator();
                for (; ; ) {
                    if (!seriesIt.hasNext()) {
                        break;
                    }
                    string sample = (string)seriesIt.next();
                    if (sample != null && java.lang.String.instancehelper_startsWith(sample, eventName)) {
                        firstEventIndex = eventIndex;
                    }
                    eventIndex++;
                }
                if (firstEventIndex < 0) {
                    return;
                }
                // If the time sample does not parse, the exception is swallowed and eventTime
                // stays 0, so the target time becomes timeDelta alone.
                string strTime = ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(timeKey)).getValue(firstEventIndex);
                double eventTime = 0d;
                try {
                    eventTime = java.lang.Double.parseDouble(strTime);
                } catch (System.Exception ex) {
                    if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null) {
                        throw;
                    }
                }
                // Finds the row after which the new row goes: the last row whose time reaches
                // tgtTime while the previous time did not exceed it. Example: times 1.0, 2.0, 3.0
                // with tgtTime 2.5 gives replaceEventIndex 1, so the new row sits between 2.0 and
                // 3.0. If the first time already reaches tgtTime, the value is -1 and no row is
                // inserted. If no time crosses, the row goes after row 0.
                double tgtTime = eventTime + timeDelta;
                int replaceEventIndex = 0;
                eventIndex = 0;
                double prevTime = -1d;
                java.util.Iterator timeIt = ((com.minotec.arielle.monitoring.Series)this.seriesMap.@get(timeKey)).getSamples().iterator();
                while (timeIt.hasNext()) {
                    string sample = (string)timeIt.next();
                    // An unparsable time stays -1, which compares as not reaching tgtTime.
                    double time = -1d;
                    try {
                        time = java.lang.Double.parseDouble(sample);
                    } catch (System.Exception ex) {
                        if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null) {
                            throw;
                        }
                    }
                    if (prevTime <= tgtTime && time >= tgtTime) {
                        replaceEventIndex = eventIndex - 1;
                    }
                    prevTime = time;
                    eventIndex++;
                }
                com.google.common.collect.ImmutableMap.Builder builder = com.google.common.collect.ImmutableMap.builder();
                // Repeats workloadName and ends in two -1 fields; for example, event "start" with
                // workload "w" gives "start:w:w:-1:-1".
                string newEvent = java.lang.String.format("%1$s:%2$s:%2$s:-1:-1", new object[] {
                            @event,
                            workloadName});
                // Every series is copied into a new Series. Nothing changes in place, so holders
                // of the old map keep the old data.
                com.google.common.collect.UnmodifiableIterator entryIt = this.seriesMap.entrySet().iterator();
                for (; ; ) {
                    if (!((java.util.Iterator)entryIt).hasNext()) {
                        break;
                    }
                    java.util.Map.Entry entry = (java.util.Map.Entry)((java.util.Iterator)entryIt).next();
                    eventIndex = 0;
                    com.minotec.arielle.monitoring.Series newSeries = new com.minotec.arielle.monitoring.Series((com.minotec.arielle.monitoring.SeriesKey)entry.getKey());
                    java.util.Iterator sampIt = ((com.minotec.arielle.monitoring.Series)entry.getValue()).getSamples().iterator();
                    for (; ; ) {
                        if (!sampIt.hasNext()) {
                            break;
                        }
                        string str = (string)sampIt.next();
                        if (eventIndex == firstEventIndex && ((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() == com.minotec.arielle.monitoring.VariableType.EventsValue) {
                            str = null;
                        }
                        newSeries.getSamples().@add(str);
                        // A series with too few samples to reach replaceEventIndex gets no
                        // inserted row and ends up one shorter than the others.
                        if (eventIndex == replaceEventIndex) {
                            if (((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() == com.minotec.arielle.monitoring.VariableType.EventsValue) {
                                newSeries.getSamples().@add(newEvent);
                            } else if (((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() == com.minotec.arielle.monitoring.VariableType.RunTimeSecondsValue) {
                                newSeries.getSamples().@add(java.lang.String.valueOf(tgtTime));
                            } else {
                                newSeries.getSamples().@add(null);
                            }
                        }
                        eventIndex++;
                    }
                    builder.put(entry.getKey(), newSeries);
                }
                this.seriesMap = builder.build();
                System.Threading.Thread.MemoryBarrier();
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Merges an externally timed series: each time in times that falls between existing row
        /// times gets a new row. Every series is rebuilt with nulls in the new rows, and
        /// newSeriesKey's series is rebuilt from samples, aligned by time string. times and samples
        /// are parallel lists, with samples.get(k) belonging to times.get(k).
        /// </summary>
        public virtual void updateSeries(com.minotec.arielle.monitoring.SeriesKey newSeriesKey, java.util.List times, java.util.List samples) {
            object l_lock = @lock;
            System.Threading.Monitor.Enter(l_lock);
            try {
                // Holds the last run-time seconds entry in map order. The insertion positions
                // below are computed against it.
                java.util.Map.Entry timeEntry = null;
                com.google.common.collect.UnmodifiableIterator entryIt = this.seriesMap.entrySet().iterator();
                for (; ; ) {
                    if (!((java.util.Iterator)entryIt).hasNext()) {
                        break;
                    }
                    java.util.Map.Entry entry = (java.util.Map.Entry)((java.util.Iterator)entryIt).next();
                    if (((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() == com.minotec.arielle.monitoring.VariableType.RunTimeSecondsValue) {
                        timeEntry = entry;
                    }
                }
                java.util.ArrayList insertIndex = new java.util.ArrayList();
                java.util.Iterator timesIt = times.iterator();
                while (timesIt.hasNext()) {
                    string dataTimeStr = (string)timesIt.next();
                    double dataTime = -1d;
                    int index = 0;
                    try {
                        dataTime = java.lang.Double.parseDouble(dataTimeStr);
                    } catch (System.Exception ex) {
                        if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null) {
                            throw;
                        }
                    }
                    // Times that fail to parse stay at -1 and never produce an insertion.
                    if (dataTime > -1d) {
                        double lastSampleTime = -1d;
                        double foundSampleTime = -1d;
                        // index counts only time samples with a positive parsed value. A sample
                        // that fails to parse keeps the previous parsed value, so once a positive
                        // time has been seen it still advances index.
                        java.util.ArrayList timesList = new java.util.ArrayList((java.util.Collection)((com.minotec.arielle.monitoring.Series)timeEntry.getValue()).getSamples());
                        java.util.Iterator timeSeriesIt = timesList.iterator();
                        while (timeSeriesIt.hasNext()) {
                            string tsSampleTimeStr = (string)timeSeriesIt.next();
                            try {
                                foundSampleTime = java.lang.Double.parseDouble(tsSampleTimeStr);
                            } catch (System.Exception ex) {
                                if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null) {
                                    throw;
                                }
                            }
                            // A time is inserted strictly between two neighbours, or before the
                            // first positive time when smaller. Example: existing 1.0, 2.0, 3.0
                            // with times 1.5 and 3.5 gives insertIndex [1]. 1.5 lies between 1.0
                            // and 2.0, while 3.5 and any time equal to an existing one get no
                            // slot.
                            if (foundSampleTime > 0d) {
                                if (lastSampleTime > 0d) {
                                    if (dataTime > lastSampleTime && dataTime < foundSampleTime) {
                                        insertIndex.@add(java.lang.Integer.valueOf(index));
                                    }
                                } else if (dataTime < foundSampleTime) {
                                    insertIndex.@add(java.lang.Integer.valueOf(index));
                                }
                                lastSampleTime = foundSampleTime;
                                index++;
                            }
                        }
                    }
                }
                com.minotec.arielle.monitoring.Series newTimeSeries = null;
                com.google.common.collect.ImmutableMap.Builder builder = com.google.common.collect.ImmutableMap.builder();
                entryIt = this.seriesMap.entrySet().iterator();
                for (; ; ) {
                    if (!((java.util.Iterator)entryIt).hasNext()) {
                        break;
                    }
                    java.util.Map.Entry entry = (java.util.Map.Entry)((java.util.Iterator)entryIt).next();
                    // Each series gets its own copies of the insert positions and the new times,
                    // so consuming them for one series leaves the next one untouched.
                    java.util.ArrayList tmpInsertIndex = new java.util.ArrayList((java.util.Collection)insertIndex);
                    int j = 0;
                    com.minotec.arielle.monitoring.Series tmpSeries = new com.minotec.arielle.monitoring.Series((com.minotec.arielle.monitoring.SeriesKey)entry.getKey());
                    java.util.ArrayList tmpInsertSamples = new java.util.ArrayList((java.util.Collection)times);
                    if (((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() == com.minotec.arielle.monitoring.VariableType.RunTimeSecondsValue) {
                        newTimeSeries = tmpSeries;
                    }
                    java.util.ArrayList source = new java.util.ArrayList((java.util.Collection)((com.minotec.arielle.monitoring.Series)entry.getValue()).getSamples());
                    java.util.Iterator sourceIt = source.iterator();
                    for (; ; ) {
                        if (!sourceIt.hasNext()) {
                            break;
                        }
                        string tmpSample = (string)sourceIt.next();
                        // Before copying source sample j, any queued insertions at position j are
                        // emitted. The time series takes the next string from times in list order,
                        // and every other series takes null. With the example above, the time
                        // series becomes 1.0, 1.5, 2.0, 3.0.
                        for (; ; ) {
                            if (tmpInsertIndex.size() <= 0 || j != ((java.lang.Integer)tmpInsertIndex.@get(0)).intValue()) {
                                break;
                            }
                            if (((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() == com.minotec.arielle.monitoring.VariableType.RunTimeSecondsValue && tmpInsertSamples.size() > 0) {
                                tmpSeries.getSamples().@add(tmpInsertSamples.@get(0));
                                tmpInsertSamples.remove(0);
                            } else {
                                tmpSeries.getSamples().@add(null);
                            }
                            tmpInsertIndex.remove(0);
                        }
                        tmpSeries.getSamples().@add(tmpSample);
                        j++;
                    }
                    // Positions beyond the end of this series are appended after its last sample.
                    for (; ; ) {
                        if (tmpInsertIndex.size() <= 0) {
                            break;
                        }
                        if (((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() == com.minotec.arielle.monitoring.VariableType.RunTimeSecondsValue) {
                            logger.info("adding new time sample {}", tmpInsertSamples.@get(0));
                            tmpSeries.getSamples().@add(tmpInsertSamples.@get(0));
                            tmpInsertSamples.remove(0);
                        } else {
                            tmpSeries.getSamples().@add(null);
                        }
                        tmpInsertIndex.remove(0);
                    }
                    // Drops every series with the same variable type as newSeriesKey, not just the
                    // same key. This includes newSeriesKey itself, so the put below cannot
                    // duplicate a key in the builder.
                    if (((com.minotec.arielle.monitoring.SeriesKey)entry.getKey()).getVariableType() != newSeriesKey.getVariableType()) {
                        builder.put(entry.getKey(), tmpSeries);
                    }
                }
                // For each row of the rebuilt time series, the value comes from the last entry in
                // times whose string equals that row's time exactly, or is null. Example: rows
                // 1.0, 1.5, 2.0, 3.0 give null, samples[0], null, null. "1.50" would not match
                // "1.5".
                com.minotec.arielle.monitoring.Series newValueSeries = new com.minotec.arielle.monitoring.Series(newSeriesKey);
                java.util.Iterator newTimeIt = newTimeSeries.getSamples().iterator();
                for (; ; ) {
                    if (!newTimeIt.hasNext()) {
                        break;
                    }
                    string newTime = (string)newTimeIt.next();
                    int index = -1;
                    int x = 0;
                    timesIt = times.iterator();
                    for (; ; ) {
                        if (!timesIt.hasNext()) {
                            break;
                        }
                        string time = (string)timesIt.next();
                        if (java.lang.String.instancehelper_equals(time, (object)newTime)) {
                            index = x;
                        }
                        x++;
                    }
                    if (index > -1) {
                        newValueSeries.getSamples().@add(samples.@get(index));
                    } else {
                        newValueSeries.getSamples().@add(null);
                    }
                }
                builder.put(newSeriesKey, newValueSeries);
                this.seriesMap = builder.build();
                System.Threading.Thread.MemoryBarrier();
            } finally {
                System.Threading.Monitor.Exit(l_lock);
            }
        }
        
        /// <summary>
        /// Creates the class-wide logger and the shared lock before any instance or static factory
        /// can use them.
        /// </summary>
        static MonitoringData() {
            com.minotec.arielle.monitoring.MonitoringData.logger = org.slf4j.LoggerFactory.getLogger(ClassLiteral<com.minotec.arielle.monitoring.MonitoringData>.Value);
            com.minotec.arielle.monitoring.MonitoringData.@lock = new java.lang.Object();
        }
    }
}
