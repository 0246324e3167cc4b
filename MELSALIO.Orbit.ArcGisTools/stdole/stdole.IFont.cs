/*
 * IDispatch-only stdole font interface declaring just Name, its default member at DispId 0;
 * TypeIdentifier matches it to the full type by GUID.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace stdole
{
	[ComImport]
	[TypeIdentifier]
	[DefaultMember("Name")]
	[Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IFontDisp
	{
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			set;
		}
	}
}
