/*
 * Implements every DiscoveryCallback notification as a log call, and each method is virtual, so a
 * subclass can override some events and leave the rest to log. Most events log at trace level,
 * while onFailed logs at warn. The only state kept is the last DiscoveryResult passed to
 * onUpdateAnalysisCompleted, which getResult returns and which stays null until that call.
 */
namespace com.minotec.chops.engine
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Diagnostics.Contracts;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.Threading;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "com.minotec.chops.engine.DiscoveryCallback"})]
    public class DiscoveryCallbackAdapter : global::java.lang.Object, global::com.minotec.chops.engine.DiscoveryCallback {
        
        // Named after the DiscoveryCallback interface rather than this class, so the adapter and
        // all its subclasses log under the interface's name.
        private global::org.slf4j.Logger logger;
        
        // Null until onUpdateAnalysisCompleted runs; each later call replaces it.
        private global::com.minotec.chops.enginemodel.DiscoveryResult result;

        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                154,
                104})]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DiscoveryCallbackAdapter() {
            this.logger = global::org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<global::com.minotec.chops.engine.DiscoveryCallback>.Value);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                161,
                115})]
        public virtual void onError(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryError reason) {
            // SLF4J fills in the {} placeholder only when trace is enabled, so a disabled trace
            // level costs no string formatting.
            this.logger.trace("onError reason {}", ((object)(reason)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                166,
                115})]
        public virtual void onStateChange(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState state) {
            this.logger.trace("onStateChange state {}", ((object)(state)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                171,
                114})]
        public virtual void onFailed() {
            // The only method that logs above trace level, so failures still show with trace
            // turned off.
            this.logger.warn("onFailed");
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcKey;Lcom/fut" +
            "uremark/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;" +
            ">;)V")]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                176,
                120})]
        public virtual void onInstalledDlcs(global::com.google.common.collect.ImmutableMap installedDlcs) {
            // Logs only the key set, not the manifests; a null map fails at keySet() before
            // anything is logged.
            this.logger.trace("onInstalledDlcs installedDlcs {}", ((object)(installedDlcs.keySet())));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                181,
                115})]
        public virtual void onDiscoveryProgress(global::com.minotec.chops.progress.Progress progress) {
            this.logger.trace("onDiscoveryProgress {}", ((object)(progress)));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159,
                186,
                135,
                127,
                13})]
        public virtual void onUpdateAnalysisCompleted(global::com.minotec.chops.enginemodel.DiscoveryResult result) {
            // The result is stored before the message is built, so getResult returns it even if
            // logging fails. Unlike the other methods, the message is concatenated here whether or
            // not trace is on, and a null result throws at toString() after it has already been
            // stored.
            this.result = result;
            global::org.slf4j.Logger log = this.logger;
            string s = new global::java.lang.StringBuilder().append("onUpdateAnalysisCompleted: ").append(result.toString()).toString();
            log.trace(s);
        }
        
        // Returns the last stored result, or null if onUpdateAnalysisCompleted has not yet been
        // called on this instance.
        public virtual global::com.minotec.chops.enginemodel.DiscoveryResult getResult() {
            return result;
        }
    }
}
