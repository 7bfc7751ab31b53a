/*
 * Mutable holder that pairs a device name with an integer score. Equality and hashing cover both
 * fields, and a null name is handled in each.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.lang;

namespace com.minotec.arielle.model
{
	public class OpenCLDeviceScore : Object
	{
		private string name;
		
		private int score;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public OpenCLDeviceScore()
		{
		}
		
		public virtual string getName()
		{
			return this.name;
		}
		
		/// <summary>
		/// name and score both feed hashCode and equals, so changing either while the object sits
		/// in a hash-based collection stops lookups from finding it.
		/// </summary>
		public virtual void setName(string name)
		{
			this.name = name;
		}
		
		public virtual int getScore()
		{
			return this.score;
		}
		
		public virtual void setScore(int score)
		{
			this.score = score;
		}

		[LineNumberTable(new byte[]
		{
			159,
			171,
			99,
			98,
			124,
			108
		})]
		public override int hashCode()
		{
			int num = 1;
			// Seeded with 1: the name's hash is added first, then the raw score. For example, a
			// null name with score 7 gives 31*(31*1+0)+7 = 968.
			num = 31 * num + ((this.name != null) ? java.lang.String.instancehelper_hashCode(this.name) : 0);
			return 31 * num + this.score;
		}
		
		[LineNumberTable(new byte[]
		{
			159,
			180,
			100,
			98,
			99,
			98,
			110,
			98,
			103,
			104,
			104,
			98,
			115,
			98,
			110,
			98
		})]
		public override bool equals(object @object)
		{
			OpenCLDeviceScore openCLDeviceScore = this;
			bool result;
			if (openCLDeviceScore == @object)
			{
				result = true;
			}
			else if (@object == null)
			{
				result = false;
			}
			else if (openCLDeviceScore.GetType() != @object.GetType())
			{
				result = false;
			}
			else
			{
				OpenCLDeviceScore openCLDeviceScore2 = (OpenCLDeviceScore)@object;
				// Compares the name null-safely and case-sensitively, then the score. The
				// exact-type check above keeps subclass instances unequal to this class.
				if (this.name == null)
				{
					if (openCLDeviceScore2.name != null)
					{
						result = false;
						return result;
					}
				}
				else if (!this.name.Equals(openCLDeviceScore2.name))
				{
					result = false;
					return result;
				}
				if (this.score != openCLDeviceScore2.score)
				{
					result = false;
					return result;
				}
				result = true;
			}
			return result;
		}
	}
}
