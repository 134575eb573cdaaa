/*
 * Checks that three members shared by EffectInformation and EffectParameters sit in the same COM
 * vtable slots in both interfaces, reading each slot with Marshal.GetComSlotForMethodInfo.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using WPP;
using Xunit;

public class PresentationLayoutTests
{
    private static int Slot(Type type, string method)
    {
        return Marshal.GetComSlotForMethodInfo(type.GetMethod(method));
    }

    [Fact]
    public void EffectParameters_HoldsTheSharedMembersInTheSiblingsSlots()
    {
        foreach (string method in new[] { "get_Description", "zimp_DispObj_Reserved1", "zimp_DispObj_Reserved5" })
        {
            Assert.Equal(Slot(typeof(EffectInformation), method), Slot(typeof(EffectParameters), method));
        }
    }
}
