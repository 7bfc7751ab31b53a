/*
 * Mutable holder for a device's id, name and list of OpenCLDeviceScore entries, filled through
 * setters and addScore. The score list starts empty, so addScore works right after construction.
 * equals and hashCode cover all three fields including the list contents, so the hash changes
 * whenever a field is set or a score is added, and an instance stored in a hash-based collection
 * should not be changed afterwards.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model
{
	public class OpenCLDevice : Object
	{
		private string id;

		private string name;

		[Signature("Ljava/util/List<Lcom/minotec/arielle/model/OpenCLDeviceScore;>;")]
		private List scores;

		[LineNumberTable(new byte[]
		{
			159, 151, 200
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpenCLDevice()
		{
			// Starting with an empty list lets addScore run without a prior setScores call.
			scores = new ArrayList();
		}

		public virtual string getId()
		{
			return id;
		}

		public virtual void setId(string id)
		{
			this.id = id;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual void setName(string name)
		{
			this.name = name;
		}

		[Signature("()Ljava/util/List<Lcom/minotec/arielle/model/OpenCLDeviceScore;>;")]
		public virtual List getScores()
		{
			return scores;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/arielle/model/OpenCLDeviceScore;>;)V")]
		public virtual void setScores(List scores)
		{
			// Stores the caller's list itself, so later changes through either reference are
			// shared; passing null makes the next addScore throw.
			this.scores = scores;
		}

		[LineNumberTable(new byte[]
		{
			159, 182, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addScore(OpenCLDeviceScore openCLDeviceScore)
		{
			scores.add(openCLDeviceScore);
		}

		[LineNumberTable(45)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new StringBuilder().append("OpenCLDevice [id=")
				.append(id)
				.append(", name=")
				.append(name)
				.append(", scores=")
				.append(scores)
				.append("]").toString();
		}

		[LineNumberTable(new byte[]
		{
			0, 99, 98, 124, 124, 124
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = 1;
			// Null fields count as 0; the list part follows List.hashCode, so score order affects
			// the result.
			num = 31 * num + ((id != null) ? String.instancehelper_hashCode(id) : 0);
			num = 31 * num + ((name != null) ? String.instancehelper_hashCode(name) : 0);
			return 31 * num + ((scores != null) ? scores.hashCode() : 0);
		}

		[LineNumberTable(new byte[]
		{
			10, 100, 98, 99, 98, 110, 98, 103, 104, 104,
			98, 115, 98, 104, 104, 98, 115, 98, 104, 104,
			98, 115, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// An exact class match is required, so a subclass never equals a plain device.
			if ((object)GetType() != (object)obj.GetType())
			{
				return false;
			}
			OpenCLDevice openCLDevice = (OpenCLDevice)obj;
			if (id == null)
			{
				if (openCLDevice.id != null)
				{
					return false;
				}
			}
			else if (!String.instancehelper_equals(id, openCLDevice.id))
			{
				return false;
			}
			if (name == null)
			{
				if (openCLDevice.name != null)
				{
					return false;
				}
			}
			else if (!String.instancehelper_equals(name, openCLDevice.name))
			{
				return false;
			}
			// List equality goes element by element in order, so the same scores in a different
			// order make the devices unequal.
			if (scores == null)
			{
				if (openCLDevice.scores != null)
				{
					return false;
				}
			}
			else if (!scores.equals(openCLDevice.scores))
			{
				return false;
			}
			return true;
		}
	}
}
