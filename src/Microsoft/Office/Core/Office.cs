/*
 * Declares three COM interop interfaces over Office objects. Adjustments exposes a count and a
 * float indexer, AnswerWizard exposes a file list with clear and reset calls, and
 * AnswerWizardFiles lists, adds and deletes file names. Each is ComImport with a fixed Guid, so
 * calls go to an existing COM object found by that interface ID, not to managed code.
 * AnswerWizard.Files links two of them by returning the typed files interface.
 */
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Casting a COM object to this interface asks that object for the Guid below as its interface
    /// ID; if the object does not support it, the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short) 4304)]
    [System.Runtime.InteropServices.Guid("000C0310-0000-0000-C000-000000000046")]
	public interface Adjustments : _IMsoDispObj
	{
        /// <summary>
        /// Application and Creator carry the same dispatch IDs, 0x60020000 and 0x60020001, in all
        /// three interfaces here; Application comes back as an IDispatch-wrapped object, so callers
        /// use it late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        object Application { [System.Runtime.InteropServices.DispId(0x60020000), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        [System.Runtime.InteropServices.DispId(0x60020001)]
        int Creator { [System.Runtime.InteropServices.DispId(0x60020001), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Parent and Count use IDs 1 and 2 here but 0x60030000 and 0x60030002 in the AnswerWizard
        /// interfaces; the IDs belong to each interface and must not be copied across.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        object Parent { [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        [System.Runtime.InteropServices.DispId(2)]
        int Count { [System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers; the getter returns a
        /// float, and the setter passes its value in only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        float this[[System.Runtime.InteropServices.In] int Index] { [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
	}

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("000C0360-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeLibType((short) 4304)]
	public interface AnswerWizard : _IMsoDispObj
	{
        [System.Runtime.InteropServices.DispId(0x60020000)]
        object Application { [System.Runtime.InteropServices.DispId(0x60020000), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        [System.Runtime.InteropServices.DispId(0x60020001)]
        int Creator { [System.Runtime.InteropServices.DispId(0x60020001), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Parent is returned as an IDispatch-wrapped object like Application, so its concrete
        /// interface is unknown to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030000)]
        object Parent { [System.Runtime.InteropServices.DispId(0x60030000), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// MarshalAs Interface returns the object already typed as AnswerWizardFiles, so its
        /// members are called through that interface without a further cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030001)]
        AnswerWizardFiles Files { [System.Runtime.InteropServices.DispId(0x60030001), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect shows only through the COM
        /// object's later state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030002)]
        void ClearFileList();
        [System.Runtime.InteropServices.DispId(0x60030003), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetFileList();
	}

    /// <summary>
    /// The same three attributes as the other interfaces, written on one line; attribute order has
    /// no effect.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("000C0361-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeLibType((short) 4304)]
	public interface AnswerWizardFiles : _IMsoDispObj
	{
        [System.Runtime.InteropServices.DispId(0x60020000)]
        object Application { [System.Runtime.InteropServices.DispId(0x60020000), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        [System.Runtime.InteropServices.DispId(0x60020001)]
        int Creator { [System.Runtime.InteropServices.DispId(0x60020001), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.InteropServices.DispId(0x60030000)]
        object Parent { [System.Runtime.InteropServices.DispId(0x60030000), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// This read-only default member returns a BSTR converted to a managed string; unlike
        /// Adjustments it has no setter, so names are changed only through Add and Delete.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string this[[System.Runtime.InteropServices.In] int Index] { [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        [System.Runtime.InteropServices.DispId(0x60030002)]
        int Count { [System.Runtime.InteropServices.DispId(0x60030002), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// FileName is marshaled in as a BSTR and nothing is returned; success shows only as the
        /// absence of an exception, since a failing HRESULT surfaces as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60030003), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Delete takes a file name rather than an index, marshaled the same way as in Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60030004)]
        void Delete([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
	}
}
