/*
 * Declares a creatable COM class whose single method takes a programmatic identifier string and
 * returns whatever COM object native code creates for it. The method is an extern InternalCall and
 * there is no managed body, so all of the work happens in the native object.
 */
namespace CERTENROLLLib
{
	#region CX509EnrollmentWebClassFactory
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E2049-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509EnrollmentWebClassFactoryClass : 
		IX509EnrollmentWebClassFactory,
		CX509EnrollmentWebClassFactory
	{
		/// <summary>
		/// The returned pointer is wrapped as a plain object, so callers must cast it to the
		/// interface they need. That cast performs a COM interface query, and it throws if the
		/// native object lacks that interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern object CreateObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strProgID);
	}
	#endregion
}
