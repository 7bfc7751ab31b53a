/*
 * Mutable builder for a tree of custom scores, where each node holds an id, name, unit, value and
 * a list of child builders. build turns a node into a ScoreCustomImpl and, through buildList,
 * builds every child recursively into an immutable list, so one call on the root converts the
 * whole tree. setValue refuses NaN and infinite values, while the constructors and the other
 * setters store whatever they receive. Equality and hashing cover all five fields, including the
 * child list, so both recurse through the tree.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.scores
{
    public class CustomScoreBuilder : global::java.lang.Object

    {
        int id;

        string name;

        string unit;

        double value;

        /// <summary>
        /// Holds child builders, not built scores; children are converted only when build runs, so
        /// any edits made before then are reflected.
        /// </summary>
        [Signature("Ljava/util/ArrayList<Lcom/minotec/arielle/model/scores/CustomScoreBuilder;>;")]
        global::java.util.ArrayList subScores;

        [Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/scores/CustomScoreBuilder;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/scores/Score;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 179, 102, 123, 109, 98 })]
        public static com.google.common.collect.ImmutableList buildList(global::java.util.Collection scores)
        {
            com.google.common.collect.ImmutableList.Builder b = new com.google.common.collect.ImmutableList.Builder();
            global::java.util.Iterator it = scores.iterator();
            while (it.hasNext())
            {
                CustomScoreBuilder scoreBuilder = (CustomScoreBuilder)it.next();
                b.add(scoreBuilder.build());
            }
            return b.build();
        }

        /// <summary>
        /// Builds bottom-up: for root, child and grandchild, buildList on the root builds the
        /// child, whose own build first builds the grandchild.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(33)]
        public virtual ScoreCustomImpl build() => new ScoreCustomImpl(id, name, value, unit, buildList(subScores));

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 164, 232, 58, 107, 171, 171, 103, 103, 104, 105 })]
        public CustomScoreBuilder(int id, string name, double value, string unit)
        {
            // These defaults are overwritten by the parameters just below, so a null name or unit
            // passed in ends up stored as null.
            this.name = "";
            this.unit = "";
            subScores = new java.util.ArrayList();
            this.id = id;
            this.name = name;
            this.unit = unit;
            this.value = value;
        }

        /// <summary>
        /// Leaves id 0, value 0.0, empty name and unit, and no children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 171, 232, 51, 107, 171, 235, 74 })]
        public CustomScoreBuilder()
        {
            name = "";
            unit = "";
            subScores = new java.util.ArrayList();
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/arielle/model/scores/CustomScoreBuilder;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/scores/ScoreCustomImpl;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 187, 102, 123, 109, 98 })]
        public static com.google.common.collect.ImmutableList buildCustomList(global::java.util.Collection scores)
        {
            com.google.common.collect.ImmutableList.Builder b = new com.google.common.collect.ImmutableList.Builder();
            global::java.util.Iterator it = scores.iterator();
            while (it.hasNext())
            {
                CustomScoreBuilder scoreBuilder = (CustomScoreBuilder)it.next();
                b.add(scoreBuilder.build());
            }
            return b.build();
        }

        public virtual string getName()
        {
            return name;
        }

        public virtual void setName(string name)
        {
            this.name = name;
        }

        public virtual string getUnit()
        {
            return unit;
        }

        public virtual void setUnit(string unit)
        {
            this.unit = unit;
        }

        public virtual double getValue()
        {
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 23, 105, 159, 21, 105, 159, 21, 105 })]
        public virtual void setValue(double value)
        {
            // NaN is checked before infinity; for example, setValue(1.0 / 0.0) throws
            // IllegalArgumentException. Both messages embed the current name, which may still be
            // empty.
            if (java.lang.Double.isNaN(value))
            {
                string msg = new java.lang.StringBuilder().append("CustomScoreBuilder (").append(name).append(") value can't be NaN").toString();
                throw new java.lang.IllegalArgumentException(msg);
            }
            if (java.lang.Double.isInfinite(value))
            {
                string msg = new java.lang.StringBuilder().append("CustomScoreBuilder (").append(name).append(") value can't be infinite").toString();
                throw new java.lang.IllegalArgumentException(msg);
            }
            this.value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 33, 99, 141 })]
        public virtual void addSubScore(CustomScoreBuilder subScore)
        {
            // Null children are dropped here, so children added this way never hold a null.
            if (subScore != null)
            {
                subScores.add(subScore);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(89)]
        public virtual int getIntValue() => java.lang.Double.valueOf(value).intValue();

        [Signature("()Ljava/util/List<Lcom/minotec/arielle/model/scores/CustomScoreBuilder;>;")]
        public virtual global::java.util.List getSubScores()
        {
            // Returns the live list, so changes made through it alter this builder's children
            // directly.
            return subScores;
        }
		
        [Signature("(Ljava/util/List<Lcom/minotec/arielle/model/scores/CustomScoreBuilder;>;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 47, 108 })]
        public virtual void setSubScores(global::java.util.List subScores)
        {
            // Copies the given list, so later changes to the caller's list do not reach this
            // builder. Null entries are not filtered here, and a null list makes the ArrayList
            // constructor throw.
            this.subScores = new java.util.ArrayList(subScores);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(101)]
        public override string toString() => new java.lang.StringBuilder().append("[id=")
				.append(id)
				.append(", name=")
				.append(name)
				.append(", value=")
				.append(value)
				.append(", unit=")
				.append(unit)
				.append("]")
				.toString();
	
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(105)]
        public virtual types.ResultBaseType getScoreType() => types.ResultBaseType.UnknownValue;

        public virtual int getId()
        {
            return id;
        }
        
        public virtual void setId(int id)
        {
            this.id = id;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 68, 99, 98, 108, 124, 124, 156, 108, 109 })]
        public override int hashCode()
        {
            // Combines id, name, children, unit and value bits with the 31 multiplier, the same
            // fields that equals checks. The child list's hash is element-wise, so it recurses
            // into every child.
            int i = 1;
            i = 31 * i + id;
            i = 31 * i + ((name != null) ? global::java.lang.String.instancehelper_hashCode(name) : 0);
            i = 31 * i + ((subScores != null) ? subScores.hashCode() : 0);
            i = 31 * i + ((unit != null) ? global::java.lang.String.instancehelper_hashCode(unit) : 0);
            long l = java.lang.Double.doubleToLongBits(value);
            i = 31 * i + (int)(l ^ (int)(l >>> 32));
            return i;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 82, 100, 98, 99, 98, 110, 98, 103, 110, 98, 104, 104, 98, 115, 98, 104, 104, 98, 115, 98, 104, 104, 98, 115, 98, 120, 98 })]
        public override bool equals(object obj)
        {
            if ((this) == obj)
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            // Requires an exact runtime type match, so a subclass instance never equals a plain
            // builder.
            if (GetType() != obj.GetType())
            {
                return false;
            }
            CustomScoreBuilder target = (CustomScoreBuilder)obj;
            if (id != target.id)
            {
                return false;
            }
            if (name == null)
            {
                if (target.name != null)
                {
                    return false;
                }
            }
            else if (!global::java.lang.String.instancehelper_equals(name, target.name))
            {
                return false;
            }
            if (subScores == null)
            {
                if (target.subScores != null)
                {
                    return false;
                }
            }
            else if (!subScores.equals(target.subScores))
            {
                return false;
            }
            if (unit == null)
            {
                if (target.unit != null)
                {
                    return false;
                }
            }
            else if (!global::java.lang.String.instancehelper_equals(unit, target.unit))
            {
                return false;
            }
            // Bit-pattern comparison makes NaN equal NaN and keeps 0.0 unequal to -0.0.
            if (java.lang.Double.doubleToLongBits(value) != java.lang.Double.doubleToLongBits(target.value))
            {
                return false;
            }
            return true;
        }
    }
}
