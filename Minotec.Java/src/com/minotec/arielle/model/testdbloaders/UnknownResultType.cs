/*
 * Exposes the test database's unknown result type as a static value. When the class is first
 * initialised, it loads the unknown benchmark family into TestDb once, then caches the result type
 * found by its constant name.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;

namespace com.minotec.arielle.model.testdbloaders
{
    public sealed class UnknownResultType : java.lang.Object
    {
        internal static com.minotec.arielle.model.types.ResultType CachedResult;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(13)]
        public UnknownResultType()
        : base()
        {
        }

        [LineNumberTable(new byte[] {
         159, 158, 170
         })]
        static UnknownResultType()
        {
            // Loads the unknown family before the lookup by constant name below, so that lookup
            // runs against the loaded family.
            TestDb.LoadFamily(BenchmarkTestFamily.UnknownFamily);
            com.minotec.arielle.model.testdbloaders.UnknownResultType.CachedResult = TestDb.getResultTypeByJavaConstantName("UNKNOWN");
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ResultType UNKNOWN
        {
            [HideFromJava]
            get
            {
                return CachedResult;
            }
        }
    }

}
