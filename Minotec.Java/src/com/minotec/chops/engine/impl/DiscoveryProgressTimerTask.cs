/*
 * Timer task that, each time it runs, advances the owning DiscoveryPhase's online discovery model
 * by 5% of the bytes that model still reports as remaining. Progress therefore keeps moving but
 * slows as it nears the end.
 */
using global::System;
using IKVM.Attributes;
using java.util;

namespace com.minotec.chops.engine.impl
{
    [global::IKVM.Attributes.InnerClass(null, default(Modifiers))]
    [global::IKVM.Attributes.EnclosingMethod("com.minotec.chops.engine.impl.DiscoveryPhase", "actualRun", "()V")]
    [global::IKVM.Attributes.SourceFile("DiscoveryPhase.java")]
    [global::IKVM.Attributes.Modifiers(Modifiers.Synchronized)]
    internal sealed class DiscoveryProgressTimerTask : TimerTask
    {
        /// <summary>
        /// The phase whose online discovery model is advanced.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal DiscoveryPhase discoveryPhase;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(165)]
        internal DiscoveryProgressTimerTask(DiscoveryPhase phase)
        {
            discoveryPhase = phase;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            118, 127, 24
        })]
        public override void run()
        {
            // Example, with nothing else reporting bytes: at 1,000,000 bytes remaining a run
            // records 50,000, and the next run records 47,500. d2l truncates toward zero, so once
            // fewer than 20 bytes remain, 5% rounds down to 0, and these runs alone never complete
            // the progress.
            DiscoveryPhase.GetOnlineDiscoveryUpdateModel(discoveryPhase).onProcessedBytes(global::IKVM.Runtime.ByteCodeHelper.d2l((double)DiscoveryPhase.GetOnlineDiscoveryUpdateModel(discoveryPhase).getReadySample().getRemainingBytes() * 0.05));
        }
    }
}
