/*
 * Checks that Module.FromNativeGUID builds a Guid from a native _GUID's fields; the class is
 * unsafe because the test takes the struct's address and fills its fixed Data4 buffer by index.
 */
using System;
using Xunit;

public unsafe class ModuleTests
{
    [Fact]
    public void FromNativeGUID_ReturnsTheGuidWithTheNativeFields()
    {
        _GUID native = new _GUID { Data1 = 0x01234567, Data2 = 0x89AB, Data3 = 0xCDEF };
        byte[] data4 = { 0x10, 0x32, 0x54, 0x76, 0x98, 0xBA, 0xDC, 0xFE };
        for (int i = 0; i < data4.Length; i++)
        {
            native.Data4[i] = data4[i];
        }

        Guid guid = Module.FromNativeGUID(&native);

        Assert.Equal(new Guid("01234567-89AB-CDEF-1032-547698BADCFE"), guid);
    }
}
