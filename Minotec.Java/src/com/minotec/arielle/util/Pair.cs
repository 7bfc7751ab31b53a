// Written for the build: Pair is missing from the sources. Two values, under the (obfuscated) field names the
// code reads (pwp the first, pwq the second); equal when both values are equal.
namespace com.minotec.arielle.util
{
	[IKVM.Attributes.Signature("<A:Ljava/lang/Object;B:Ljava/lang/Object;>Ljava/lang/Object;")]
	public sealed class Pair : java.lang.Object
	{
		public readonly object pwp;

		public readonly object pwq;

		public Pair(object first, object second)
		{
			pwp = first;
			pwq = second;
		}

		public object getA()
		{
			return pwp;
		}

		public object getB()
		{
			return pwq;
		}

		public object First => pwp;

		public object Second => pwq;

		public static Pair makePair(object first, object second)
		{
			return new Pair(first, second);
		}

		public override bool equals(object obj)
		{
			return obj is Pair other && java.util.Objects.equals(pwp, other.pwp) && java.util.Objects.equals(pwq, other.pwq);
		}

		public override int hashCode()
		{
			return 31 * java.util.Objects.hashCode(pwp) + java.util.Objects.hashCode(pwq);
		}

		public override string toString()
		{
			return "(" + java.lang.String.valueOf(pwp) + ", " + java.lang.String.valueOf(pwq) + ")";
		}
	}
}
