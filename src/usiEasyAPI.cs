/*
 * Provides method bodies that native code calls for spreadsheet-backed worksheet, element,
 * channel, cell-block and filter types, each receiving the native object as a `self` pointer and
 * usually answering with a COM HRESULT int. Strings arrive as a pointer to a struct exposing a
 * `Data` char pointer and a uint `Length`. The string helpers read those two fields,
 * `ToManagedString` copies them into a .NET string, and `GetRowColumn` passes that string to
 * GemBox.Spreadsheet to parse a cell reference. `FileExists` checks a path through the Win32
 * `GetFileAttributesW` call. Most of the remaining methods give a fixed answer without reading
 * their arguments, and the class keeps no state between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal static class UsiEasyApi
{
    /// <summary>
    /// Standard HRESULT values. The failure codes have the high bit set, so the hex literals exceed
    /// int range and need an unchecked cast to become negative ints.
    /// </summary>
    private const int S_OK = 0;
    private const int E_NOTIMPL = unchecked((int)0x80004001);
    private const int E_FAIL = unchecked((int)0x80004005);
    private const int E_UNEXPECTED = unchecked((int)0x8000FFFF);
    private const int E_INVALIDARG = unchecked((int)0x80070057);
    /// <summary>
    /// The INVALID_FILE_ATTRIBUTES value that `GetFileAttributesW` returns when a path's attributes
    /// cannot be read. Any other return value means the call succeeded.
    /// </summary>
    private const uint InvalidFileAttributes = 0xFFFFFFFF;
    /// <summary>
    /// The single channel-type value, compared as an int, that every `SupportsChannelType` overload
    /// in this class accepts. Changing it changes all of those overloads together.
    /// </summary>
    private const int SupportedChannelType = 3;

    /// <summary>
    /// Win32 import that takes a null-terminated UTF-16 path. `SetLastError` keeps the Win32 error
    /// code available to `Marshal.GetLastWin32Error` after a failing call.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetFileAttributesW(char* fileName);

    /// <summary>
    /// Returns the native buffer pointer itself. Nothing is copied, so the pointer is only as good
    /// as the string struct it was read from.
    /// </summary>
    public static unsafe char* GetStringData(telravik.dsc.cs* text)
    {
        return text->Data;
    }

    /// <summary>
    /// `ToManagedString` uses this value as a count of chars to copy, not as a byte count.
    /// </summary>
    public static unsafe uint GetStringLength(telravik.dsc.cs* text)
    {
        return text->Length;
    }

    /// <summary>
    /// Emptiness is decided by `Length` alone, whatever `Data` points to. The U1 marshaling returns
    /// the bool to native callers as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IsEmptyString(telravik.dsc.cs* text)
    {
        return text->Length == 0;
    }

    /// <summary>
    /// Copies exactly `Length` chars starting at `Data` into a new .NET string, so the result stays
    /// usable after the native buffer goes away. A zero length yields an empty string.
    /// </summary>
    internal static unsafe string ToManagedString(telravik.dsc.cs* text)
    {
        uint length = GetStringLength(text);
        char* data = GetStringData(text);
        // This check must run before the int cast. For example, a length of 2147483648 would wrap
        // to -2147483648 under the cast, so any length above int.MaxValue throws instead.
        if (length > int.MaxValue)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        return new string(data, 0, (int)length);
    }

    /// <summary>
    /// Nulls the out pointer before failing, so the caller never holds a stale interface pointer.
    /// No iid is ever matched.
    /// </summary>
    internal static unsafe int QueryInterface(telravik.usi.easyImpl.WorksheetCollectionIteratorImpl* self, _GUID* iid, void** ppvObject)
    {
        *ppvObject = null;
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns E_NOTIMPL without reading `name` or touching the collection, so callers must treat
    /// the negative result as failure.
    /// </summary>
    internal static unsafe int Add(telravik.usi.easyImpl.WorksheetCollectionImpl* self, telravik.dsc.cs* name)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `count` is not written on this path, so callers must not read it unless the result is S_OK.
    /// </summary>
    internal static unsafe int GetCount(telravik.usi.easyImpl.WorksheetCollectionImpl* self, int* count)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns E_NOTIMPL and leaves the collection as it was.
    /// </summary>
    internal static unsafe int Clear(telravik.usi.easyImpl.WorksheetCollectionImpl* self)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Neither `first` nor `last` is written. Both keep whatever values the caller supplied.
    /// </summary>
    internal static unsafe int GetRange(telravik.usi.easyImpl.WorksheetCollectionImpl* self, int* first, int* last)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Like the iterator overload, this clears `ppvObject` and refuses every iid.
    /// </summary>
    internal static unsafe int QueryInterface(telravik.usi.easyImpl.WorksheetCollectionImpl* self, _GUID* iid, void** ppvObject)
    {
        *ppvObject = null;
        return E_NOTIMPL;
    }

    /// <summary>
    /// Clears `ppvObject` and refuses every iid for the reader as well.
    /// </summary>
    internal static unsafe int QueryInterface(telravik.usi.easyImpl.CExcelReaderGemBox* self, _GUID* iid, void** ppvObject)
    {
        *ppvObject = null;
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any path whose attributes can be read, which includes directories as well
    /// as files. A missing path, a denied query or a malformed name all return the invalid value
    /// and so give false. `fileName` must be null-terminated.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FileExists(char* fileName)
    {
        return GetFileAttributesW(fileName) != InvalidFileAttributes;
    }

    /// <summary>
    /// Turns a native cell-reference string into row and column indices using GemBox's
    /// `CellRange.PositionToRowColumn`. The indices GemBox reports are stored through the out
    /// pointers as uint.
    /// </summary>
    internal static unsafe int GetRowColumn(telravik.usi.easyImpl.CExcelReaderGemBox* self, telravik.dsc.cs* position, uint* row, uint* column)
    {
        // The conversion runs outside the try block, so an over-long length throws to the caller
        // rather than being turned into E_INVALIDARG.
        string cellPosition = ToManagedString(position);
        int rowNumber;
        int columnNumber;
        try
        {
            GemBox.Spreadsheet.CellRange.PositionToRowColumn(cellPosition, out rowNumber, out columnNumber);
        }
        catch (Exception)
        {
            return E_INVALIDARG;
        }
        *row = (uint)rowNumber;
        *column = (uint)columnNumber;
        return S_OK;
    }

    /// <summary>
    /// The property filter exposes no interfaces. It clears the out pointer and returns E_NOTIMPL.
    /// </summary>
    internal static unsafe int QueryInterface(telravik.usi.com.PropertyFilter* self, _GUID* iid, void** ppvObject)
    {
        *ppvObject = null;
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns 1 for every property without dereferencing it, so this filter accepts everything.
    /// </summary>
    internal static unsafe int Matches(telravik.usi.com.PropertyFilter* self, telravik.usi.easyImpl.IPropertyImpl* property)
    {
        return 1;
    }

    /// <summary>
    /// The channel filter also refuses every iid and nulls the out pointer.
    /// </summary>
    internal static unsafe int QueryInterface(telravik.usi.com.ChannelFilter* self, _GUID* iid, void** ppvObject)
    {
        *ppvObject = null;
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns 1 for any channel, the same accept-all rule as the property filter.
    /// </summary>
    internal static unsafe int Matches(telravik.usi.com.ChannelFilter* self, telravik.usi.easyImpl.IDirectAccessChannelImpl* channel)
    {
        return 1;
    }

    /// <summary>
    /// The worksheet refuses every iid after clearing `ppvObject`.
    /// </summary>
    internal static unsafe int QueryInterface(telravik.usi.easyImpl.WorksheetImpl* self, _GUID* iid, void** ppvObject)
    {
        *ppvObject = null;
        return E_NOTIMPL;
    }

    /// <summary>
    /// Reports success without doing any work, so repeated calls are harmless.
    /// </summary>
    internal static unsafe int Prepare(telravik.usi.easyImpl.fs* self)
    {
        return S_OK;
    }

    /// <summary>
    /// Same no-op success as the `fs` overload.
    /// </summary>
    internal static unsafe int Prepare(telravik.usi.easyImpl.ft* self)
    {
        return S_OK;
    }

    /// <summary>
    /// Neither `countReceived` nor `dataBuffer` is written, so callers must not read the buffer
    /// after this E_NOTIMPL result.
    /// </summary>
    internal static unsafe int GetValues(telravik.usi.easyImpl.fs.ChannelInternImpl* self, ulong startPosition, ulong count, ulong* countReceived, double* dataBuffer)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Same as the `fs` channel overload: no values are delivered and the outputs are untouched.
    /// </summary>
    internal static unsafe int GetValues(telravik.usi.easyImpl.ft.ChannelInternImpl* self, ulong startPosition, ulong count, ulong* countReceived, double* dataBuffer)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Fails with E_UNEXPECTED rather than E_NOTIMPL for any position, factor and offset.
    /// `scaledVal` is never written.
    /// </summary>
    internal static unsafe int GetScaledValue(telravik.usi.easyImpl.fs* self, ulong startPosition, double factor, double offset, double* scaledVal)
    {
        return E_UNEXPECTED;
    }

    /// <summary>
    /// Identical E_UNEXPECTED answer for the `ft` type.
    /// </summary>
    internal static unsafe int GetScaledValue(telravik.usi.easyImpl.ft* self, ulong startPosition, double factor, double offset, double* scaledVal)
    {
        return E_UNEXPECTED;
    }

    /// <summary>
    /// The cell block clears `ppvObject` and accepts no iid.
    /// </summary>
    internal static unsafe int QueryInterface(telravik.usi.easyImpl.CellBlockImpl* self, _GUID* iid, void** ppvObject)
    {
        *ppvObject = null;
        return E_NOTIMPL;
    }

    /// <summary>
    /// Writes 1 when the channel type's integer value equals `SupportedChannelType` and 0
    /// otherwise, and always returns S_OK. For example, a value of 3 gives 1 and a value of 2 gives
    /// 0.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.CellBlockImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// Maps integer type codes to VARTYPE values. Codes 1 to 4 give the signed integer types of 1,
    /// 2, 4 and 8 bytes, codes 5 to 8 give their unsigned counterparts, 9 and 10 give the 4- and
    /// 8-byte reals, 23 gives BSTR and 30 gives DATE. For example, code 7 returns VT_UI4.
    /// </summary>
    internal static unsafe ushort ToVariantType(telravik.usi.easyImpl.CellBlockImpl* self, tUsiType dataType)
    {
        switch ((int)dataType)
        {
            case 1:
                return (ushort)VarEnum.VT_I1;
            case 2:
                return (ushort)VarEnum.VT_I2;
            case 3:
                return (ushort)VarEnum.VT_I4;
            case 4:
                return (ushort)VarEnum.VT_I8;
            case 5:
                return (ushort)VarEnum.VT_UI1;
            case 6:
                return (ushort)VarEnum.VT_UI2;
            case 7:
                return (ushort)VarEnum.VT_UI4;
            case 8:
                return (ushort)VarEnum.VT_UI8;
            case 9:
                return (ushort)VarEnum.VT_R4;
            case 10:
                return (ushort)VarEnum.VT_R8;
            case 23:
                return (ushort)VarEnum.VT_BSTR;
            case 30:
                return (ushort)VarEnum.VT_DATE;
            // Codes 0, 11 to 22, 24 to 29 and anything else land here. No listed code maps to
            // VT_UNKNOWN, so callers can test for it to detect an unmapped type.
            default:
                return (ushort)VarEnum.VT_UNKNOWN;
        }
    }

    /// <summary>
    /// The VARIANT that `dataType` points to is left exactly as passed in.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.gv* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns E_NOTIMPL for every position.
    /// </summary>
    internal static unsafe int CheckDataType(telravik.usi.easyImpl.gv* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `self`. The U1 return gives native callers a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.gv* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0 to the flag, so this type reports that it cannot have children, then succeeds.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.fs* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    /// <summary>
    /// Neither the operator name nor the parameters are read, and E_NOTIMPL is returned.
    /// </summary>
    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.fs* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `propertyValue` is not written for any name.
    /// </summary>
    internal static unsafe int GetProperty(telravik.usi.easyImpl.fs* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// A successful no-op. Compare `ElementContainer`'s `Refresh` below, which returns E_NOTIMPL.
    /// </summary>
    internal static unsafe int Refresh(telravik.usi.easyImpl.fs* self)
    {
        return S_OK;
    }

    /// <summary>
    /// Accepts and ignores any `rangeStart` and `rangeEnd`, including a start past the end.
    /// </summary>
    internal static unsafe int SetRange(telravik.usi.easyImpl.fs* self, ulong rangeStart, ulong rangeEnd)
    {
        return S_OK;
    }

    /// <summary>
    /// The instance pointer is not written, so callers must check the HRESULT before using it.
    /// </summary>
    internal static unsafe int GetInstance(telravik.usi.easyImpl.ElementContainer* self, telravik.usi.IInstance** instance)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// The named lookup also returns E_NOTIMPL and leaves `instance` untouched.
    /// </summary>
    internal static unsafe int GetInstance(telravik.usi.easyImpl.ElementContainer* self, telravik.dsc.cs* name, telravik.usi.IInstance** instance)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `count` is not written by the container either.
    /// </summary>
    internal static unsafe int GetCount(telravik.usi.easyImpl.ElementContainer* self, int* count)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `elements` is left unwritten with the E_NOTIMPL result.
    /// </summary>
    internal static unsafe int GetElements(telravik.usi.easyImpl.ElementContainer* self, telravik.usi.easyImpl.IUSIElementsImpl** elements)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// The name-filtered variant behaves the same way.
    /// </summary>
    internal static unsafe int GetElements(telravik.usi.easyImpl.ElementContainer* self, telravik.dsc.cs* name, telravik.usi.easyImpl.IUSIElementsImpl** elements)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Writes 1, unlike the other `CouldHaveChildren` overloads in this class, which all write 0.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.ElementContainer* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 1;
        return S_OK;
    }

    /// <summary>
    /// `element` stays as the caller supplied it.
    /// </summary>
    internal static unsafe int GetElement(telravik.usi.easyImpl.ElementContainer* self, telravik.usi.easyImpl.IUSIElementImpl** element)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `CheckName` is not called here, and the name is neither validated nor stored.
    /// </summary>
    internal static unsafe int SetName(telravik.usi.easyImpl.ElementContainer* self, telravik.dsc.cs* name)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// The comment string is not read.
    /// </summary>
    internal static unsafe int SetComment(telravik.usi.easyImpl.ElementContainer* self, telravik.dsc.cs* comment)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `transportData` is not written.
    /// </summary>
    internal static unsafe int GetTransportData(telravik.usi.easyImpl.ElementContainer* self, telravik.transportData.ITransportDataCollImpl** transportData)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// The container's `Refresh` fails with E_NOTIMPL, where the other `Refresh` overloads succeed.
    /// </summary>
    internal static unsafe int Refresh(telravik.usi.easyImpl.ElementContainer* self)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Nothing is removed and the name is not read.
    /// </summary>
    internal static unsafe int Remove(telravik.usi.easyImpl.ElementContainer* self, telravik.dsc.cs* name)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Uses the same single-value test against `SupportedChannelType` as the cell-block overload.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.gv.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// Leaves `dataType` unwritten for any position.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.gx* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns E_NOTIMPL for every position.
    /// </summary>
    internal static unsafe int CheckDataType(telravik.usi.easyImpl.gx* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `gx` object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.gx* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0 and succeeds, like the `fs` overload.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.ft* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    /// <summary>
    /// Ignores the operator and parameters and returns E_NOTIMPL.
    /// </summary>
    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.ft* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `propertyValue` is left unwritten.
    /// </summary>
    internal static unsafe int GetProperty(telravik.usi.easyImpl.ft* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// A no-op that returns S_OK.
    /// </summary>
    internal static unsafe int Refresh(telravik.usi.easyImpl.ft* self)
    {
        return S_OK;
    }

    /// <summary>
    /// Both range bounds are ignored.
    /// </summary>
    internal static unsafe int SetRange(telravik.usi.easyImpl.ft* self, ulong rangeStart, ulong rangeEnd)
    {
        return S_OK;
    }

    /// <summary>
    /// Gives 1 only for the `SupportedChannelType` value.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.gx.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// From here on, each pair of types repeats the `gx`/`ft` pattern. The first type answers
    /// data-type queries with E_NOTIMPL and a constant-type flag of true. The second reports no
    /// children, refuses operators and properties, and accepts `Refresh` and `SetRange`. Its
    /// `CellChannelFormatterImpl` then applies the shared channel-type test.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.nm* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns E_NOTIMPL for every position.
    /// </summary>
    internal static unsafe int CheckDataType(telravik.usi.easyImpl.nm* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `nm` object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.nm* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0 and returns S_OK.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.nn* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    /// <summary>
    /// The operator name is not read.
    /// </summary>
    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.nn* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// `propertyValue` stays unwritten.
    /// </summary>
    internal static unsafe int GetProperty(telravik.usi.easyImpl.nn* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Succeeds without doing anything.
    /// </summary>
    internal static unsafe int Refresh(telravik.usi.easyImpl.nn* self)
    {
        return S_OK;
    }

    /// <summary>
    /// Ignores both bounds and succeeds.
    /// </summary>
    internal static unsafe int SetRange(telravik.usi.easyImpl.nn* self, ulong rangeStart, ulong rangeEnd)
    {
        return S_OK;
    }

    /// <summary>
    /// Uses the same comparison as the other formatter overloads.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.nm.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// Leaves `dataType` untouched.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.no* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int CheckDataType(telravik.usi.easyImpl.no* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `no` object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.no* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0, so this type reports no possible children.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.np* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.np* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        // Neither argument is read.
        return E_NOTIMPL;
    }

    internal static unsafe int GetProperty(telravik.usi.easyImpl.np* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        // The property value is not written.
        return E_NOTIMPL;
    }

    internal static unsafe int Refresh(telravik.usi.easyImpl.np* self)
    {
        // A no-op that returns S_OK.
        return S_OK;
    }

    internal static unsafe int SetRange(telravik.usi.easyImpl.np* self, ulong rangeStart, ulong rangeEnd)
    {
        // Any range is accepted unchanged.
        return S_OK;
    }

    /// <summary>
    /// Writes 1 only for the `SupportedChannelType` value.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.no.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// `dataType` is not written.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.nq* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int CheckDataType(telravik.usi.easyImpl.nq* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true regardless of `self`.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.nq* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0 and succeeds.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.nr* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.nr* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int GetProperty(telravik.usi.easyImpl.nr* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int Refresh(telravik.usi.easyImpl.nr* self)
    {
        // Succeeds without refreshing anything.
        return S_OK;
    }

    internal static unsafe int SetRange(telravik.usi.easyImpl.nr* self, ulong rangeStart, ulong rangeEnd)
    {
        // Ignores the range bounds.
        return S_OK;
    }

    /// <summary>
    /// Uses the shared channel-type comparison.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.nq.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// `dataType` is left as supplied.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.ns* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int CheckDataType(telravik.usi.easyImpl.ns* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `ns` object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.ns* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0 and returns S_OK.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.nt* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.nt* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int GetProperty(telravik.usi.easyImpl.nt* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int Refresh(telravik.usi.easyImpl.nt* self)
    {
        // A no-op that returns S_OK.
        return S_OK;
    }

    internal static unsafe int SetRange(telravik.usi.easyImpl.nt* self, ulong rangeStart, ulong rangeEnd)
    {
        return S_OK;
    }

    /// <summary>
    /// Same single-value channel check as the other formatters.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.ns.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// Leaves `dataType` unwritten.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.nu* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int CheckDataType(telravik.usi.easyImpl.nu* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `nu` object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.nu* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0, so no children are reported.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.nv* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.nv* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int GetProperty(telravik.usi.easyImpl.nv* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int Refresh(telravik.usi.easyImpl.nv* self)
    {
        // Succeeds without doing anything.
        return S_OK;
    }

    internal static unsafe int SetRange(telravik.usi.easyImpl.nv* self, ulong rangeStart, ulong rangeEnd)
    {
        return S_OK;
    }

    /// <summary>
    /// Gives 1 only for `SupportedChannelType`.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.nu.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// The VARIANT is not touched.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.nw* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int CheckDataType(telravik.usi.easyImpl.nw* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `nw` object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.nw* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0 and succeeds.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.nx* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.nx* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int GetProperty(telravik.usi.easyImpl.nx* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int Refresh(telravik.usi.easyImpl.nx* self)
    {
        // A no-op that returns S_OK.
        return S_OK;
    }

    internal static unsafe int SetRange(telravik.usi.easyImpl.nx* self, ulong rangeStart, ulong rangeEnd)
    {
        return S_OK;
    }

    /// <summary>
    /// Uses the shared channel-type test.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.nw.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// `dataType` is left as passed in.
    /// </summary>
    internal static unsafe int GetDataType(telravik.usi.easyImpl.ny* self, ulong position, tagVARIANT* dataType)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int CheckDataType(telravik.usi.easyImpl.ny* self, ulong position)
    {
        return E_NOTIMPL;
    }

    /// <summary>
    /// Returns true for any `ny` object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasConstantDataType(telravik.usi.easyImpl.ny* self)
    {
        return true;
    }

    /// <summary>
    /// Writes 0 and succeeds, matching the other paired types.
    /// </summary>
    internal static unsafe int CouldHaveChildren(telravik.usi.easyImpl.nz* self, int* couldHaveChildren)
    {
        *couldHaveChildren = 0;
        return S_OK;
    }

    internal static unsafe int ExecuteOperator(telravik.usi.easyImpl.nz* self, telravik.dsc.cs* operatorName, tagVARIANT* parameters)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int GetProperty(telravik.usi.easyImpl.nz* self, telravik.dsc.cs* propertyName, tagVARIANT* propertyValue)
    {
        return E_NOTIMPL;
    }

    internal static unsafe int Refresh(telravik.usi.easyImpl.nz* self)
    {
        // Succeeds without doing anything.
        return S_OK;
    }

    internal static unsafe int SetRange(telravik.usi.easyImpl.nz* self, ulong rangeStart, ulong rangeEnd)
    {
        return S_OK;
    }

    /// <summary>
    /// The last formatter overload, using the same test against `SupportedChannelType`.
    /// </summary>
    internal static unsafe int SupportsChannelType(telravik.usi.easyImpl.ny.CellChannelFormatterImpl* self, enumChannelType channelType, int* result)
    {
        *result = (int)channelType == SupportedChannelType ? 1 : 0;
        return S_OK;
    }

    /// <summary>
    /// Returns E_FAIL for a zero-length name and S_OK otherwise. Only `Length` is examined, so a
    /// name made of a single space passes.
    /// </summary>
    internal static unsafe int CheckName(telravik.dsc.cs* name)
    {
        return IsEmptyString(name) ? E_FAIL : S_OK;
    }

    /// <summary>
    /// Returns 0 for any cell block. These conversions have no error result, so every caller
    /// receives 0.
    /// </summary>
    internal static unsafe float ToFloat(telravik.usi.easyImpl.CellBlockImpl* self)
    {
        return 0f;
    }

    /// <summary>
    /// Returns 0.0 whatever the block holds.
    /// </summary>
    internal static unsafe double ToDouble(telravik.usi.easyImpl.CellBlockImpl* self)
    {
        return 0d;
    }

    /// <summary>
    /// Returns 0 for any block.
    /// </summary>
    internal static unsafe short ToInt16(telravik.usi.easyImpl.CellBlockImpl* self)
    {
        return 0;
    }

    /// <summary>
    /// Returns 0 for any block.
    /// </summary>
    internal static unsafe int ToInt32(telravik.usi.easyImpl.CellBlockImpl* self)
    {
        return 0;
    }

    /// <summary>
    /// Returns 0L for any block.
    /// </summary>
    internal static unsafe long ToInt64(telravik.usi.easyImpl.CellBlockImpl* self)
    {
        return 0L;
    }

    /// <summary>
    /// Fails with E_FAIL for every input and never writes through `valueDest`.
    /// </summary>
    internal static unsafe int ConvertVariant(sbyte* valueDest, tagVARIANT* value)
    {
        return E_FAIL;
    }

    /// <summary>
    /// Returns 0 for any block.
    /// </summary>
    internal static unsafe sbyte ToSByte(telravik.usi.easyImpl.CellBlockImpl* self)
    {
        return 0;
    }

    /// <summary>
    /// Returns 0 for any block, the same as the other converters.
    /// </summary>
    internal static unsafe byte ToByte(telravik.usi.easyImpl.CellBlockImpl* self)
    {
        return 0;
    }
}
