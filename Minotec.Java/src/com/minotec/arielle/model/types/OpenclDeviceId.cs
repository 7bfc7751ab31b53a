/*
 * Wraps a non-null OpenCL device id string as a value object whose equality and hashing depend
 * only on that string. One shared instance, built from "off", is created once in the static
 * constructor and exposed through OFF_ID.
 */
namespace com.minotec.arielle.model.types
{
	using System.Runtime.CompilerServices;

	using Preconditions = com.google.common.@base.Preconditions;
	using Objects = com.google.common.@base.Objects;

	using Nonnull = javax.annotation.NonnullAttribute;

	public sealed class OpenclDeviceId : java.lang.Object
	{

		static OpenclDeviceId()
		{
			OffId = new OpenclDeviceId("off");
		}


		[Nonnull]
		private readonly string id;

		internal static OpenclDeviceId OffId;

		public static OpenclDeviceId OFF_ID
		{
			get
			{
				return OffId;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpenclDeviceId([Nonnull] string id)
		{
			// Null is rejected here, so equals and hashCode can use id without null checks.
			Preconditions.checkNotNull(id);
			this.id = id;
		}

		[Nonnull]
		public string getId()
		{
			return id;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if (this == o)
			{
				return true;
			}

			if (!(o is OpenclDeviceId))
			{
				return false;
			}

			OpenclDeviceId that = (OpenclDeviceId) o;

			// This is an ordinal comparison, so ids that differ only in letter case count as
			// different devices.
			if (!(id.Equals(that.id)))
			{
				return false;
			}

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			return java.lang.String.instancehelper_hashCode(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return Objects.toStringHelper(this).add("id", id).ToString();
		}
	}

}
