// Stand-in for the native external events handler, which is not on this machine (and there is no
// COM here). It plays the native object and the runtime's part: it is its own connection point for
// _IExternalEventsHandlerCallback, creates the project's event provider as the runtime does, and
// answers the handler's calls by calling the advised sinks. It talks to no unit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PelleRo
{
	public sealed class LantedorExternalEventsHandlerStandIn : LantedorExternalEventsHandler, IConnectionPointContainer, IConnectionPoint, IDisposable
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		private readonly SortedDictionary<int, _IExternalEventsHandlerCallback> m_sinks = new SortedDictionary<int, _IExternalEventsHandlerCallback>();
		private readonly _IExternalEventsHandlerCallback_Event m_provider;
		private int m_lastId;

		public LantedorExternalEventsHandlerStandIn()
		{
			Type providerType = typeof(_IExternalEventsHandlerCallback_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
			m_provider = (_IExternalEventsHandlerCallback_Event)Activator.CreateInstance(providerType, this);
		}

		/// <summary>
		/// Plays the unit for the events it raises by itself: calls the action on every advised sink.
		/// </summary>
		public void RaiseFromUnit(Action<_IExternalEventsHandlerCallback> call)
		{
			foreach (_IExternalEventsHandlerCallback sink in m_sinks.Values.ToList())
			{
				call(sink);
			}
		}

		public void Register(object pCallback, out uint pdwCookie) => pdwCookie = (uint)++m_lastId;

		public void Unregister(uint dwCookie)
		{
		}

		public void Start(uint dwCookie, uint dwIPAddress, ushort port, uint nNIC, string bstrUsername, string bstrPassword) => RaiseFromUnit(sink => sink.OnHandlerStarted(0));

		public void Stop(uint dwCookie)
		{
		}

		public void SendMessage(uint dwCookie, string bstrXML, out uint pdwTransactionID)
		{
			pdwTransactionID = (uint)++m_lastId;
			RaiseFromUnit(sink => sink.OnMessageReply(bstrXML, dwCookie));
		}

		public void StartEventChannel(uint dwCookie) => RaiseFromUnit(sink => sink.OnStartEventChannel());

		public event _IExternalEventsHandlerCallback_OnHandlerStartedEventHandler OnHandlerStarted { add => m_provider.OnHandlerStarted += value; remove => m_provider.OnHandlerStarted -= value; }

		public event _IExternalEventsHandlerCallback_OnEventEventHandler OnEvent { add => m_provider.OnEvent += value; remove => m_provider.OnEvent -= value; }

		public event _IExternalEventsHandlerCallback_OnMessageReplyEventHandler OnMessageReply { add => m_provider.OnMessageReply += value; remove => m_provider.OnMessageReply -= value; }

		public event _IExternalEventsHandlerCallback_OnRegisterCustomEventEventHandler OnRegisterCustomEvent { add => m_provider.OnRegisterCustomEvent += value; remove => m_provider.OnRegisterCustomEvent -= value; }

		public event _IExternalEventsHandlerCallback_OnCustomEventEventHandler OnCustomEvent { add => m_provider.OnCustomEvent += value; remove => m_provider.OnCustomEvent -= value; }

		public event _IExternalEventsHandlerCallback_OnStartEventChannelEventHandler OnStartEventChannel { add => m_provider.OnStartEventChannel += value; remove => m_provider.OnStartEventChannel -= value; }

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(_IExternalEventsHandlerCallback).GUID)
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++m_lastId;
			m_sinks.Add(pdwCookie, (_IExternalEventsHandlerCallback)pUnkSink);
		}

		public void Unadvise(int dwCookie) => m_sinks.Remove(dwCookie);

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

		public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

		public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

		/// <summary>
		/// Disposes the provider, as releasing the native object does on Windows.
		/// </summary>
		public void Dispose() => ((IDisposable)m_provider).Dispose();
	}
}
