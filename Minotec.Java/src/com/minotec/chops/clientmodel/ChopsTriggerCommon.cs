/*
 * Formats a ChopsTrigger as its event source, a colon and its name; trigger types such as
 * DlcCommand use it for their toString.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.chops.clientmodel {
    public sealed class ChopsTriggerCommon : java.lang.Object {
        [LineNumberTable((ushort)9)]
        public static string toString(ChopsTrigger t) {
            // The event source is appended as an object, so its own toString supplies the first
            // part; a null t throws when its methods are called.
            return new java.lang.StringBuilder().append((object) t.getEventSource()).append(":").append(t.name()).toString();
        }

        [LineNumberTable((ushort)6)]
        public ChopsTriggerCommon() : base() {
        }
    }
}
