/*
 * Identifies a benchmark event by its event type, workload set, workload, set index, repeat index
 * and an optional name, and converts it to and from a colon-separated string. The string
 * constructor accepts five fields without a name, or six fields with the name in second position,
 * which are the same two layouts that toString writes. equals and hashCode cover all six values.
 * EMPTY_EVENT provides a shared placeholder with zero indexes and no name.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.monitoring
{
	public class Event : java.lang.Object
	{
		internal BenchmarkEventType EventType;

		internal WorkloadType WorkloadKind;

		internal WorkloadSetType WorkloadSetKind;

		internal int SetIndexValue;

		internal int RepeatIndexValue;

		/// <summary>
		/// Optional; when it is null the event prints and parses in the five-field form without a
		/// name.
		/// </summary>
		internal string EventName;

		private const string SEPARATOR = ":";

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static char[] separatorInCharArray;

		internal static Event EmptyEventInstance;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeType()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 178, 104, 103, 103, 103, 104, 104, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Event(BenchmarkEventType type, WorkloadSetType workloadSet, WorkloadType workload, int setIndex, int repeatIndex, string name) : base()
		{
			this.EventType = type;
			this.WorkloadSetKind = workloadSet;
			this.WorkloadKind = workload;
			this.SetIndexValue = setIndex;
			this.RepeatIndexValue = repeatIndex;
			this.EventName = name;
		}

		[LineNumberTable((ushort)98)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getEventTypeString()
		{
			return this.EventType.getName();
		}

		public virtual string getName()
		{
			return this.EventName;
		}

		/// <summary>
		/// Shortcut for an unnamed event, which toString writes in the five-field layout.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			1, 112
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Event(BenchmarkEventType type, WorkloadSetType workloadSet, WorkloadType workload, int setIndex, int repeatIndex) : this(type, workloadSet, workload, setIndex, repeatIndex, null)
		{
		}

		/// <summary>
		/// Parses "type:set:workload:setIndex:repeatIndex" or
		/// "type:name:set:workload:setIndex:repeatIndex"; for example a five-part string ending in
		/// ":2:1" gives set index 2 and repeat index 1, and an empty index field gives 0.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			8, 104, 109, 109, 191, 6, 104, 110, 110, 110,
			124, 124, 140, 110, 105, 110, 110, 124, 156
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Event(string toString)
		{
			// A limit of -1 keeps trailing empty fields, so "a:b:c:d:" still splits into five
			// parts, with an empty repeat index, rather than four.
			string[] array = java.lang.String.instancehelper_split(toString, ":", -1);
			// Any other field count is rejected with IllegalArgumentException, including a
			// six-field string whose name contains a colon.
			if (array == null || (array.Length != 5 && array.Length != 6))
			{
				string message = "String can not be parsed as monitoring event " + toString;
				throw new java.lang.IllegalArgumentException(message);
			}
			if (array.Length == 5)
			{
				this.EventType = BenchmarkEventType.getByName(array[0]);
				this.WorkloadSetKind = WorkloadSetTypeUtil.safeFindByName(array[1]);
				this.WorkloadKind = WorkloadType.get(array[2]);
				// Index text that is not a number makes Integer.parseInt throw
				// NumberFormatException.
				this.SetIndexValue = (array[3].Length > 0) ? java.lang.Integer.parseInt(array[3]) : 0;
				this.RepeatIndexValue = (array[4].Length > 0) ? java.lang.Integer.parseInt(array[4]) : 0;
				this.EventName = null;
				return;
			}
			// In the six-field form the name sits second, so every later field shifts one position
			// to the right.
			this.EventType = BenchmarkEventType.getByName(array[0]);
			this.EventName = array[1];
			this.WorkloadSetKind = WorkloadSetTypeUtil.safeFindByName(array[2]);
			this.WorkloadKind = WorkloadType.get(array[3]);
			this.SetIndexValue = (array[4].Length > 0) ? java.lang.Integer.parseInt(array[4]) : 0;
			this.RepeatIndexValue = (array[5].Length > 0) ? java.lang.Integer.parseInt(array[5]) : 0;
		}

		public virtual BenchmarkEventType getType()
		{
			return this.EventType;
		}

		[LineNumberTable(new byte[]
		{
			57, 107, 191, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// This layout must match the string constructor: when a name is present, it goes
			// directly after the event type.
			if (this.EventName != null)
			{
				return new java.lang.StringBuilder().append(this.getEventTypeString()).append(":").append(this.EventName).append(":").append(this.WorkloadSetKind.getName()).append(":").append(this.WorkloadKind.getName()).append(":").append(this.SetIndexValue).append(":").append(this.RepeatIndexValue).toString();
			}
			return new java.lang.StringBuilder().append(this.getEventTypeString()).append(":").append(this.WorkloadSetKind.getName()).append(":").append(this.WorkloadKind.getName()).append(":").append(this.SetIndexValue).append(":").append(this.RepeatIndexValue).toString();
		}

		public virtual WorkloadSetType getWorkloadSet()
		{
			return this.WorkloadSetKind;
		}

		public virtual WorkloadType getWorkloadType()
		{
			return this.WorkloadKind;
		}

		/// <summary>
		/// Requires the same runtime class, so a subclass instance never equals an Event; event
		/// types and workloads compare by reference, while workload sets use equals.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			76, 100, 130, 113, 162, 135, 110, 130, 110, 130,
			110, 130, 110, 130, 127, 6, 162, 127, 4, 162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object o)
		{
			if ((object)this == o)
			{
				return true;
			}
			if (o == null || this.GetType() != o.GetType())
			{
				return false;
			}
			Event other = (Event)o;
			if (this.RepeatIndexValue != other.RepeatIndexValue)
			{
				return false;
			}
			if (this.SetIndexValue != other.SetIndexValue)
			{
				return false;
			}
			if ((object)this.EventType != (object)other.EventType)
			{
				return false;
			}
			if ((object)this.WorkloadKind != (object)other.WorkloadKind)
			{
				return false;
			}
			if (this.WorkloadSetKind != null)
			{
				if (!java.lang.Object.instancehelper_equals(this.WorkloadSetKind, other.WorkloadSetKind))
				{
					return false;
				}
			}
			else if (other.WorkloadSetKind != null)
			{
				return false;
			}
			// Names must match, with null matching only null, in step with hashCode, which
			// includes the name.
			return (this.EventName == null) ? (other.getName() == null) : java.lang.String.instancehelper_equals(this.EventName, other.getName());
		}

		/// <summary>
		/// Folds the fields as 31*h + next in the order type, workload, workload set, set index,
		/// repeat index, name. For example, with null type, workload and set, indexes 2 and 1 and
		/// no name, the steps are 0, 0, 0, 2, 63, and the result is 1953.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			110, 119, 124, 124, 108, 108, 156
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			int num = (this.EventType == null) ? 0 : this.EventType.hashCode();
			num = 31 * num + ((this.WorkloadKind != null) ? this.WorkloadKind.hashCode() : 0);
			num = 31 * num + ((this.WorkloadSetKind != null) ? java.lang.Object.instancehelper_hashCode(this.WorkloadSetKind) : 0);
			num = 31 * num + this.SetIndexValue;
			num = 31 * num + this.RepeatIndexValue;
			return 31 * num + ((this.EventName != null) ? java.lang.String.instancehelper_hashCode(this.EventName) : 0);
		}

		[LineNumberTable(new byte[]
		{
			159, 164, 143
		})]
		static Event()
		{
			Event.separatorInCharArray = java.lang.String.instancehelper_toCharArray(":");
			// Shared placeholder with the unknown event type, zero indexes and no name.
			Event.EmptyEventInstance = new Event(BenchmarkEventType.Unknown, WorkloadSetTypeEnum.nxx, WorkloadType.onw, 0, 0);
		}

		/// <summary>
		/// These properties give .NET callers read access to the same fields that the getter
		/// methods return.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public BenchmarkEventType type
		{
			[HideFromJava]
			get
			{
				return this.EventType;
			}
			[HideFromJava]
			private set
			{
				this.EventType = value;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public WorkloadType workload
		{
			[HideFromJava]
			get
			{
				return this.WorkloadKind;
			}
			[HideFromJava]
			private set
			{
				this.WorkloadKind = value;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public WorkloadSetType workloadSet
		{
			[HideFromJava]
			get
			{
				return this.WorkloadSetKind;
			}
			[HideFromJava]
			private set
			{
				this.WorkloadSetKind = value;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public int setIndex
		{
			[HideFromJava]
			get
			{
				return this.SetIndexValue;
			}
			[HideFromJava]
			private set
			{
				this.SetIndexValue = value;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public int repeatIndex
		{
			[HideFromJava]
			get
			{
				return this.RepeatIndexValue;
			}
			[HideFromJava]
			private set
			{
				this.RepeatIndexValue = value;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public string name
		{
			[HideFromJava]
			get
			{
				return this.EventName;
			}
			[HideFromJava]
			private set
			{
				this.EventName = value;
			}
		}

		/// <summary>
		/// Returns the single placeholder created in the static constructor.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Event EMPTY_EVENT
		{
			[HideFromJava]
			get
			{
				return Event.EmptyEventInstance;
			}
		}
	}
}
