/*
 * IDispatch-only stdole picture interface declaring only the read-only Handle at DispId 0, matched
 * by GUID through TypeIdentifier.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace stdole
{
	[ComImport]
	[TypeIdentifier]
	[DefaultMember("Handle")]
	[Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPictureDisp
	{
		[DispId(0)]
		int Handle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}
	}
}
