/*
 * Declares the managed COM interop surface for two native interfaces, a set of event-callback
 * delegate types, and three int-backed enums that cross that boundary. Callers get a COM object
 * that implements IOmniApplication or IUnitDiscovery and call through these declarations, and the
 * runtime marshals Guids, BSTR strings, integers and byte buffers to the native methods. The
 * discovery methods take eExtensionType and the callback delegates take eGxEntityType, so the
 * numeric values of those enums are part of the binary contract with native code. Nothing here
 * holds state or runs logic of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace PelleRo
{
	// Generated from idl interface: IOmniApplication
	[ComImport()]
	[Guid("9A650A5C-8902-4C9E-9810-B43E8929E74B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface  IOmniApplication
	{
		// Interface: IOmniApplication Functions
		/// <summary>
		/// Members of an InterfaceIsIUnknown interface map to vtable slots in declaration order, so
		/// adding, removing or reordering any of these four methods moves every later call to the
		/// wrong native entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnSendStatus([In] Guid AppGuid, [In] ref byte bOmniStatusObj, [In] Int32 nMessageSize);
		/// <summary>
		/// Shares the parameter shape of OnSendStatus. Ref byte hands native code the address of
		/// one byte, and nMessageSize is the only thing that says how many bytes follow, so callers
		/// pass ref buf[0] together with buf.Length. Taking buf[0] on an empty array throws before
		/// any call is made.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnSendAppCommand([In] Guid AppGuid, [In] ref byte bOmniStatusObj, [In] Int32 nMessageSize);
		/// <summary>
		/// Uses the same address-plus-length convention, here for bEntityConfigObj.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnSetAppConfig([In] Guid AppGuid, [In] ref byte bEntityConfigObj, [In] Int32 nMessageSize);
		/// <summary>
		/// Uses the same address-plus-length convention, here for bActionObj.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDoAppAction([In] Guid AppGuid, [In] ref byte bActionObj, [In] Int32 nMessageSize);
	}

	// Generated from idl interface: IUnitDiscovery
	[ComImport()]
	[Guid("F0A1A730-BAF3-48E6-BB39-3A31A91AC9A6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface  IUnitDiscovery
	{
		// Interface: IUnitDiscovery Functions
		/// <summary>
		/// Slot order matters here as in IOmniApplication. Every method below is bound by position
		/// in the vtable, not by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize();
		/// <summary>
		/// These methods do not use PreserveSig, so a failing HRESULT from the native side surfaces
		/// as an exception instead of a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Terminate();
		/// <summary>
		/// Both values come back through out parameters. The BSTR is copied into a managed string,
		/// and pbNeedAllSettings is an Int32 rather than a bool, so callers test it against zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDiscoveryData([MarshalAs(UnmanagedType.BStr)] out String pbstrDiscoveryName, out Int32 pbNeedAllSettings);
		/// <summary>
		/// ComAliasName only records the type-library alias, so the enum crosses as its plain int
		/// value. A null bstrDiscoverySettings is passed as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetDiscoverySettings([In, ComAliasName("PelleRo.eExtensionType")]  eExtensionType eDiscoveryExtension, [In, MarshalAs(UnmanagedType.BStr)] String bstrDiscoverySettings);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartDiscovery();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopDiscovery();
		/// <summary>
		/// Ports are UInt16 and accept 0 to 65535. Narrowing an int first matters: in an unchecked
		/// context (ushort)70000 wraps to 4464, which is 70000 minus 65536, and that value is sent
		/// without error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Discover([In] UInt32 dwNIC, [In] UInt32 dwIPAddr, [In] UInt16 nDiscoveryPort, [In] UInt16 nCommandPort, [In] UInt16 nSecureCommandPort);
		/// <summary>
		/// The first six arguments identify the target unit in the same order used by
		/// ChangeDiscoveryPort, ChangeCommandPort, Reboot and Identify. The last three carry the
		/// new address, subnet mask and gateway.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeIPAddress([In, MarshalAs(UnmanagedType.BStr)] String bstrUnitGuid, [In] UInt32 dwUnitIPAddress, [In] UInt16 nDiscoveryPort, [In] UInt16 nCommandPort, [In] UInt16 nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")]  eExtensionType eExtType, [In] UInt32 dwNewUnitIPAddress, [In] UInt32 dwNewUnitSubnetMask, [In] UInt32 dwNewUnitGateway);
		/// <summary>
		/// Takes the same six identifying arguments, followed by the single new UInt16 port.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeDiscoveryPort([In, MarshalAs(UnmanagedType.BStr)] String bstrUnitGuid, [In] UInt32 dwUnitIPAddress, [In] UInt16 nDiscoveryPort, [In] UInt16 nCommandPort, [In] UInt16 nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")]  eExtensionType eExtType, [In] UInt16 nNewUnitPort);
		/// <summary>
		/// Has exactly the same signature as ChangeDiscoveryPort. Swapping the two declarations
		/// would still compile, and each call would silently reach the other native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeCommandPort([In, MarshalAs(UnmanagedType.BStr)] String bstrUnitGuid, [In] UInt32 dwUnitIPAddress, [In] UInt16 nDiscoveryPort, [In] UInt16 nCommandPort, [In] UInt16 nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")]  eExtensionType eExtType, [In] UInt16 nNewUnitPort);
		/// <summary>
		/// Takes only the six identifying arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reboot([In, MarshalAs(UnmanagedType.BStr)] String bstrUnitGuid, [In] UInt32 dwUnitIPAddress, [In] UInt16 nDiscoveryPort, [In] UInt16 nCommandPort, [In] UInt16 nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")]  eExtensionType eExtType);
		/// <summary>
		/// Has the same signature as Reboot, so the slot-order hazard applies to this pair too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Identify([In, MarshalAs(UnmanagedType.BStr)] String bstrUnitGuid, [In] UInt32 dwUnitIPAddress, [In] UInt16 nDiscoveryPort, [In] UInt16 nCommandPort, [In] UInt16 nSecureCommandPort, [In, ComAliasName("PelleRo.eExtensionType")]  eExtensionType eExtType);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegate types out of COM type exposure. fSuccess is an Int32,
	/// so handlers compare it with zero rather than receive a bool.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IExternalEventsHandlerCallback_OnHandlerStartedEventHandler([In] Int32 fSuccess);

	[ComVisible(false)]
	public delegate void _IExternalEventsHandlerCallback_OnStartEventChannelEventHandler();

	/// <summary>
	/// The source entity is named by the pair eEntityType plus dwEntityId, and lParam is an extra
	/// Int32 handed through with the event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IExternalEventsHandlerCallback_OnEventEventHandler([In] eGxEntityType eEntityType, [In] UInt32 dwEntityId, [In] UInt32 dwEventCode, [In] DateTime dtEventTime, [In, MarshalAs(UnmanagedType.BStr)] String bstrEventMessage, [In, MarshalAs(UnmanagedType.BStr)] String bstrDetails, [In] Int32 lParam);

	/// <summary>
	/// The reply text arrives together with the UInt32 dwCookie.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IExternalEventsHandlerCallback_OnMessageReplyEventHandler([In, MarshalAs(UnmanagedType.BStr)] String bstrMessage, [In] UInt32 dwCookie);

	[ComVisible(false)]
	public delegate void _IExternalEventsHandlerCallback_OnRegisterCustomEventEventHandler([In, MarshalAs(UnmanagedType.BStr)] String bstrCustomEventId);

	/// <summary>
	/// Has the same shape as the OnEvent handler, except that the string bstrCustomEventId takes
	/// the place of the numeric dwEventCode.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IExternalEventsHandlerCallback_OnCustomEventEventHandler([In] eGxEntityType eEntityType, [In] UInt32 dwEntityId, [In, MarshalAs(UnmanagedType.BStr)] String bstrCustomEventId, [In] DateTime dtEventTime, [In, MarshalAs(UnmanagedType.BStr)] String bstrEventMessage, [In, MarshalAs(UnmanagedType.BStr)] String bstrDetails, [In] Int32 lParam);

	// Generated from idl enum: eExtensionType
	[Guid("7091668C-C573-46DC-B034-03247096EC0F")]
	public enum eExtensionType : int
	{
		/// <summary>
		/// Values are explicit and must match the native side. A C# enum does not reject undefined
		/// numbers, so casting 10 or 15 gives a value whose ToString is just the digits.
		/// </summary>
		EXTENSIONTYPE_UNKNOWN	=	0,
		EXTENSIONTYPE_VSIP	=	1,
		EXTENSIONTYPE_REMOTESITEARC	=	2,
		EXTENSIONTYPE_VCS	=	3,
		EXTENSIONTYPE_AXIS	=	4,
		EXTENSIONTYPE_UPNP	=	5,
		EXTENSIONTYPE_GENERIC	=	6,
		EXTENSIONTYPE_GE	=	7,
		EXTENSIONTYPE_SONY	=	8,
		EXTENSIONTYPE_GEDVMRE	=	9,
		/// <summary>
		/// Value 10 is skipped, so ZEROCONF is 11 and not 10.
		/// </summary>
		EXTENSIONTYPE_ZEROCONF	=	11,
		EXTENSIONTYPE_ARCHIVER	=	12,
		EXTENSIONTYPE_IPIX	=	13,
		EXTENSIONTYPE_ACTI	=	14,
		/// <summary>
		/// Value 15 is skipped, so SIEMENS is 16.
		/// </summary>
		EXTENSIONTYPE_SIEMENS	=	16,
		EXTENSIONTYPE_VIVOTEK	=	17,
		EXTENSIONTYPE_LUMENERA	=	18,
		EXTENSIONTYPE_TOSHIBA	=	19,
		EXTENSIONTYPE_MANGODSP	=	20,
		EXTENSIONTYPE_ARECONT	=	21,
		EXTENSIONTYPE_PANASONIC	=	22,
		EXTENSIONTYPE_GECAMPLUSIP	=	23,
		EXTENSIONTYPE_GEMEGAPIXEL	=	24,
		EXTENSIONTYPE_LANTEDOR	=	25,
		EXTENSIONTYPE_OPENVIDEO	=	26,
		EXTENSIONTYPE_AUTOVU	=	27,
		EXTENSIONTYPE_GECAMPLUS2IP	=	28,
		EXTENSIONTYPE_PELCO	=	29,
		EXTENSIONTYPE_OPTELECOM	=	30,
		EXTENSIONTYPE_GENERICPLUS	=	31,
		EXTENSIONTYPE_ONVIF	=	32,
		EXTENSIONTYPE_PSIA	=	33,
		EXTENSIONTYPE_IQEYE	=	34,
		/// <summary>
		/// LAST is 512 and is not a count. Only 33 named members precede it, covering 0 to 9, 11 to
		/// 14 and 16 to 34, so looping up to LAST passes through many unnamed values.
		/// </summary>
		EXTENSIONTYPE_LAST	=	512
	}

	// Generated from idl enum: eExtensionTypeTemplate
	public enum eExtensionTypeTemplate : int
	{
		/// <summary>
		/// Each member here is defined relative to the one before it, and the chain yields the same
		/// numbers as eExtensionType. Unlike that enum, this one has no Guid attribute.
		/// </summary>
		EXTENSIONTYPE_UNKNOWN = 0,
		EXTENSIONTYPE_VSIP = EXTENSIONTYPE_UNKNOWN+1,
		EXTENSIONTYPE_REMOTESITEARC = EXTENSIONTYPE_VSIP+1,
		EXTENSIONTYPE_VCS = EXTENSIONTYPE_REMOTESITEARC+1,
		EXTENSIONTYPE_AXIS = EXTENSIONTYPE_VCS+1,
		EXTENSIONTYPE_UPNP = EXTENSIONTYPE_AXIS+1,
		EXTENSIONTYPE_GENERIC = EXTENSIONTYPE_UPNP+1,
		EXTENSIONTYPE_GE = EXTENSIONTYPE_GENERIC+1,
		EXTENSIONTYPE_SONY = EXTENSIONTYPE_GE+1,
		EXTENSIONTYPE_GEDVMRE = EXTENSIONTYPE_SONY+1,
		/// <summary>
		/// The +2 step reproduces the gap at 10: 9 + 2 = 11.
		/// </summary>
		EXTENSIONTYPE_ZEROCONF = EXTENSIONTYPE_GEDVMRE+2,
		EXTENSIONTYPE_ARCHIVER = EXTENSIONTYPE_ZEROCONF+1,
		EXTENSIONTYPE_IPIX = EXTENSIONTYPE_ARCHIVER+1,
		EXTENSIONTYPE_ACTI = EXTENSIONTYPE_IPIX+1,
		/// <summary>
		/// The +2 step reproduces the gap at 15: 14 + 2 = 16.
		/// </summary>
		EXTENSIONTYPE_SIEMENS = EXTENSIONTYPE_ACTI+2,
		EXTENSIONTYPE_VIVOTEK = EXTENSIONTYPE_SIEMENS+1,
		EXTENSIONTYPE_LUMENERA = EXTENSIONTYPE_VIVOTEK+1,
		EXTENSIONTYPE_TOSHIBA = EXTENSIONTYPE_LUMENERA+1,
		EXTENSIONTYPE_MANGODSP = EXTENSIONTYPE_TOSHIBA+1,
		EXTENSIONTYPE_ARECONT = EXTENSIONTYPE_MANGODSP+1,
		EXTENSIONTYPE_PANASONIC = EXTENSIONTYPE_ARECONT+1,
		EXTENSIONTYPE_GECAMPLUSIP = EXTENSIONTYPE_PANASONIC+1,
		EXTENSIONTYPE_GEMEGAPIXEL = EXTENSIONTYPE_GECAMPLUSIP+1,
		EXTENSIONTYPE_LANTEDOR = EXTENSIONTYPE_GEMEGAPIXEL+1,
		EXTENSIONTYPE_OPENVIDEO = EXTENSIONTYPE_LANTEDOR+1,
		EXTENSIONTYPE_AUTOVU = EXTENSIONTYPE_OPENVIDEO+1,
		EXTENSIONTYPE_GECAMPLUS2IP = EXTENSIONTYPE_AUTOVU+1,
		EXTENSIONTYPE_PELCO = EXTENSIONTYPE_GECAMPLUS2IP+1,
		EXTENSIONTYPE_OPTELECOM = EXTENSIONTYPE_PELCO+1,
		EXTENSIONTYPE_GENERICPLUS = EXTENSIONTYPE_OPTELECOM+1,
		EXTENSIONTYPE_ONVIF = EXTENSIONTYPE_GENERICPLUS+1,
		EXTENSIONTYPE_PSIA = EXTENSIONTYPE_ONVIF+1,
		/// <summary>
		/// The chain ends at 33 + 1 = 34, matching eExtensionType. Changing any earlier step would
		/// shift every member after it.
		/// </summary>
		EXTENSIONTYPE_IQEYE = EXTENSIONTYPE_PSIA+1,
		EXTENSIONTYPE_LAST = 512
	}

	// Generated from idl enum: eGxEntityType
	[Guid("C46A13F2-C6AD-42AC-891D-7D4B27B4E9B9")]
	public enum eGxEntityType : int
	{
		/// <summary>
		/// FIRST and VIDEODECODER are both 0, so ToString or Enum.GetName on 0 may return either
		/// name.
		/// </summary>
		GX_ENTITY_FIRST	=	0,
		GX_ENTITY_VIDEODECODER	=	GX_ENTITY_FIRST+0,
		GX_ENTITY_VIDEOENCODER	=	GX_ENTITY_VIDEODECODER+1,
		GX_ENTITY_SERIALPORT	=	GX_ENTITY_VIDEOENCODER+1,
		GX_ENTITY_AUDIODECODER	=	GX_ENTITY_SERIALPORT+1,
		GX_ENTITY_AUDIOENCODER	=	GX_ENTITY_AUDIODECODER+1,
		GX_ENTITY_PTZMOTOR	=	GX_ENTITY_AUDIOENCODER+1,
		GX_ENTITY_IOCARD	=	GX_ENTITY_PTZMOTOR+1,
		GX_ENTITY_GROUP	=	GX_ENTITY_IOCARD+1,
		GX_ENTITY_USER	=	GX_ENTITY_GROUP+1,
		GX_ENTITY_APPLICATION	=	GX_ENTITY_USER+1,
		GX_ENTITY_PTZCONTROL	=	GX_ENTITY_APPLICATION+1,
		GX_ENTITY_UNIT	=	GX_ENTITY_PTZCONTROL+1,
		GX_ENTITY_INPUTPIN	=	GX_ENTITY_UNIT+1,
		GX_ENTITY_OUTPUTPIN	=	GX_ENTITY_INPUTPIN+1,
		GX_ENTITY_SCHEDULE	=	GX_ENTITY_OUTPUTPIN+1,
		GX_ENTITY_CUSTOMEVENTACTION	=	GX_ENTITY_SCHEDULE+1,
		GX_ENTITY_SOFTVIDEODECODER	=	GX_ENTITY_CUSTOMEVENTACTION+1,
		GX_ENTITY_SOFTAUDIODECODER	=	GX_ENTITY_SOFTVIDEODECODER+1,
		GX_ENTITY_SOFTAUDIOENCODER	=	GX_ENTITY_SOFTAUDIODECODER+1,
		GX_ENTITY_GFOSDIRECTORY	=	GX_ENTITY_SOFTAUDIOENCODER+1,
		GX_ENTITY_GFOSAPPLICATION	=	GX_ENTITY_GFOSDIRECTORY+1,
		GX_ENTITY_VMSCRIPT	=	GX_ENTITY_GFOSAPPLICATION+1,
		GX_ENTITY_ALARM	=	GX_ENTITY_VMSCRIPT+1,
		GX_ENTITY_VMSEQUENCE	=	GX_ENTITY_ALARM+1,
		GX_ENTITY_VMSCHEDULE	=	GX_ENTITY_VMSEQUENCE+1,
		GX_ENTITY_VMKEYBOARD	=	GX_ENTITY_VMSCHEDULE+1,
		GX_ENTITY_VMMONITORGROUP	=	GX_ENTITY_VMKEYBOARD+1,
		GX_ENTITY_BACKUPSET	=	GX_ENTITY_VMMONITORGROUP+1,
		GX_ENTITY_PLAYBACKENCODER	=	GX_ENTITY_BACKUPSET+1,
		GX_ENTITY_ENCODERARCHIVES	=	GX_ENTITY_PLAYBACKENCODER+1,
		/// <summary>
		/// Each step adds one from VIDEODECODER at 0, so SOFTSERIAL resolves to 30.
		/// </summary>
		GX_ENTITY_SOFTSERIAL	=	GX_ENTITY_ENCODERARCHIVES+1,
		GX_ENTITY_VMSEQUENCE_SINGLEUSER	=	GX_ENTITY_SOFTSERIAL+1,
		GX_ENTITY_URL	=	GX_ENTITY_VMSEQUENCE_SINGLEUSER+1,
		GX_ENTITY_HWMATRIX	=	GX_ENTITY_URL+1,
		GX_ENTITY_VIRTUALCAMERA	=	GX_ENTITY_HWMATRIX+1,
		GX_ENTITY_CAMERAGROUP	=	GX_ENTITY_VIRTUALCAMERA+1,
		GX_ENTITY_USERGROUP	=	GX_ENTITY_CAMERAGROUP+1,
		GX_ENTITY_LAYOUTCONFIG	=	GX_ENTITY_USERGROUP+1,
		GX_ENTITY_REDUNDANTARCHIVES	=	GX_ENTITY_LAYOUTCONFIG+1,
		GX_ENTITY_COVERAGE	=	GX_ENTITY_REDUNDANTARCHIVES+1,
		GX_ENTITY_LIVEVIEWER_KEYBOARD	=	GX_ENTITY_COVERAGE+1,
		GX_ENTITY_VMACCESSCONTROL	=	GX_ENTITY_LIVEVIEWER_KEYBOARD+1,
		GX_ENTITY_METADATA	=	GX_ENTITY_VMACCESSCONTROL+1,
		GX_ENTITY_CLIENTPLUGIN	=	GX_ENTITY_METADATA+1,
		GX_ENTITY_SERVERPLUGIN	=	GX_ENTITY_CLIENTPLUGIN+1,
		GX_ENTITY_UNITPLAYBACK	=	GX_ENTITY_SERVERPLUGIN+1,
		GX_ENTITY_ARCHIVED_ENCODER	=	GX_ENTITY_UNITPLAYBACK+1,
		GX_ENTITY_METADATASERVERPLUGIN	=	GX_ENTITY_ARCHIVED_ENCODER+1,
		GX_ENTITY_VIDEOOVERLAYTX	=	GX_ENTITY_METADATASERVERPLUGIN+1,
		GX_ENTITY_VIDEOOVERLAYRX	=	GX_ENTITY_VIDEOOVERLAYTX+1,
		GX_ENTITY_RESTORESET	=	GX_ENTITY_VIDEOOVERLAYRX+1,
		GX_ENTITY_FEDGATEWAY	=	GX_ENTITY_RESTORESET+1,
		GX_ENTITY_REFERENCE_ARCHIVER	=	GX_ENTITY_FEDGATEWAY+1,
		GX_ENTITY_VIDEOSTREAM	=	GX_ENTITY_REFERENCE_ARCHIVER+1,
		GX_ENTITY_EVENT_CLIENT	=	GX_ENTITY_VIDEOSTREAM+1,
		GX_ENTITY_FISHEYEVIDEOENCODER	=	GX_ENTITY_EVENT_CLIENT+1,
		GX_ENTITY_CAMERAVIEW	=	GX_ENTITY_FISHEYEVIDEOENCODER+1,
		GX_ENTITY_VIRTUAL_ANALOG_MONITOR	=	GX_ENTITY_CAMERAVIEW+1,
		GX_ENTITY_VIDEOANALYTICS	=	GX_ENTITY_VIRTUAL_ANALOG_MONITOR+1,
		GX_ENTITY_UNIT_DIAGNOSTICS	=	GX_ENTITY_VIDEOANALYTICS+1,
		GX_ENTITY_METADATASTREAM	=	GX_ENTITY_UNIT_DIAGNOSTICS+1,
		GX_ENTITY_ENCRYPTIONDEVICE	=	GX_ENTITY_METADATASTREAM+1,
		/// <summary>
		/// Following the chain, ARCHIVER_COLLECTION resolves to 62.
		/// </summary>
		GX_ENTITY_ARCHIVER_COLLECTION = GX_ENTITY_ENCRYPTIONDEVICE + 1,
		/// <summary>
		/// LAST is 63, one past the final real member, so iterating from FIRST while below LAST
		/// visits 0 through 62. Inserting a member anywhere in the chain moves LAST and every
		/// member after the insertion point.
		/// </summary>
		GX_ENTITY_LAST	=	GX_ENTITY_ARCHIVER_COLLECTION+1,
		/// <summary>
		/// NONE is fixed at 254, outside the chain, so adding members does not move it as long as
		/// LAST stays below 254.
		/// </summary>
		GX_ENTITY_NONE	=	254,
	}
}
