/*
 * Orders setting templates by ascending order index and breaks ties by the ordinal of their type,
 * so templates with equal indexes still get a fixed order.
 */
namespace com.minotec.arielle.model.structure
{
    [global::IKVM.Attributes.Signature("Ljava/lang/Object;Ljava/util/Comparator<Lcom/minotec/arielle/model/structure/SettingTemplate;>;")]
    [global::IKVM.Attributes.EnclosingMethod("com.minotec.arielle.model.structure.SettingTemplate", null, null)]
    [global::IKVM.Attributes.SourceFile("SettingTemplate.java")]
    [global::IKVM.Attributes.Implements(new string[] { "java.util.Comparator" })]
    [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static)]
    internal sealed class SettingTemplateOrderComparer : global::java.lang.Object, global::java.util.Comparator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 176, 142, 99, 148 })]
        public int compare(global::com.minotec.arielle.model.structure.SettingTemplate a, global::com.minotec.arielle.model.structure.SettingTemplate b)
        {
            // A negative difference puts a first: indexes 2 and 5 give -3. Equal indexes, such as
            // 4 and 4, give 0 and fall through to the type comparison.
            int c = a.getOrderIndex() - b.getOrderIndex();
            if (c == 0)
            {
                // Enum compareTo compares ordinals, so the type declared earlier sorts first. The
                // result is 0 only when both index and type match.
                return a.getType().compareTo((global::java.lang.Enum)b.getType());
            }
            return c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(31)]
        internal SettingTemplateOrderComparer()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(31)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Public)]
        public int compare(object a, object b)
        {
            // Untyped entry point required by Comparator; any argument that is not a
            // SettingTemplate fails the cast.
            return compare((global::com.minotec.arielle.model.structure.SettingTemplate)a, (global::com.minotec.arielle.model.structure.SettingTemplate)b);
        }

        [global::IKVM.Attributes.HideFromJava]
        bool global::java.util.Comparator.equals(object a)
        {
            // Uses identity equality, so a comparer equals only itself.
            return global::java.lang.Object.instancehelper_equals((object)this, a);
        }
    }
}
