/*
 * Calls UsiEasyApi's exported functions directly through raw pointers, building each native string
 * over a pinned managed string. The helpers at the end do the pinning, so each test can pass an
 * ordinary string. Results are compared against the standard COM HRESULT values. Out-parameters
 * are preset to a sentinel so a test can see whether a call wrote them.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public class UsiEasyApiTests
{
    private const int S_OK = 0;
    private const int E_NOTIMPL = unchecked((int)0x80004001);
    private const int E_FAIL = unchecked((int)0x80004005);
    private const int E_INVALIDARG = unchecked((int)0x80070057);
    /// <summary>
    /// Preset into row and column so a failed parse can be shown to write neither output.
    /// </summary>
    private const uint Unwritten = 0xDEADBEEF;

    [Fact]
    public unsafe void ToManagedStringCopiesByCountWithoutTerminator()
    {
        // The source holds an embedded NUL and a trailing X. With Length 5 the copy keeps the NUL
        // and stops before X, so the count alone sets the end.
        fixed (char* data = "ab\0cdX")
        {
            telravik.dsc.cs text = new telravik.dsc.cs { Data = data, Length = 5 };
            Assert.Equal("ab\0cd", ToManagedString(text));

            // One past int.MaxValue is too long for any managed string, so the conversion must
            // throw instead of wrapping to a negative count.
            text.Length = (uint)int.MaxValue + 1;
            Assert.Throws<ArgumentOutOfRangeException>(() => ToManagedString(text));
        }
    }

    [Fact]
    public unsafe void GetRowColumnParsesCellPositions()
    {
        // Results are zero-based. B3 gives row 2, column 1. AA10 gives row 9, column 26, because
        // AA comes right after Z at 25.
        Assert.Equal((S_OK, 2u, 1u), GetRowColumn("B3"));
        Assert.Equal((S_OK, 9u, 26u), GetRowColumn("AA10"));
        // Empty text and a word that is no cell reference both give E_INVALIDARG, and both outputs
        // keep the sentinel.
        Assert.Equal((E_INVALIDARG, Unwritten, Unwritten), GetRowColumn(""));
        Assert.Equal((E_INVALIDARG, Unwritten, Unwritten), GetRowColumn("hello"));
    }

    [Fact]
    public unsafe void CheckNameRefusesOnlyAnEmptyName()
    {
        Assert.Equal(S_OK, CheckName("Channel 1"));
        Assert.Equal(E_FAIL, CheckName(""));
    }

    [Fact]
    public unsafe void SupportsChannelTypeAcceptsTypeThreeOnly()
    {
        int result = -1;
        // The cast to CellBlockImpl* selects that overload. The flag is expected to be 1 for type
        // 3 and 0 for type 4.
        Assert.Equal(S_OK, UsiEasyApi.SupportsChannelType((telravik.usi.easyImpl.CellBlockImpl*)null, (enumChannelType)3, &result));
        Assert.Equal(1, result);
        Assert.Equal(S_OK, UsiEasyApi.SupportsChannelType((telravik.usi.easyImpl.CellBlockImpl*)null, (enumChannelType)4, &result));
        Assert.Equal(0, result);
    }

    [Fact]
    public unsafe void ToVariantTypeMapsStorageTypes()
    {
        Assert.Equal((ushort)VarEnum.VT_I2, UsiEasyApi.ToVariantType(null, (tUsiType)2));
        Assert.Equal((ushort)VarEnum.VT_UI8, UsiEasyApi.ToVariantType(null, (tUsiType)8));
        Assert.Equal((ushort)VarEnum.VT_R4, UsiEasyApi.ToVariantType(null, (tUsiType)9));
        Assert.Equal((ushort)VarEnum.VT_BSTR, UsiEasyApi.ToVariantType(null, (tUsiType)23));
        Assert.Equal((ushort)VarEnum.VT_DATE, UsiEasyApi.ToVariantType(null, (tUsiType)30));
        Assert.Equal((ushort)VarEnum.VT_UNKNOWN, UsiEasyApi.ToVariantType(null, (tUsiType)11));
    }

    [Fact]
    public unsafe void QueryInterfaceClearsTheOutputPointer()
    {
        _GUID iid = default;
        // The output starts non-null so the test shows QueryInterface clearing it even while it
        // returns E_NOTIMPL.
        void* pointer = &iid;
        Assert.Equal(E_NOTIMPL, UsiEasyApi.QueryInterface((telravik.usi.easyImpl.CellBlockImpl*)null, &iid, &pointer));
        Assert.True(pointer == null);

        pointer = &iid;
        Assert.Equal(E_NOTIMPL, UsiEasyApi.QueryInterface((telravik.usi.easyImpl.WorksheetImpl*)null, &iid, &pointer));
        Assert.True(pointer == null);
    }

    [Fact]
    public unsafe void FileExistsFollowsTheFile()
    {
        // GetTempFileName creates the file, so it exists before the delete and is gone afterwards.
        string path = Path.GetTempFileName();
        fixed (char* fileName = path)
        {
            Assert.True(UsiEasyApi.FileExists(fileName));
            File.Delete(path);
            Assert.False(UsiEasyApi.FileExists(fileName));
        }
    }

    /// <summary>
    /// Takes the struct by value so a test can pass a local; the address of this copy is what
    /// UsiEasyApi receives.
    /// </summary>
    private static unsafe string ToManagedString(telravik.dsc.cs text)
    {
        return UsiEasyApi.ToManagedString(&text);
    }

    private static unsafe (int, uint, uint) GetRowColumn(string position)
    {
        uint row = Unwritten;
        uint column = Unwritten;
        fixed (char* data = position)
        {
            // The native string points into the pinned buffer, so it is used only inside the fixed
            // block.
            telravik.dsc.cs text = new telravik.dsc.cs { Data = data, Length = (uint)position.Length };
            int result = UsiEasyApi.GetRowColumn(null, &text, &row, &column);
            return (result, row, column);
        }
    }

    private static unsafe int CheckName(string name)
    {
        fixed (char* data = name)
        {
            telravik.dsc.cs text = new telravik.dsc.cs { Data = data, Length = (uint)name.Length };
            return UsiEasyApi.CheckName(&text);
        }
    }
}
