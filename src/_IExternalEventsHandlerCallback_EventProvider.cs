/*
 * Bridges the COM callback interface _IExternalEventsHandlerCallback to .NET events. The provider
 * holds a weak reference to a connection point container and looks up the matching connection
 * point on the first subscription. For every add it creates a sink helper, advises it and stores
 * it together with its cookie. The COM source then calls the sink's methods, and each method
 * forwards to the one delegate the provider placed in that sink. Removing the last handler, or
 * calling Dispose, or finalization releases the connection point and resets the provider, so a
 * later add connects again; all subscription changes run under lock(this).
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PelleRo
{
	/// <summary>
	/// Receives the COM callbacks for one advise. The provider fills exactly one delegate field per
	/// sink, so the other five callbacks on that sink do nothing.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _IExternalEventsHandlerCallback_SinkHelper : _IExternalEventsHandlerCallback
	{
		// Fields
		public int m_dwCookie;
		public _IExternalEventsHandlerCallback_OnCustomEventEventHandler m_OnCustomEventDelegate;
		public _IExternalEventsHandlerCallback_OnEventEventHandler m_OnEventDelegate;
		public _IExternalEventsHandlerCallback_OnHandlerStartedEventHandler m_OnHandlerStartedDelegate;
		public _IExternalEventsHandlerCallback_OnMessageReplyEventHandler m_OnMessageReplyDelegate;
		public _IExternalEventsHandlerCallback_OnRegisterCustomEventEventHandler m_OnRegisterCustomEventDelegate;
		public _IExternalEventsHandlerCallback_OnStartEventChannelEventHandler m_OnStartEventChannelDelegate;

		// Methods
		public void OnCustomEvent(eGxEntityType eEntityType, uint dwEntityId, [MarshalAs(UnmanagedType.BStr)] string bstrCustomEventId, DateTime dtEventTime, [MarshalAs(UnmanagedType.BStr)] string bstrEventMessage, [MarshalAs(UnmanagedType.BStr)] string bstrDetails, int lParam)
		{
			// Without this null check, a callback arriving at a sink created for a different event
			// would throw back into the COM caller. The same guard appears in every callback
			// method.
			if (m_OnCustomEventDelegate != null)
			{
				m_OnCustomEventDelegate(eEntityType, dwEntityId, bstrCustomEventId, dtEventTime, bstrEventMessage, bstrDetails, lParam);
			}
		}

		public void OnEvent(eGxEntityType eEntityType, uint dwEntityId, uint dwEventCode, DateTime dtEventTime, [MarshalAs(UnmanagedType.BStr)] string bstrEventMessage, [MarshalAs(UnmanagedType.BStr)] string bstrDetails, int lParam)
		{
			if (m_OnEventDelegate != null)
			{
				m_OnEventDelegate(eEntityType, dwEntityId, dwEventCode, dtEventTime, bstrEventMessage, bstrDetails, lParam);
			}
		}

		/// <summary>
		/// The hr value is passed on unchanged as a plain int.
		/// </summary>
		public void OnHandlerStarted(int hr)
		{
			if (m_OnHandlerStartedDelegate != null)
			{
				m_OnHandlerStartedDelegate(hr);
			}
		}

		public void OnMessageReply([MarshalAs(UnmanagedType.BStr)] string bstrMessage, uint dwCookie)
		{
			if (m_OnMessageReplyDelegate != null)
			{
				m_OnMessageReplyDelegate(bstrMessage, dwCookie);
			}
		}

		public void OnRegisterCustomEvent([MarshalAs(UnmanagedType.BStr)] string bstrCustomEventId)
		{
			if (m_OnRegisterCustomEventDelegate != null)
			{
				m_OnRegisterCustomEventDelegate(bstrCustomEventId);
			}
		}

		public void OnStartEventChannel()
		{
			if (m_OnStartEventChannelDelegate != null)
			{
				m_OnStartEventChannelDelegate();
			}
		}

		// Constructors
		internal _IExternalEventsHandlerCallback_SinkHelper()
		{
			// The cookie stays 0 until Advise in AdviseNewSink writes the real value.
			m_dwCookie = 0;
			m_OnHandlerStartedDelegate = null;
			m_OnEventDelegate = null;
			m_OnMessageReplyDelegate = null;
			m_OnRegisterCustomEventDelegate = null;
			m_OnCustomEventDelegate = null;
			m_OnStartEventChannelDelegate = null;
		}
	}

	internal sealed class _IExternalEventsHandlerCallback_EventProvider : _IExternalEventsHandlerCallback_Event, IDisposable
	{
		// Fields
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Null before the first add, and null again after the last remove or Cleanup. Each remove
		/// accessor checks it for null before reading it.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value marks the provider as disconnected. AdviseNewSink uses it as the signal to
		/// run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		// Constructors
		public _IExternalEventsHandlerCallback_EventProvider(object connectionPointContainer)
		{
			// The cast throws at construction if the object is not a connection point container.
			// The weak reference does not keep the container alive.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
		}

		// Methods
		private void Init()
		{
			// The connection point is looked up by the GUID of the callback interface type.
			Guid sourceInterfaceId = typeof(_IExternalEventsHandlerCallback).GUID;
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
			// A fresh list is created on every reconnect, so sinks from an earlier connection
			// never carry over.
			m_aEventSinkHelpers = new ArrayList();
		}

		private _IExternalEventsHandlerCallback_SinkHelper AdviseNewSink()
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			_IExternalEventsHandlerCallback_SinkHelper sinkHelper = new _IExternalEventsHandlerCallback_SinkHelper();
			// Advise writes the cookie straight into the sink, and Unadvise needs that cookie
			// later. If Advise throws, the sink is never added to the list.
			m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
			return sinkHelper;
		}

		/// <summary>
		/// count is the list size before removal. For example, with 2 sinks, removing one passes
		/// count 2 and the connection stays open; removing the other passes 1, which releases the
		/// connection point and nulls both fields.
		/// </summary>
		private void UnadviseSinkAt(int index, int count)
		{
			_IExternalEventsHandlerCallback_SinkHelper sinkHelper = (_IExternalEventsHandlerCallback_SinkHelper)m_aEventSinkHelpers[index];
			// The sink leaves the list before Unadvise, so it is gone even if Unadvise throws.
			m_aEventSinkHelpers.RemoveAt(index);
			m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
			if (count <= 1)
			{
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

		/// <summary>
		/// Every add advises a separate sink, even for a delegate already added. Adding the same
		/// handler twice therefore delivers each event twice until it is removed twice.
		/// </summary>
		public event _IExternalEventsHandlerCallback_OnHandlerStartedEventHandler OnHandlerStarted
		{
			add
			{
				lock (this)
				{
					_IExternalEventsHandlerCallback_SinkHelper sinkHelper = AdviseNewSink();
					sinkHelper.m_OnHandlerStartedDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						// Removing a handler when nothing is subscribed is a no-op.
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IExternalEventsHandlerCallback_SinkHelper sinkHelper = (_IExternalEventsHandlerCallback_SinkHelper)m_aEventSinkHelpers[i];
						// Only this event's field is compared, so an equal delegate subscribed to
						// another event is not matched. Delegate Equals compares target and
						// method.
						if (sinkHelper.m_OnHandlerStartedDelegate != null && sinkHelper.m_OnHandlerStartedDelegate.Equals(value))
						{
							UnadviseSinkAt(i, count);
							// Stopping at the first match removes one subscription per remove
							// call. It also avoids indexing past the list, which has just shrunk.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same add and remove pattern as OnHandlerStarted, keyed on m_OnEventDelegate.
		/// </summary>
		public event _IExternalEventsHandlerCallback_OnEventEventHandler OnEvent
		{
			add
			{
				lock (this)
				{
					_IExternalEventsHandlerCallback_SinkHelper sinkHelper = AdviseNewSink();
					sinkHelper.m_OnEventDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IExternalEventsHandlerCallback_SinkHelper sinkHelper = (_IExternalEventsHandlerCallback_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnEventDelegate != null && sinkHelper.m_OnEventDelegate.Equals(value))
						{
							UnadviseSinkAt(i, count);
							break;
						}
					}
				}
			}
		}

		public event _IExternalEventsHandlerCallback_OnMessageReplyEventHandler OnMessageReply
		{
			add
			{
				lock (this)
				{
					_IExternalEventsHandlerCallback_SinkHelper sinkHelper = AdviseNewSink();
					sinkHelper.m_OnMessageReplyDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IExternalEventsHandlerCallback_SinkHelper sinkHelper = (_IExternalEventsHandlerCallback_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnMessageReplyDelegate != null && sinkHelper.m_OnMessageReplyDelegate.Equals(value))
						{
							UnadviseSinkAt(i, count);
							break;
						}
					}
				}
			}
		}

		public event _IExternalEventsHandlerCallback_OnRegisterCustomEventEventHandler OnRegisterCustomEvent
		{
			add
			{
				lock (this)
				{
					_IExternalEventsHandlerCallback_SinkHelper sinkHelper = AdviseNewSink();
					sinkHelper.m_OnRegisterCustomEventDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IExternalEventsHandlerCallback_SinkHelper sinkHelper = (_IExternalEventsHandlerCallback_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnRegisterCustomEventDelegate != null && sinkHelper.m_OnRegisterCustomEventDelegate.Equals(value))
						{
							UnadviseSinkAt(i, count);
							break;
						}
					}
				}
			}
		}

		public event _IExternalEventsHandlerCallback_OnCustomEventEventHandler OnCustomEvent
		{
			add
			{
				lock (this)
				{
					_IExternalEventsHandlerCallback_SinkHelper sinkHelper = AdviseNewSink();
					sinkHelper.m_OnCustomEventDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IExternalEventsHandlerCallback_SinkHelper sinkHelper = (_IExternalEventsHandlerCallback_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnCustomEventDelegate != null && sinkHelper.m_OnCustomEventDelegate.Equals(value))
						{
							UnadviseSinkAt(i, count);
							break;
						}
					}
				}
			}
		}

		public event _IExternalEventsHandlerCallback_OnStartEventChannelEventHandler OnStartEventChannel
		{
			add
			{
				lock (this)
				{
					_IExternalEventsHandlerCallback_SinkHelper sinkHelper = AdviseNewSink();
					sinkHelper.m_OnStartEventChannelDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers == null)
					{
						return;
					}
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IExternalEventsHandlerCallback_SinkHelper sinkHelper = (_IExternalEventsHandlerCallback_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnStartEventChannelDelegate != null && sinkHelper.m_OnStartEventChannelDelegate.Equals(value))
						{
							UnadviseSinkAt(i, count);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Suppressing finalization is safe once Cleanup has run, because the connection point is
		/// already released.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}

		~_IExternalEventsHandlerCallback_EventProvider()
		{
			// Finalization reaches here only when Dispose was never called.
			Cleanup();
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, leaving the
		/// provider as it is after its last sink was removed. It runs from the finalizer too, so
		/// no exception gets out.
		/// </summary>
		private void Cleanup()
		{
			lock (this)
			{
				try
				{
					// Returns early when the provider was never connected or has already been
					// reset.
					if (m_ConnectionPoint == null)
					{
						return;
					}
					foreach (_IExternalEventsHandlerCallback_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch (Exception)
				{
				}
				finally
				{
					// The fields are reset even if an unadvise fails, so a later add reconnects
					// through Init instead of reusing a half-released connection point.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
