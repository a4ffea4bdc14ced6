/*
 * Declares the COM interop types through which managed code creates and drives native extension,
 * extension-helper, discovery and external-events objects. None of the members has a managed body,
 * so every call is forwarded by the runtime to the COM object behind it. Three of the interfaces
 * named Lantedor… reuse the GUID of the interface they extend and name a class through CoClass, so
 * `new` on one of them creates that class and hands it back as the interface. The extension object
 * is reached through IExtension and ICodecService. The events handler is reached through
 * IExternalEventsHandler, and its notifications return through _IExternalEventsHandlerCallback
 * into the managed events of _IExternalEventsHandlerCallback_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelleRo
{
	/// <summary>
	/// The Guid is the class id used when this class is created with `new`, so it must match the
	/// registered native class. ClassInterface None gives the class no interface of its own, so
	/// each call goes out through an implemented interface that declares the method. The block from
	/// Initialize to set_NTPConfig follows IExtension in the same order, and the block from
	/// OnSetEntityConfig on follows ICodecService.
	/// </summary>
	[Guid("36363A49-5420-421F-B33D-7C2A104C5977")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class LantedorExtensionImplClass : IExtension, LantedorExtensionImpl, IOmniApplication, ICodecService
	{
		/// <summary>
		/// A null object argument is sent as a null interface pointer and a null bstrBaseKey as a
		/// null BSTR; what the native side does with them is decided there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Initialize([In] Guid AppGuid, [In] Guid ExtGuid, [In] int discoveryPort, [In][MarshalAs(UnmanagedType.IUnknown)] object pIGxDirectory, [In][MarshalAs(UnmanagedType.BStr)] string bstrBaseKey, [In][MarshalAs(UnmanagedType.IUnknown)] object pIGxService, [ComAliasName("PelleRo.UINT_PTR")][In] uint pThreadPool);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Start();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Stop();

		/// <summary>
		/// Members prefixed get_ and set_ are COM property accessors exposed as plain methods, so
		/// C# calls get_StreamingVersion() directly rather than through a property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern uint get_StreamingVersion();

		/// <summary>
		/// Each call is keyed by the entity Guid, so different entities can be given different
		/// pSourceListen values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_SourceListen([In] Guid entity, [ComAliasName("PelleRo.UINT_PTR")][In] uint pSourceListen);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnLiveConnection([In] Guid SrcGuid, [In] Guid TgtGuid, [In] int nStreamID, [ComAliasName("PelleRo.UINT_PTR")][In] uint pChannel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnPlaybackEncoder([In] Guid SrcGuid, [In] Guid TgtGuid, [ComAliasName("PelleRo.UINT_PTR")][In] uint pChannel);

		/// <summary>
		/// The return crosses as the integer underlying eExtensionType, and ComAliasName only
		/// records the type-library alias name.
		/// </summary>
		[return: ComAliasName("PelleRo.eExtensionType")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern eExtensionType get_ExtensionType();

		/// <summary>
		/// The result is a ushort, limited to 0–65535, which is narrower than the int discoveryPort
		/// that Initialize accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ushort get_DiscoveryPort();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DirectoryRegistered();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DirectoryLogon();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DirectoryLogoff();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_DebugNumber([In] uint nDbgNb);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_NetworkNIC([In] uint nNetworkNIC);

		/// <summary>
		/// The marshaler turns the returned BSTR into a managed string and frees the native copy,
		/// and a null BSTR comes back as null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern string get_XmlConfig();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_RTPLostThreshold([In] uint nRTPLostThreshold);

		/// <summary>
		/// A ref byte is marshaled as the address of that byte, so passing buf[0] hands over the
		/// start of buf and nMessageSize carries the length. For example, a 40-byte buffer goes as
		/// (ref buf[0], 40).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void set_NTPConfig([In] ref byte bNTPConfig, [In] int nMessageSize);

		/// <summary>
		/// These four methods share the buffer shape of set_NTPConfig, a reference to a first byte
		/// plus a byte count, and each is tagged with the application Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSendStatus([In] Guid AppGuid, [In] ref byte bOmniStatusObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSendAppCommand([In] Guid AppGuid, [In] ref byte bOmniStatusObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSetAppConfig([In] Guid AppGuid, [In] ref byte bEntityConfigObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnDoAppAction([In] Guid AppGuid, [In] ref byte bActionObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSetEntityConfig([In] Guid AppGuid, [ComAliasName("PelleRo.INT_PTR")][In] int ptrEntityConfigList);

		/// <summary>
		/// OnStartDevice and OnStopDevice identify a device stream by the same AppGuid, DeviceGuid
		/// and nStreamID triple. Only the start call also carries a connection buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnStartDevice([In] Guid AppGuid, [In] Guid DeviceGuid, [In] uint nStreamID, [In] ref byte bNetworkConnectionObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnStopDevice([In] Guid AppGuid, [In] Guid DeviceGuid, [In] uint nStreamID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnDoAction([In] Guid AppGuid, [In] ref byte bActionObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnSendCommand([In] Guid AppGuid, [In] ref byte bOmniStatusObj, [In] int nMessageSize);
	}

	/// <summary>
	/// The ComSourceInterfaces string lists source interface names, each ended by a null character
	/// with an extra null at the end. Here it names only _IExternalEventsHandlerCallback, which
	/// lets the events below be connected to the native object.
	/// </summary>
	[Guid("13432D40-C5CB-4CA2-9CCE-52DC7047CF50")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("PelleRo._IExternalEventsHandlerCallback\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class LantedorExternalEventsHandlerClass : IExternalEventsHandler, LantedorExternalEventsHandler, _IExternalEventsHandlerCallback_Event
	{
		/// <summary>
		/// Register writes a cookie through pdwCookie. The other five methods each take a dwCookie
		/// first, matching the value Register hands out. The DispIds 1–6 here must equal those on
		/// IExternalEventsHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		public virtual extern void Register([In][MarshalAs(UnmanagedType.IUnknown)] object pCallback, out uint pdwCookie);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void Unregister([In] uint dwCookie);

		/// <summary>
		/// The address travels as one 32-bit unsigned value and the port as 16 bits (0–65535). The
		/// user name and password go as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void Start([In] uint dwCookie, [In] uint dwIPAddress, [In] ushort port, [In] uint nNIC, [In][MarshalAs(UnmanagedType.BStr)] string bstrUsername, [In][MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Stop([In] uint dwCookie);

		/// <summary>
		/// The call yields only an id in pdwTransactionID. The OnMessageReply event carries a
		/// message string and a cookie, not this id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		public virtual extern void SendMessage([In] uint dwCookie, [In][MarshalAs(UnmanagedType.BStr)] string bstrXML, out uint pdwTransactionID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		public virtual extern void StartEventChannel([In] uint dwCookie);

		/// <summary>
		/// Each event matches by name a method of _IExternalEventsHandlerCallback, which the native
		/// object invokes by DispId.
		/// </summary>
		public virtual extern event _IExternalEventsHandlerCallback_OnHandlerStartedEventHandler OnHandlerStarted;

		public virtual extern event _IExternalEventsHandlerCallback_OnEventEventHandler OnEvent;

		public virtual extern event _IExternalEventsHandlerCallback_OnMessageReplyEventHandler OnMessageReply;

		public virtual extern event _IExternalEventsHandlerCallback_OnRegisterCustomEventEventHandler OnRegisterCustomEvent;

		public virtual extern event _IExternalEventsHandlerCallback_OnCustomEventEventHandler OnCustomEvent;

		public virtual extern event _IExternalEventsHandlerCallback_OnStartEventChannelEventHandler OnStartEventChannel;
	}

	/// <summary>
	/// The interface derives from IUnknown, so calls bind by vtable slot in declaration order.
	/// Reordering, adding or removing a method here shifts every later slot and makes calls land on
	/// the wrong native method.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("6FD957C7-9166-4E73-957F-C31FB5703306")]
	[ComImport]
	public interface ICodecService
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnSetEntityConfig([In] Guid AppGuid, [ComAliasName("PelleRo.INT_PTR")][In] int ptrEntityConfigList);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnStartDevice([In] Guid AppGuid, [In] Guid DeviceGuid, [In] uint nStreamID, [In] ref byte bNetworkConnectionObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnStopDevice([In] Guid AppGuid, [In] Guid DeviceGuid, [In] uint nStreamID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnDoAction([In] Guid AppGuid, [In] ref byte bActionObj, [In] int nMessageSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnSendCommand([In] Guid AppGuid, [In] ref byte bOmniStatusObj, [In] int nMessageSize);
	}

	/// <summary>
	/// The vtable-order rule of ICodecService applies here as well. By default a failing HRESULT
	/// from any of these methods is thrown as an exception instead of being returned.
	/// </summary>
	[Guid("90E0CBEA-8C88-4C46-B020-38808519DDF4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IExtension
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Initialize([In] Guid AppGuid, [In] Guid ExtGuid, [In] int discoveryPort, [In][MarshalAs(UnmanagedType.IUnknown)] object pIGxDirectory, [In][MarshalAs(UnmanagedType.BStr)] string bstrBaseKey, [In][MarshalAs(UnmanagedType.IUnknown)] object pIGxService, [ComAliasName("PelleRo.UINT_PTR")][In] uint pThreadPool);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Start();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Stop();

		/// <summary>
		/// The uint result is the native method's final out parameter lifted to a return value; the
		/// HRESULT itself is not visible to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		uint get_StreamingVersion();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_SourceListen([In] Guid entity, [ComAliasName("PelleRo.UINT_PTR")][In] uint pSourceListen);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnLiveConnection([In] Guid SrcGuid, [In] Guid TgtGuid, [In] int nStreamID, [ComAliasName("PelleRo.UINT_PTR")][In] uint pChannel);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnPlaybackEncoder([In] Guid SrcGuid, [In] Guid TgtGuid, [ComAliasName("PelleRo.UINT_PTR")][In] uint pChannel);

		[return: ComAliasName("PelleRo.eExtensionType")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		eExtensionType get_ExtensionType();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		ushort get_DiscoveryPort();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DirectoryRegistered();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DirectoryLogon();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DirectoryLogoff();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_DebugNumber([In] uint nDbgNb);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_NetworkNIC([In] uint nNetworkNIC);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		string get_XmlConfig();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_RTPLostThreshold([In] uint nRTPLostThreshold);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_NTPConfig([In] ref byte bNTPConfig, [In] int nMessageSize);
	}

	/// <summary>
	/// Manages extension instances identified by GUID strings, each with a discovery port.
	/// </summary>
	[Guid("30639E8F-28A5-4079-92AE-7CD135356D98")]
	[ComConversionLoss]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IExtensionHelpers
	{
		/// <summary>
		/// pbstrInstanceGuid is passed in and out, so the string the caller supplies may be
		/// replaced by what the native side writes back. pdwError is a separate number, distinct
		/// from the HRESULT that surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CreateExtension([In][Out][MarshalAs(UnmanagedType.BStr)] ref string pbstrInstanceGuid, [In] uint dwDiscoveryPort, out uint pdwError);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteExtension([In][MarshalAs(UnmanagedType.BStr)] string bstrInstanceGuid);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetExtensionInstanceGuidList([Out] IntPtr ppbExtensionInstanceGuidList, out int pnSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetExtensionInstanceData([In][MarshalAs(UnmanagedType.BStr)] string bstrExtensionInstanceGuid, out uint pdwDiscoveryPort);

		/// <summary>
		/// The enum value crosses as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetExtensionType([In][ComAliasName("PelleRo.eExtensionType")] eExtensionType eExtType);
	}

	/// <summary>
	/// With no InterfaceType attribute, the interface is dual. Early-bound calls use vtable order,
	/// and late-bound calls use the DispIds, so both must stay as they are.
	/// </summary>
	[Guid("D9FC2143-0F53-4F15-8DFC-CEB631AD9EC5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IExternalEventsHandler
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Register([In][MarshalAs(UnmanagedType.IUnknown)] object pCallback, out uint pdwCookie);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Unregister([In] uint dwCookie);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Start([In] uint dwCookie, [In] uint dwIPAddress, [In] ushort port, [In] uint nNIC, [In][MarshalAs(UnmanagedType.BStr)] string bstrUsername, [In][MarshalAs(UnmanagedType.BStr)] string bstrPassword);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Stop([In] uint dwCookie);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SendMessage([In] uint dwCookie, [In][MarshalAs(UnmanagedType.BStr)] string bstrXML, out uint pdwTransactionID);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartEventChannel([In] uint dwCookie);
	}

	/// <summary>
	/// `new LantedorDiscoveryImpl()` creates LantedorDiscoveryImplClass and returns it typed as
	/// this interface, which adds no members of its own.
	/// </summary>
	[Guid("F0A1A730-BAF3-48E6-BB39-3A31A91AC9A6")]
	[CoClass(typeof(LantedorDiscoveryImplClass))]
	[ComImport]
	public interface LantedorDiscoveryImpl : IUnitDiscovery
	{
	}

	/// <summary>
	/// Sharing the GUID of IExtensionHelpers makes this the same COM interface, so `new
	/// LantedorExtensionHelpers()` yields the helpers class directly usable through it.
	/// </summary>
	[Guid("30639E8F-28A5-4079-92AE-7CD135356D98")]
	[CoClass(typeof(LantedorExtensionHelpersClass))]
	[ComImport]
	public interface LantedorExtensionHelpers : IExtensionHelpers
	{
	}

	/// <summary>
	/// Sharing the GUID of IExtension makes `new LantedorExtensionImpl()` create
	/// LantedorExtensionImplClass and return it usable as IExtension.
	/// </summary>
	[Guid("90E0CBEA-8C88-4C46-B020-38808519DDF4")]
	[CoClass(typeof(LantedorExtensionImplClass))]
	[ComImport]
	public interface LantedorExtensionImpl : IExtension
	{
	}

	/// <summary>
	/// Extending _IExternalEventsHandlerCallback_Event as well lets code that holds only this
	/// interface add handlers to the six events.
	/// </summary>
	[Guid("D9FC2143-0F53-4F15-8DFC-CEB631AD9EC5")]
	[CoClass(typeof(LantedorExternalEventsHandlerClass))]
	[ComImport]
	public interface LantedorExternalEventsHandler : IExternalEventsHandler, _IExternalEventsHandlerCallback_Event
	{
	}

	/// <summary>
	/// The outgoing interface of LantedorExternalEventsHandlerClass. The native handler calls the
	/// advised sinks through it by DispId.
	/// </summary>
	[Guid("D98E1B42-A445-40BC-9504-45F4108DDB09")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _IExternalEventsHandlerCallback
	{
		/// <summary>
		/// The native object invokes these methods through IDispatch by DispId. Changing a DispId
		/// means calls from that side no longer reach the matching handler.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnHandlerStarted([In] int hr);

		/// <summary>
		/// Through IDispatch, dtEventTime travels as an OLE automation date and the two strings as
		/// BSTRs, and a null BSTR arrives as null.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnEvent([In] eGxEntityType eEntityType, [In] uint dwEntityId, [In] uint dwEventCode, [In] DateTime dtEventTime, [In][MarshalAs(UnmanagedType.BStr)] string bstrEventMessage, [In][MarshalAs(UnmanagedType.BStr)] string bstrDetails, [In] int lParam);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnMessageReply([In][MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] uint dwCookie);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnRegisterCustomEvent([In][MarshalAs(UnmanagedType.BStr)] string bstrCustomEventId);

		/// <summary>
		/// Takes the same arguments as OnEvent, except that a custom event id string stands in
		/// place of the numeric dwEventCode.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCustomEvent([In] eGxEntityType eEntityType, [In] uint dwEntityId, [In][MarshalAs(UnmanagedType.BStr)] string bstrCustomEventId, [In] DateTime dtEventTime, [In][MarshalAs(UnmanagedType.BStr)] string bstrEventMessage, [In][MarshalAs(UnmanagedType.BStr)] string bstrDetails, [In] int lParam);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnStartEventChannel();
	}

	/// <summary>
	/// The managed events of the outgoing interface. The runtime creates the provider named here
	/// when a caller adds a handler on the coclass.
	/// </summary>
	[ComEventInterface(typeof(_IExternalEventsHandlerCallback), typeof(_IExternalEventsHandlerCallback_EventProvider))]
	public interface _IExternalEventsHandlerCallback_Event
	{
		/// <summary>
		/// Each event here carries the same name as a method on _IExternalEventsHandlerCallback,
		/// which the attribute above names as the source interface.
		/// </summary>
		event _IExternalEventsHandlerCallback_OnHandlerStartedEventHandler OnHandlerStarted;
		event _IExternalEventsHandlerCallback_OnEventEventHandler OnEvent;
		event _IExternalEventsHandlerCallback_OnMessageReplyEventHandler OnMessageReply;
		event _IExternalEventsHandlerCallback_OnRegisterCustomEventEventHandler OnRegisterCustomEvent;
		event _IExternalEventsHandlerCallback_OnCustomEventEventHandler OnCustomEvent;
		event _IExternalEventsHandlerCallback_OnStartEventChannelEventHandler OnStartEventChannel;
	}
}
