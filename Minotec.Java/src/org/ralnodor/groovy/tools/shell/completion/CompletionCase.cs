/*
 * Defines five completion situations as constants that act both as a Java-style enum and as a
 * Groovy object. The static constructor creates each constant through a dynamic call, in ordinal
 * order 0 to 4. It then records the first and last constants as MIN_VALUE and MAX_VALUE and stores
 * all five in AllCases, which values, next and previous read. Dynamic calls go through a call-site
 * array held behind a soft reference, so the array is rebuilt whenever the reference is null or
 * cleared. The slot indices each method uses must match the name table filled in
 * FillCallSiteNames. Property and method dispatch on an instance goes through a metaclass that is
 * fetched lazily.
 */
namespace org.ralnodor.groovy.tools.shell.completion
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
    [global::IKVM.Attributes.SourceFile("GroovySyntaxCompletor.groovy")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {"groovy.lang.GroovyObject"})]
    [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lorg/ralnodor/groovy/tools/shell/completion/GroovySyntaxCompletor$CompletionCase;>;Lgroovy/lang/GroovyObject;")]
    [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
    [global::System.Serializable]
    public sealed partial class CompletionCase : global::java.lang.Enum, global::groovy.lang.GroovyObject
    {
        // Backing field for SECOND_IDENT, ordinal 0. It is assigned only in the static constructor
        // and exposed through the SECOND_IDENT property.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static CompletionCase SecondIdentCase;
        // Backing field for NO_COMPLETION, ordinal 1, assigned only in the static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static CompletionCase NoCompletionCase;
        // Backing field for DOT_LAST, ordinal 2, assigned only in the static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static CompletionCase DotLastCase;
        // Backing field for PREFIX_AFTER_DOT, ordinal 3, assigned only in the static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static CompletionCase PrefixAfterDotCase;
        // Backing field for NO_DOT_PREFIX, ordinal 4, assigned only in the static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        internal static CompletionCase NoDotPrefixCase;
        // Set by the static constructor to the ordinal 0 constant and exposed as MIN_VALUE.
        internal static CompletionCase MinCase;
        // Set by the static constructor to the ordinal 4 constant and exposed as MAX_VALUE.
        internal static CompletionCase MaxCase;
        // Holds the constants in ordinal order, so an index equals an ordinal. next and previous
        // rely on this when they add or subtract one and index back into the array.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static CompletionCase[] AllCases;
        [global::System.NonSerialized]
        public static bool SkipMetaClassCheck;
        [global::System.NonSerialized]
        private global::groovy.lang.MetaClass metaClass;
        // A soft reference, so the call-site array can be reclaimed under memory pressure and
        // rebuilt on the next GetCallSiteArray call.
        private static global::java.lang.@ref.SoftReference callSiteArrayRef;
        [global::System.Runtime.CompilerServices.SpecialName]
        private static global::ikvm.@internal.CallerID callerId;

        // The body is empty, but calling any static member runs the static constructor first.
        // After this returns, all five constants and AllCases are therefore assigned.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void EnsureInitialized()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSiteArray()
        {
            // Rebuilds in two cases: there is no reference yet (first use, or after
            // ResetCallSites), or its referent was collected. The referent is read into a local
            // before the test, so a collection between the check and the use cannot produce null.
            global::org.ralnodor.groovy.runtime.callsite.CallSiteArray __array; if (callSiteArrayRef == null || (__array = (global::org.ralnodor.groovy.runtime.callsite.CallSiteArray)callSiteArrayRef.get()) == null) { __array = CreateCallSiteArray(); callSiteArrayRef = new global::java.lang.@ref.SoftReference(__array); }
            // Callers index this array by slot number, and slot i invokes the method named at
            // index i by FillCallSiteNames.
            return __array.array;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected internal global::groovy.lang.MetaClass GetStaticMetaClass()
        {
            // An instance whose runtime type is not exactly this class gets its metaclass
            // initialized through ScriptBytecodeAdapter instead of the cached class info.
            if (GetType() != typeof(CompletionCase)) return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
            global::org.ralnodor.groovy.reflection.ClassInfo __mcRef = aimj;
            // The class info is looked up on the first call and cached, and later calls reuse it.
            if (__mcRef == null) { __mcRef = global::org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this)); aimj = __mcRef; }
            return __mcRef.getMetaClass();
        }

        // Named-argument constructor. It assigns the metaclass first, so dynamic dispatch works
        // during the checks. It then rejects a null map with IllegalArgumentException, and
        // otherwise passes this instance and the map to ImmutableASTTransformation's
        // checkPropNames.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CompletionCase(string __str, int __int, global::java.util.LinkedHashMap __namedArgs)
            : base(__str, __int)
        {
            global::org.ralnodor.groovy.runtime.callsite.CallSite[] __callSiteArray = GetCallSiteArray();
            CompletionCase thisObject = this;
            global::groovy.lang.MetaClass __metaClassInit = GetStaticMetaClass();
            global::groovy.lang.MetaClass __metaClassLocal = __metaClassInit; metaClass = __metaClassLocal;
            // Both branches do the same two steps. They differ only in the call-site slots used (2
            // and 3 here, 0 and 1 below), selected by the runtime flags tested in this condition.
            if (global::org.ralnodor.groovy.runtime.BytecodeInterface8.isOrigZ() && !global::org.ralnodor.groovy.runtime.BytecodeInterface8.disabledStandardMetaClass())
            {
                // A null map throws here, before checkPropNames is reached.
                if (global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareEqual(__namedArgs, null)) { throw (global::java.lang.Throwable)__callSiteArray[2].callConstructor(global::ikvm.@internal.ClassLiteral<global::java.lang.IllegalArgumentException>.Value, "One of the enum constants for enum org.ralnodor.groovy.tools.shell.completion.GroovySyntaxCompletor$CompletionCase was initialized with null. Please use a non-null value or define your own constructor."); }
                __callSiteArray[3].callStatic(global::ikvm.@internal.ClassLiteral<global::org.ralnodor.groovy.transform.ImmutableASTTransformation>.Value, thisObject, __namedArgs);
            }
            else
            {
                if (global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareEqual(__namedArgs, null)) { throw (global::java.lang.Throwable)__callSiteArray[0].callConstructor(global::ikvm.@internal.ClassLiteral<global::java.lang.IllegalArgumentException>.Value, "One of the enum constants for enum org.ralnodor.groovy.tools.shell.completion.GroovySyntaxCompletor$CompletionCase was initialized with null. Please use a non-null value or define your own constructor."); }
                __callSiteArray[1].callStatic(global::ikvm.@internal.ClassLiteral<global::org.ralnodor.groovy.transform.ImmutableASTTransformation>.Value, thisObject, __namedArgs);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void ResetCallSites()
        {
            // Fetches or builds the array, then drops the reference, so the next GetCallSiteArray
            // call creates a fresh array from FillCallSiteNames.
            GetCallSiteArray();
            callSiteArrayRef = null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::groovy.lang.MetaClass getMetaClass()
        {
            // Lazy fill: a null field, for example after setMetaClass(null), is replaced by the
            // value from GetStaticMetaClass and kept for later calls.
            global::groovy.lang.MetaClass __metaClassLocal = metaClass; if (__metaClassLocal != null) { return __metaClassLocal; }
            metaClass = GetStaticMetaClass();
            return metaClass;
        }

        // Each index here must match the slot used elsewhere. Slots 0 to 3 serve the
        // named-argument constructor, 5 to 9 next, 10 to 16 previous, 17 valueOf, and 18 to 22
        // create the five constants in the static constructor.
        private static void FillCallSiteNames(string[] __createCallSiteArray_1)
        {
            __createCallSiteArray_1[0] = "<$constructor$>";
            __createCallSiteArray_1[1] = "checkPropNames";
            __createCallSiteArray_1[2] = "<$constructor$>";
            __createCallSiteArray_1[3] = "checkPropNames";
            __createCallSiteArray_1[4] = "<$constructor$>";
            __createCallSiteArray_1[5] = "next";
            __createCallSiteArray_1[6] = "ordinal";
            __createCallSiteArray_1[7] = "size";
            __createCallSiteArray_1[8] = "size";
            __createCallSiteArray_1[9] = "getAt";
            __createCallSiteArray_1[10] = "previous";
            __createCallSiteArray_1[11] = "ordinal";
            __createCallSiteArray_1[12] = "minus";
            __createCallSiteArray_1[13] = "size";
            __createCallSiteArray_1[14] = "minus";
            __createCallSiteArray_1[15] = "size";
            __createCallSiteArray_1[16] = "getAt";
            __createCallSiteArray_1[17] = "valueOf";
            __createCallSiteArray_1[18] = "$INIT";
            __createCallSiteArray_1[19] = "$INIT";
            __createCallSiteArray_1[20] = "$INIT";
            __createCallSiteArray_1[21] = "$INIT";
            __createCallSiteArray_1[22] = "$INIT";
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray()
        {
            // The size 23 is the highest slot, 22, plus one. Adding a dynamic call needs both a
            // larger array and a new name in FillCallSiteNames.
            string[] __createCallSiteArray_0 = new string[23];
            FillCallSiteNames(__createCallSiteArray_0);
            global::org.ralnodor.groovy.runtime.callsite.CallSiteArray.establish();
            return new global::org.ralnodor.groovy.runtime.callsite.CallSiteArray(global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, __createCallSiteArray_0);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static CompletionCase[] values()
        {
            GetCallSiteArray();
            // Returns a clone, so a caller can change the returned array without changing
            // AllCases; for example, values()[0] is SECOND_IDENT.
            return (CompletionCase[])global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType(AllCases.Clone(), global::ikvm.@internal.ClassLiteral<CompletionCase[]>.Value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public CompletionCase next()
        {
            global::org.ralnodor.groovy.runtime.callsite.CallSite[] __callSiteArray = GetCallSiteArray();
            // Computes ordinal plus one: slot 6 calls ordinal on this constant, and slot 5 calls
            // next on the resulting Integer.
            object i = __callSiteArray[5].call(__callSiteArray[6].callCurrent(this));
            if (global::org.ralnodor.groovy.runtime.BytecodeInterface8.isOrigZ() && !SkipMetaClassCheck && !global::org.ralnodor.groovy.runtime.BytecodeInterface8.disabledStandardMetaClass())
            {
                // Wraps around at the end. From NO_DOT_PREFIX, ordinal 4, i becomes 5, which is
                // not less than the size 5, so i resets to 0 and SECOND_IDENT is returned.
                if (global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareGreaterThanEqual(i, __callSiteArray[8].call(AllCases))) { i = global::java.lang.Integer.valueOf(0); }
            }
            else
            {
                if (global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareGreaterThanEqual(i, __callSiteArray[7].call(AllCases))) { i = global::java.lang.Integer.valueOf(0); }
            }
            // getAt indexes AllCases at i, and the element is cast back to this enum type.
            return (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(__callSiteArray[9].call(AllCases, i), global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public CompletionCase previous()
        {
            global::org.ralnodor.groovy.runtime.callsite.CallSite[] __callSiteArray = GetCallSiteArray();
            // Computes ordinal minus one: slot 11 calls ordinal, and slot 10 calls previous on the
            // Integer.
            object i = __callSiteArray[10].call(__callSiteArray[11].callCurrent(this));
            if (global::org.ralnodor.groovy.runtime.BytecodeInterface8.isOrigZ() && !SkipMetaClassCheck && !global::org.ralnodor.groovy.runtime.BytecodeInterface8.disabledStandardMetaClass())
            {
                // Wraps the other way. From SECOND_IDENT, i is -1, so it becomes the size 5 minus
                // 1, which is 4, and NO_DOT_PREFIX is returned.
                if (global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareLessThan(i, global::java.lang.Integer.valueOf(0))) { i = __callSiteArray[14].call(__callSiteArray[15].call(AllCases), global::java.lang.Integer.valueOf(1)); }
            }
            else
            {
                if (global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.compareLessThan(i, global::java.lang.Integer.valueOf(0))) { i = __callSiteArray[12].call(__callSiteArray[13].call(AllCases), global::java.lang.Integer.valueOf(1)); }
            }
            return (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(__callSiteArray[16].call(AllCases, i), global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static CompletionCase valueOf(string name)
        {
            global::org.ralnodor.groovy.runtime.callsite.CallSite[] __callSiteArray = GetCallSiteArray();
            // Slot 17 calls the static valueOf with this type as the enum class and the given
            // name, and the result is cast back. For example, valueOf("DOT_LAST") yields
            // DotLastCase.
            return (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(__callSiteArray[17].callStatic(global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, name), global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static CompletionCase CreateInstance(params object[] para)
        {
            GetCallSiteArray();
            // Spreads the single element at position 0, the para array, into the argument list
            // that constructor selection inspects.
            object[] para_copy_0 = global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList(new object[] {}, new object[] {para}, new int[] {0});
            int __selector;
            // The selector identifies which constructor signature matched the arguments, and each
            // case converts the arguments for that signature before calling it.
            switch (__selector = global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.selectConstructorAndTransformArguments(para_copy_0, -1, global::ikvm.@internal.ClassLiteral<CompletionCase>.Value))
            {
                // Two arguments, a name and an ordinal. The ordinal is unboxed from its boxed
                // form.
                case -1348271900:
                {
                    string __str = global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(para_copy_0[0]);
                    int __int = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(para_copy_0[1]);
                    return new CompletionCase(__str, __int);
                }
                // Three arguments: name, ordinal and a LinkedHashMap of named arguments. The map
                // then goes through the null check in the named-argument constructor.
                case -242181752:
                {
                    string __name = global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(para_copy_0[0]);
                    int __int = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(para_copy_0[1]);
                    global::java.util.LinkedHashMap __namedArgs = (global::java.util.LinkedHashMap)global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType(para_copy_0[2], global::ikvm.@internal.ClassLiteral<global::java.util.LinkedHashMap>.Value);
                    return new CompletionCase(__name, __int, __namedArgs);
                }
                default:
                {
                    // Any other selector means none of the known signatures matched, and this is
                    // reported as IllegalArgumentException.
                    throw new global::java.lang.IllegalArgumentException("This class has been compiled with a super class which is binary incompatible with the current super class found on classpath. You should recompile this class with the new version.");
                }
            }
        }

        static CompletionCase()
        {
            // Clears any existing array reference, so the next GetCallSiteArray call builds one
            // from FillCallSiteNames.
            ResetCallSites();
            // Each constant is created through $INIT in its own slot, 18 to 22, with its name and
            // ordinal. These ordinals must match both the AllCases order and the __Enum values.
            object iftmp_0 = GetCallSiteArray()[18].callStatic(global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, "SECOND_IDENT", global::java.lang.Integer.valueOf(0));
            SecondIdentCase = (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(iftmp_0, global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
            object iftmp_1 = GetCallSiteArray()[19].callStatic(global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, "NO_COMPLETION", global::java.lang.Integer.valueOf(1));
            NoCompletionCase = (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(iftmp_1, global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
            object iftmp_2 = GetCallSiteArray()[20].callStatic(global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, "DOT_LAST", global::java.lang.Integer.valueOf(2));
            DotLastCase = (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(iftmp_2, global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
            object iftmp_3 = GetCallSiteArray()[21].callStatic(global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, "PREFIX_AFTER_DOT", global::java.lang.Integer.valueOf(3));
            PrefixAfterDotCase = (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(iftmp_3, global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
            object iftmp_4 = GetCallSiteArray()[22].callStatic(global::ikvm.@internal.ClassLiteral<CompletionCase>.Value, "NO_DOT_PREFIX", global::java.lang.Integer.valueOf(4));
            NoDotPrefixCase = (CompletionCase)global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToEnum(iftmp_4, global::ikvm.@internal.ClassLiteral<CompletionCase>.Value);
            // MIN and MAX are the first and last constants by ordinal, so they must move if a
            // constant is added at either end.
            CompletionCase __min_Initialization = SecondIdentCase;
            MinCase = __min_Initialization;
            CompletionCase __max_Initialization = NoDotPrefixCase;
            MaxCase = __max_Initialization;
            // Built last, after all five fields are assigned, so no entry is null and each index
            // equals that constant's ordinal.
            AllCases = new CompletionCase[] {SecondIdentCase, NoCompletionCase, DotLastCase, PrefixAfterDotCase, NoDotPrefixCase};
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void setMetaClass(global::groovy.lang.MetaClass mc)
        {
            // Accepts null; getMetaClass then fetches the default metaclass again on its next
            // call.
            metaClass = mc;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object invokeMethod(string str, object obj)
        {
            // Dynamic method calls on this instance go through the current metaclass, which
            // getMetaClass fills in if needed.
            return getMetaClass().invokeMethod(this, str, obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object getProperty(string str)
        {
            // Property reads are resolved by the current metaclass for this instance.
            return getMetaClass().getProperty(this, str);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void setProperty(string str, object obj)
        {
            // Property writes are resolved by the current metaclass for this instance.
            getMetaClass().setProperty(this, str, obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Wait()
        {
            global::java.lang.Object.instancehelper_wait(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public string GetDescription()
        {
            // Returns the inherited enum toString, which by default is the constant's name, for
            // example DOT_LAST.
            return base.toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Wait(long l, int i)
        {
            global::java.lang.Object.instancehelper_wait(this, l, i);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Notify()
        {
            global::java.lang.Object.instancehelper_notify(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::java.lang.Class GetJavaClass()
        {
            return global::java.lang.Object.instancehelper_getClass(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void NotifyAll()
        {
            global::java.lang.Object.instancehelper_notifyAll(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int GetOrdinal()
        {
            // The inherited ordinal, which equals the __Enum value of the same name, for example 2
            // for DOT_LAST.
            return base.ordinal();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public string GetName()
        {
            return base.name();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void ReleaseResources()
        {
            base.finalize();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int CompareToEnum(global::java.lang.Enum e)
        {
            // Inherited enum ordering by ordinal; comparing SECOND_IDENT with NO_DOT_PREFIX gives
            // a negative result.
            return base.compareTo(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void Wait(long l)
        {
            global::java.lang.Object.instancehelper_wait(this, l);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool IsEqualTo(object obj)
        {
            return base.equals(obj);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object CloneValue()
        {
            return base.clone();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int GetHashValue()
        {
            return base.hashCode();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::java.lang.Class GetDeclaringType()
        {
            // The inherited getDeclaringClass for this constant.
            return base.getDeclaringClass();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        internal static global::java.lang.Class LoadClass(string a)
        {
            try
            {
                // Resolves the class name with the caller identity from GetCallerId. A
                // ClassNotFoundException is rethrown as NoClassDefFoundError that carries the same
                // message.
                return global::java.lang.Class.forName(a, GetCallerId());
            }
            catch (global::java.lang.ClassNotFoundException __ex)
            {
                throw new global::java.lang.NoClassDefFoundError(__ex.getMessage());
            }
        }

        // Empty subclass whose only role is to be instantiated by GetCallerId.
        private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        private static global::ikvm.@internal.CallerID GetCallerId()
        {
            // Created on the first call and reused on later calls.
            if (callerId == null) callerId = new CallerIdImpl();
            return callerId;
        }

        // Read-only property over SecondIdentCase, with its getter marked HideFromJava.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static CompletionCase SECOND_IDENT { [global::IKVM.Attributes.HideFromJava] get { return SecondIdentCase; } }

        // Read-only property over NoCompletionCase.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static CompletionCase NO_COMPLETION { [global::IKVM.Attributes.HideFromJava] get { return NoCompletionCase; } }

        // Read-only property over DotLastCase.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static CompletionCase DOT_LAST { [global::IKVM.Attributes.HideFromJava] get { return DotLastCase; } }

        // Read-only property over PrefixAfterDotCase.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static CompletionCase PREFIX_AFTER_DOT { [global::IKVM.Attributes.HideFromJava] get { return PrefixAfterDotCase; } }

        // Read-only property over NoDotPrefixCase.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        public static CompletionCase NO_DOT_PREFIX { [global::IKVM.Attributes.HideFromJava] get { return NoDotPrefixCase; } }

        // Returns the same object as SECOND_IDENT, because the static constructor assigns MinCase
        // from SecondIdentCase.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static CompletionCase MIN_VALUE { [global::IKVM.Attributes.HideFromJava] get { return MinCase; } }

        // Returns the same object as NO_DOT_PREFIX, because the static constructor assigns MaxCase
        // from NoDotPrefixCase.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static CompletionCase MAX_VALUE { [global::IKVM.Attributes.HideFromJava] get { return MaxCase; } }

        // A plain .NET enum whose numeric values equal the ordinals given in the static
        // constructor. Keep both in step when constants change.
        [global::IKVM.Attributes.HideFromJava]
        [global::System.Serializable]
        public enum __Enum
        {
            SECOND_IDENT = 0,
            NO_COMPLETION = 1,
            DOT_LAST = 2,
            PREFIX_AFTER_DOT = 3,
            NO_DOT_PREFIX = 4
        }
    }
}
