/*
 * Wraps a long device identifier whose equality and hash depend only on that value.
 */
using com.google.common.primitives;
using IKVM.Attributes;
using java.lang;

namespace com.minotec.arielle.model.device
{
	public class DeviceId : java.lang.Object
	{
		private long id;

		public virtual long getId()
		{
			return id;
		}

		/// <summary>
		/// Leaves id at the long default 0.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			154,
			136
		})]
		public DeviceId()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			158,
			104,
			103
		})]
		public DeviceId(long id)
		{
			this.id = id;
		}

		public virtual void setId(long id)
		{
			this.id = id;
		}

		[LineNumberTable(new byte[]
		{
			159,
			172,
			107,
			162
		})]
		public override bool equals(object @object)
		{
			return @object != null && @object is DeviceId && id == ((DeviceId)@object).getId();
		}

		/// <summary>
		/// Longs.hashCode XORs the upper and lower 32 bits, so ids 1 and 4294967296 both hash to 1
		/// while equals still tells them apart.
		/// </summary>
		[LineNumberTable(39)]
		public override int hashCode()
		{
            // Hash is derived from the full long id.
            return Longs.hashCode(id);
		}

		[LineNumberTable(44)]
		public override string toString()
		{
			return "DeviceId [id=" + id + "]";
		}
	}
}
