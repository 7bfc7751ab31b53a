/*
 * Checks that the array-plus-element meta-method, built over object arrays with one object
 * parameter, appends its argument to the receiver array through both invoke and doMethodInvoke.
 */
using org.ralnodor.groovy.runtime;
using Xunit;

namespace Java.Tests
{
    /// <summary>The generated Groovy meta-method adapters hand their calls on to the Groovy runtime.</summary>
    public class GroovyAdapterTests
    {
        [Fact]
        public void ArrayPlusElementForwardsToTheRuntime()
        {
            var method = new ArrayPlusElement("plus", null, java.lang.Class.forType(typeof(object[])), new[] { java.lang.Class.forType(typeof(object)) });

            Assert.Equal(new object[] { "a", "b" }, (object[])method.invoke(new object[] { "a" }, new object[] { "b" }));
            // The integer element shows that the appended value need not match the types already
            // in the receiver.
            Assert.Equal(new object[] { "a", 2 }, (object[])method.doMethodInvoke(new object[] { "a" }, new object[] { 2 }));
        }
    }
}
