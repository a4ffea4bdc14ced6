using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelleRo
{
	/// <summary>
	/// ComConversionLoss is set because part of the native signature could not be fully described
	/// in managed terms. GetExtensionInstanceGuidList is the clearest case of this.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("B0E0F21B-127E-4A46-AB73-41EA30B7CBB0"), ComConversionLoss]
	public class LantedorExtensionHelpersClass : IExtensionHelpers, LantedorExtensionHelpers
	{
		// Methods
		/// <summary>
		/// pbstrInstanceGuid is passed in both directions, so the native side can read the value
		/// the caller supplies and overwrite it. pdwError returns an error code separately from the
		/// HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CreateExtension([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbstrInstanceGuid, [In] uint dwDiscoveryPort, out uint pdwError);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void DeleteExtension([In, MarshalAs(UnmanagedType.BStr)] string bstrInstanceGuid);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetExtensionInstanceData([In, MarshalAs(UnmanagedType.BStr)] string bstrExtensionInstanceGuid, out uint pdwDiscoveryPort);
		/// <summary>
		/// The list arrives only as a raw IntPtr and a size. The caller has to interpret and free
		/// that memory the way the native component expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetExtensionInstanceGuidList([Out] IntPtr ppbExtensionInstanceGuidList, out int pnSize);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetExtensionType([In, ComAliasName("PelleRo.eExtensionType")] eExtensionType eExtType);
	}
}
