// Part of the stand-in for the system-info COM component dalvatro.MinotecSystemInfo.
using System;

namespace dalvatro
{
    /// <summary>
    /// The interop interfaces (003's src/dalvatro) are marked [TypeIdentifier] because the library embedded them as
    /// local types. Built here, in the stand-in that plays the component's interop assembly, they are the canonical
    /// definitions: inside namespace dalvatro this attribute is found before System.Runtime.InteropServices'
    /// TypeIdentifierAttribute, so they compile as plain interfaces that the library can reference.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
    }
}
