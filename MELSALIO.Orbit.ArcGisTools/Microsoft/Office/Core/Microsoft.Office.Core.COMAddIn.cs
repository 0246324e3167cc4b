/*
 * Embedded Office COMAddIn interface, matched to the real type by its GUID through TypeIdentifier,
 * so no Office interop assembly has to be referenced.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	[ComImport]
	[TypeIdentifier]
	[DefaultMember("Description")]
	[Guid("000C033A-0000-0000-C000-000000000046")]
	public interface COMAddIn : _IMsoDispObj
	{
		/// <summary>
		/// DispId 0 is the default member, so a late-bound read of the add-in itself returns this
		/// string.
		/// </summary>
		[DispId(0)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The add-in's automation object, passed across COM as IDispatch.
		/// </summary>
		[DispId(7)]
		object Object
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
	}
}
