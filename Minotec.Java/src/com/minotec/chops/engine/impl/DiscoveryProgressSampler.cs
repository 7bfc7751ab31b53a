/*
 * Progress model built inside DiscoveryPhase.actualRun with a total byte count. Whenever the base
 * model takes a sample, this class calls back into the owning phase's ReportSpeedFor, so the phase
 * can report its speed from that sample.
 */
using com.minotec.chops.progress;
using global::System;
using IKVM.Attributes;

namespace com.minotec.chops.engine.impl
{
    [global::IKVM.Attributes.InnerClass(null, default(Modifiers))]
    [global::IKVM.Attributes.EnclosingMethod("com.minotec.chops.engine.impl.DiscoveryPhase", "actualRun", "()V")]
    [global::IKVM.Attributes.SourceFile("DiscoveryPhase.java")]
    [global::IKVM.Attributes.Modifiers(Modifiers.Synchronized)]
    internal sealed class DiscoveryProgressSampler : UpdateProgressModel
    {
        /// <summary>
        /// The phase whose speed is reported on each sample.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal DiscoveryPhase discoveryPhase;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(145)]
        internal DiscoveryProgressSampler(DiscoveryPhase phase, long totalBytes)
            : base(totalBytes)
        {
            discoveryPhase = phase;
        }

        /// <summary>
        /// Only forwards to the phase; this class keeps no progress state of its own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            98, 109
        })]
        protected internal override void onSample()
        {
            DiscoveryPhase.ReportSpeedFor(discoveryPhase);
        }
    }
}
