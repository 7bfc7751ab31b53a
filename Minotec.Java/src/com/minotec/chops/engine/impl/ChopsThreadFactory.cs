/*
 * Supplies the threads for an engine's executor pool. Each new thread wraps the given task, is
 * marked as a daemon, and is named chops-pool- followed by a running count.
 */
namespace com.minotec.chops.engine.impl {

[global::IKVM.Attributes.SourceFile(@"ChopsEngineImpl.java")]
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
[global::IKVM.Attributes.EnclosingMethod(@"com.minotec.chops.engine.impl.ChopsEngineImpl", @"secureExecutor", @"()V")]
[global::IKVM.Attributes.ImplementsAttribute(new string[] { "java.util.concurrent.ThreadFactory" })]
[global::IKVM.Attributes.InnerClass(null, default(global::IKVM.Attributes.Modifiers))]
internal sealed class ChopsThreadFactory : global::java.lang.Object, global::java.util.concurrent.ThreadFactory
{

    // Starts at 0, and incrementAndGet runs before the value is used, so the first thread is
    // chops-pool-1 and the second is chops-pool-2. The atomic increment gives concurrent callers
    // distinct numbers.
    private global::java.util.concurrent.atomic.AtomicInteger threadCounter;

    // The engine this factory was created for, set in the constructor.
    internal global::com.minotec.chops.engine.impl.ChopsEngineImpl Engine;

    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        160, 211, 111})]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal ChopsThreadFactory(global::com.minotec.chops.engine.impl.ChopsEngineImpl engine) {
        this.Engine = engine;
        threadCounter = new global::java.util.concurrent.atomic.AtomicInteger();
    }

    [global::IKVM.Attributes.Signature("(Ljava/lang/Runnable;)Ljava/lang/Thread;")]
    [global::IKVM.Attributes.LineNumberTable(new byte[] {
        160, 216, 127, 17, 103})]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public global::java.lang.Thread newThread(global::java.lang.Runnable runnable) {
        global::java.lang.Thread thread = new global::java.lang.Thread(runnable, new global::java.lang.StringBuilder().append("chops-pool-").append(this.threadCounter.incrementAndGet()).toString());
        // Daemon threads do not keep the JVM running, so idle pool threads do not block process
        // exit. A task still running on one of them can be cut off when the process exits.
        thread.setDaemon(true);
        return thread;
    }

}

}
