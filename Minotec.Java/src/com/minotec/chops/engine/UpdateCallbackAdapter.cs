/*
 * Gives UpdateCallback a ready-made implementation that only logs each event through an slf4j
 * logger. A subclass can override the callbacks it needs and inherit logging for the rest. Every
 * method is virtual, and the class keeps no state apart from the logger. State changes, progress
 * and successful legacy deletions are logged at trace level, while failed legacy deletions and
 * update failures caused by an unknown host are logged at warn.
 */
namespace com.minotec.chops.engine {

[global::IKVM.Attributes.ImplementsAttribute(new string[] { "com.minotec.chops.engine.UpdateCallback" })]
[global::IKVM.Attributes.SourceFile(@"UpdateCallbackAdapter.java")]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
public class UpdateCallbackAdapter : global::java.lang.Object, global::com.minotec.chops.engine.UpdateCallback
{

    // Created in the constructor for the UpdateCallback interface's class rather than for this
    // adapter's class. As a result, the adapter and all its subclasses log under the interface's
    // logger name, and code in the same assembly can reuse the logger.
    internal global::org.slf4j.Logger logger;

    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 159, 104})]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public UpdateCallbackAdapter() {
        logger = global::org.slf4j.LoggerFactory.getLogger(global::ikvm.@internal.ClassLiteral<global::com.minotec.chops.engine.UpdateCallback>.Value);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Lcom/minotec/chops/engine/UpdateCallback$UpdateState;)V")]
    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 164, 116})]
    public virtual void onStateChange(global::com.google.common.collect.ImmutableCollection dlcs, global::com.minotec.chops.engine.UpdateCallback.UpdateState state) {
        // slf4j fills the {} placeholders from the arguments, so the collection and state are
        // turned into text only when trace is enabled.
        logger.trace(@"onStateChange: dlc {} state {}", (object)dlcs, (object)state);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Lcom/minotec/chops/engine/UpdateCallback$UpdateState;Lcom/minotec/chops/constants/DlcError;)V")]
    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 169, 127, 5})]
    public virtual void onStateChange(global::com.google.common.collect.ImmutableCollection dlcs, global::com.minotec.chops.engine.UpdateCallback.UpdateState state, global::com.minotec.chops.constants.DlcError error) {
        // The three values go into an object array because slf4j's fixed-argument overloads stop
        // at two placeholders.
        logger.trace(@"onStateChange: dlc {} state {} error {}", new object[] {
                dlcs, 
                state, 
                error});
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Lcom/minotec/chops/progress/Progress;)V")]
    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 174, 103, 136, 107, 108, 140, 127, 16, 127, 
        16, 127, 2, 98, 159, 16, 127, 1, 127, 16})]
    public virtual void onUpdateProgress(global::com.google.common.collect.ImmutableCollection dlcs, global::com.minotec.chops.progress.Progress progress) {
        // Percentage and seconds are read once up front and shared by both branches. Seconds is
        // widened to double so it can feed a %.1f format.
        int percentComplete = progress.getPercentage();
        double secondsRemaining = (double)progress.getSecondsRemaining();
        // A CombinedProgress carries separate download and install parts, and their rates are
        // reported side by side. Any other Progress reports a single rate.
        if (progress is global::com.minotec.chops.progress.CombinedProgress) {
            global::com.minotec.chops.progress.CombinedProgress combinedProgress = (global::com.minotec.chops.progress.CombinedProgress)progress;
            global::com.minotec.chops.progress.Progress downloadProgress = combinedProgress.getDownloadProgress();
            global::com.minotec.chops.progress.Progress installProgress = combinedProgress.getInstallProgress();
            // Rates are bytes per second divided by 1024 and shown with one decimal using
            // Locale.ROOT, so the decimal mark is always a dot. For example, 2560 bytes/sec
            // becomes "download: 2.5 KiB/sec".
            string downlodProgressString = global::java.lang.String.format(global::java.util.Locale.ROOT, @"download: %.1f KiB/sec", new object[] {
                    global::java.lang.Double.valueOf(downloadProgress.getEstimatedBytesPerSecond() / 1024d)});
            string installProgressString = global::java.lang.String.format(global::java.util.Locale.ROOT, @"install: %.1f KiB/sec", new object[] {
                    global::java.lang.Double.valueOf(installProgress.getEstimatedBytesPerSecond() / 1024d)});
            // Joins both rates, giving for example "download: 2.5 KiB/sec, install: 1.0 KiB/sec".
            string progressString = global::java.lang.String.format(global::java.util.Locale.ROOT, @"%s, %s", new object[] {
                    downlodProgressString, 
                    installProgressString});
            string timeString = global::java.lang.String.format(global::java.util.Locale.ROOT, @"%.1f secs", new object[] {
                    global::java.lang.Double.valueOf(secondsRemaining)});
            // Mixes String.format pieces with slf4j placeholders. With 40 percent done and 12.34
            // seconds left, the line reads "onUpdateProgress: dlc [...] 40% est. 12.3 secs
            // (download: ..., install: ...)". The formatting above runs whether or not trace is
            // enabled.
            logger.trace(@"onUpdateProgress: dlc {} {}% est. {} ({})", new object[] {
                    dlcs, 
                    global::java.lang.Integer.valueOf(percentComplete), 
                    timeString, 
                    progressString});
        }
        else {
            // In the single-rate case, 1536 bytes/sec gives "1.5 KiB/sec", formatted the same way
            // as in the combined branch.
            string progressString = global::java.lang.String.format(global::java.util.Locale.ROOT, @"%.1f KiB/sec", new object[] {
                    global::java.lang.Double.valueOf(progress.getEstimatedBytesPerSecond() / 1024d)});
            string timeString = global::java.lang.String.format(global::java.util.Locale.ROOT, @"%.1f secs", new object[] {
                    global::java.lang.Double.valueOf(secondsRemaining)});
            logger.trace(@"onUpdateProgress: dlc {} {}% est. {} ({})", new object[] {
                    dlcs, 
                    global::java.lang.Integer.valueOf(percentComplete), 
                    timeString, 
                    progressString});
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Ljava/lang/Throwable;)V")]
    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        1, 103, 98, 123, 104, 98, 130, 130, 99, 191, 
        16, 105, 159, 6, 159, 8})]
    public virtual void onUpdateFailed(global::com.google.common.collect.ImmutableCollection dlcs, global::System.Exception t) {
        // Guava's getCausalChain lists t first and then each cause in turn. An
        // UnknownHostException is therefore found whether it is t itself or nested several causes
        // deep.
        global::java.util.List causalChain = global::com.google.common.@base.Throwables.getCausalChain(t);
        bool unknownHost = false;
        global::java.util.Iterator iterator = causalChain.iterator();
        while (iterator.hasNext()) {
            global::System.Exception curr = (global::System.Exception)iterator.next();
            if (curr is global::java.net.UnknownHostException) {
                unknownHost = true;
                // The first match settles the question, so the scan stops there.
                break;
            }
        }
        if (unknownHost) {
            // The message comes from the top-level t, not from the nested UnknownHostException,
            // and no stack trace is logged in this branch.
            logger.warn(global::java.lang.String.format(global::java.util.Locale.ROOT, @"onUpdateFailed: dlc %s, unknown host '%s'", new object[] {
                        dlcs, 
                        global::java.lang.Throwable.instancehelper_getMessage(t)}));
        }
        else {
            // An empty collection gets an extra trace line first. There is no else, so the general
            // line below is logged as well, and both lines carry the stack trace.
            if (dlcs.size() < 1) {
                logger.trace(global::java.lang.String.format(global::java.util.Locale.ROOT, @"onUpdateFailed : there are no dlcs to update! %s", new object[] {
                            dlcs}), t);
            }
            logger.trace(global::java.lang.String.format(global::java.util.Locale.ROOT, @"onUpdateFailed: dlc %s", new object[] {
                        dlcs}), t);
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Ljava/io/File;)V")]
    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        23, 121})]
    public virtual void onLegacyFileDeleteFailed(global::com.google.common.collect.ImmutableCollection dlcs, 
            global::java.io.File file) {
        // Logs the absolute path so the entry names the file regardless of the current directory.
        logger.warn(@"onLegacyFileDeleteFailed: dlc {} file {}", (object)dlcs, (object)file.getAbsolutePath());
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKe" +
        "y;>;Ljava/io/File;)V")]
    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        28, 121})]
    public virtual void onLegacyFileDeleteSucceeded(global::com.google.common.collect.ImmutableCollection dlcs, 
            global::java.io.File file) {
        // A successful deletion is only traced, using the same absolute-path form as the failure
        // case.
        logger.trace(@"onLegacyFileDeleteSucceeded: dlc {} state {}", (object)dlcs, (object)file.getAbsolutePath());
    }

}

}
