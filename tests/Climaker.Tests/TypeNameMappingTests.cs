/*
 * Checks that MapUnoTypeName maps simple names, turns leading "[]" markers into trailing array
 * suffixes, and prefixes polymorphic names with "unoidl." while mapping their arguments. It also
 * checks StripTypeArguments.
 */
using Xunit;

namespace Climaker.Tests
{
    public class TypeNameMappingTests
    {
        [Theory]
        [InlineData("hyper", "System.Int64")]
        [InlineData("[][]long", "System.Int32[][]")]
        [InlineData("com.sun.star.beans.Pair<long,[]string>", "unoidl.com.sun.star.beans.Pair<System.Int32,System.String[]>")]
        public void MapsPlainSequenceAndPolymorphicNames(string unoName, string cliName)
        {
            Assert.Equal(cliName, climaker.Module1.MapUnoTypeName(unoName));
        }

        [Fact]
        public void NestedArgumentKeepsItsCommas()
        {
            // The commas inside the inner argument list must not split the outer list.
            Assert.Equal("unoidl.A<unoidl.B<System.Int32,System.Int16>,uno.Any>",
                climaker.Module1.MapUnoTypeName("A<B<long,short>,any>"));
        }

        [Theory]
        [InlineData("Foo<long,string>", "Foo")]
        [InlineData("Foo", "Foo")]
        public void StripTypeArgumentsCutsOnlyAClosedArgumentList(string name, string stripped)
        {
            // Changes the name in place; a name with no argument list is left as it is.
            climaker.Module1.StripTypeArguments(ref name);
            Assert.Equal(stripped, name);
        }
    }
}
