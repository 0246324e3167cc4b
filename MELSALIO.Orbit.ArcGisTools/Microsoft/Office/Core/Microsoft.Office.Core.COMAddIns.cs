/*
 * Embedded Office COMAddIns collection, matched by GUID via TypeIdentifier; it declares an indexed
 * Item lookup and an enumerator, so a foreach loop over the add-ins works.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	[ComImport]
	[TypeIdentifier]
	[DefaultMember("Item")]
	[Guid("000C0339-0000-0000-C000-000000000046")]
	public interface COMAddIns : _IMsoDispObj, System.Collections.IEnumerable
	{		
		/// <summary>
		/// The index travels as a VARIANT, so it can be a number or a string; Item is the default
		/// member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		COMAddIn Item([In][MarshalAs(UnmanagedType.Struct)] ref object Index);

		/// <summary>
		/// DispId -4 is the standard new-enum member; the custom marshaler turns the returned COM
		/// enumerator into a .NET IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
