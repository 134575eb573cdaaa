using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

/// <summary>
/// Mangled global module class, that's the only way to emit a module for C++ compabitility.
/// </summary>
unsafe class Module
{
    public static unsafe System.Guid FromNativeGUID(_GUID* guid)
    {
        // Reads the native bytes directly as a Guid, so both layouts must match.
        return *(System.Guid*)guid;
    }
}
