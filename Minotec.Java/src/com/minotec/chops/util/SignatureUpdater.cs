/*
 * Passes bytes streamed by Guava's ByteSource.read(ByteProcessor) into a java.security.Signature.
 * Each block the reader delivers goes straight to update(). The accumulated state lives in the
 * Signature object rather than in this processor, which is why getResult carries nothing.
 */
namespace com.minotec.chops.util
{
    using Signature = java.security.Signature;
    using SignatureException = java.security.SignatureException;
    using ByteProcessor = com.google.common.io.ByteProcessor;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    [IKVM.Attributes.SourceFile("SignatureUtils.java")]
    [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Static)]
    [IKVM.Attributes.Implements(new string[] {
                "com.google.common.io.ByteProcessor"})]
    [IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/google/common/io/ByteProcessor<Ljava/lang/Object;>;")]
    [IKVM.Attributes.EnclosingMethod("com.minotec.chops.util.SignatureUtils", "sign", "(Ljava.security.PrivateKey;Lcom.google.common.io.ByteSource;)[B")]
    internal sealed class SignatureUpdater : java.lang.Object, ByteProcessor
    {
        
        // Must already be initialized for signing, since update() on an uninitialized Signature
        // throws SignatureException.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
        internal Signature signature;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(177)]
        internal SignatureUpdater(Signature signature) : 
                base()
        {
            this.signature = signature;
        }
        
        // Returning true asks the reader to keep supplying blocks until the source is exhausted.
        // Only buffer[offset, offset+length) is valid data.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 67, 191, 1, 2, 97, 140})]
        [IKVM.Attributes.Throws("java.io.IOException")]
        public bool processBytes(byte[] buffer, int offset, int length)
        {
            try
            {
                this.signature.update(buffer, offset, length);
            }
            catch (SignatureException e)
            {
                // processBytes may only throw IOException, so the checked SignatureException is
                // wrapped in an unchecked RuntimeException, which ends the read.
                throw new java.lang.RuntimeException(e);
            }
            return true;
        }
        
        // The result is null because everything fed in here is held by the signature field.
        public object getResult()
        {
            return null;
        }
    }
}
