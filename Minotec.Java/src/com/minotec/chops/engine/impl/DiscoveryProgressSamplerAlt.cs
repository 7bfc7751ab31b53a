/*
 * Progress model built inside DiscoveryPhase.actualRun with its own total byte count. Each sample
 * taken by the base model is passed back to the owning phase's ReportSpeedFor, which reports speed
 * for that phase.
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
    internal sealed class DiscoveryProgressSamplerAlt : UpdateProgressModel
    {
        /// <summary>
        /// The phase whose speed is reported on each sample.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal DiscoveryPhase discoveryPhase;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(152)]
        internal DiscoveryProgressSamplerAlt(DiscoveryPhase phase, long totalBytes)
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
            105, 109
        })]
        protected internal override void onSample()
        {
            DiscoveryPhase.ReportSpeedFor(discoveryPhase);
        }
    }
}
