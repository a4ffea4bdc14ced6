/*
 * Declares a runtime-callable wrapper for a COM class. Constructing LantedorDiscoveryImplClass
 * creates the COM object registered under the class GUID. Every method is an extern stub that the
 * runtime forwards to that object through IUnitDiscovery or LantedorDiscoveryImpl. No logic runs
 * in managed code: strings cross as BSTRs, and IP addresses and ports cross as unsigned integers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelleRo
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM sees the object only
	/// through its listed interfaces. No method uses PreserveSig, so a failing HRESULT from the
	/// native side reaches the caller as an exception rather than a return value.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("63DCA98A-8B86-4176-92A2-C33CFE48E92B"), ClassInterface(ClassInterfaceType.None)]
	public class LantedorDiscoveryImplClass : IUnitDiscovery, LantedorDiscoveryImpl
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ChangeCommandPort([In, MarshalAs(UnmanagedType.BStr)] string bstrUnitGuid, [In] uint dwUnitIPAddress, [In] ushort nDiscoveryPort, [In] ushort nCommandPort, [In] ushort nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")] eExtensionType eExtType, [In] ushort nNewUnitPort);
		/// <summary>
		/// Its parameter list is identical to ChangeCommandPort, so calling the wrong one of the
		/// two still compiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ChangeDiscoveryPort([In, MarshalAs(UnmanagedType.BStr)] string bstrUnitGuid, [In] uint dwUnitIPAddress, [In] ushort nDiscoveryPort, [In] ushort nCommandPort, [In] ushort nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")] eExtensionType eExtType, [In] ushort nNewUnitPort);
		/// <summary>
		/// The first six parameters match Identify and Reboot. The new address, subnet mask and
		/// gateway follow as three separate 32-bit values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ChangeIPAddress([In, MarshalAs(UnmanagedType.BStr)] string bstrUnitGuid, [In] uint dwUnitIPAddress, [In] ushort nDiscoveryPort, [In] ushort nCommandPort, [In] ushort nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")] eExtensionType eExtType, [In] uint dwNewUnitIPAddress, [In] uint dwNewUnitSubnetMask, [In] uint dwNewUnitGateway);
		/// <summary>
		/// Unlike the per-unit methods, it takes a NIC and an address rather than a unit GUID and
		/// extension type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Discover([In] uint dwNIC, [In] uint dwIPAddr, [In] ushort nDiscoveryPort, [In] ushort nCommandPort, [In] ushort nSecureCommandPort);
		/// <summary>
		/// Both results come back through out parameters. The second is a 32-bit int rather than a
		/// bool, so any conversion is left to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetDiscoveryData([MarshalAs(UnmanagedType.BStr)] out string pbstrDiscoveryName, out int pbNeedAllSettings);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Identify([In, MarshalAs(UnmanagedType.BStr)] string bstrUnitGuid, [In] uint dwUnitIPAddress, [In] ushort nDiscoveryPort, [In] ushort nCommandPort, [In] ushort nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")] eExtensionType eExtType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Initialize();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Reboot([In, MarshalAs(UnmanagedType.BStr)] string bstrUnitGuid, [In] uint dwUnitIPAddress, [In] ushort nDiscoveryPort, [In] ushort nCommandPort, [In] ushort nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")] eExtensionType eExtType);
		/// <summary>
		/// The settings travel as one BSTR paired with an extension type; their format is not
		/// checked on this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetDiscoverySettings([In, ComAliasName("PelleRo.eExtensionType")] eExtensionType eDiscoveryExtension, [In, MarshalAs(UnmanagedType.BStr)] string bstrDiscoverySettings);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StartDiscovery();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopDiscovery();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Terminate();
	}
}
