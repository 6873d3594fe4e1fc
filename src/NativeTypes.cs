// The native side's types, as the host hands them in. Nothing reads inside them but the native
// string telravik.dsc.cs, so each of the others is an empty struct, or an enum whose number alone is read.

internal struct _GUID
{
}

internal struct tagVARIANT
{
}

internal enum enumChannelType
{
}

internal enum tUsiType
{
}

namespace telravik.dsc
{
    /// <summary>
    /// The native string: a pointer to its UTF-16 characters and their count, with no terminator.
    /// </summary>
    internal unsafe struct cs
    {
        internal char* Data;
        internal uint Length;
    }
}

namespace telravik.transportData
{
    internal struct ITransportDataCollImpl
    {
    }
}

namespace telravik.usi
{
    internal struct IInstance
    {
    }
}

namespace telravik.usi.com
{
    internal struct PropertyFilter
    {
    }

    internal struct ChannelFilter
    {
    }
}

namespace telravik.usi.easyImpl
{
    internal struct CExcelReaderGemBox
    {
    }

    internal struct CellBlockImpl
    {
    }

    internal struct WorksheetCollectionImpl
    {
    }

    internal struct WorksheetCollectionIteratorImpl
    {
    }

    internal struct WorksheetImpl
    {
    }

    internal struct IPropertyImpl
    {
    }

    internal struct IDirectAccessChannelImpl
    {
    }

    internal struct IUSIElementImpl
    {
    }

    internal struct IUSIElementsImpl
    {
    }

    internal struct fs
    {
        internal struct ChannelInternImpl
        {
        }
    }

    internal struct ft
    {
        internal struct ChannelInternImpl
        {
        }
    }

    internal struct ElementContainer
    {
    }

    internal struct gv
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct gx
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct nm
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct no
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct nq
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct ns
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct nu
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct nw
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct ny
    {
        internal struct CellChannelFormatterImpl
        {
        }
    }

    internal struct nn
    {
    }

    internal struct np
    {
    }

    internal struct nr
    {
    }

    internal struct nt
    {
    }

    internal struct nv
    {
    }

    internal struct nx
    {
    }

    internal struct nz
    {
    }
}
