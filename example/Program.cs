/*
 * Runs one session with the external events handler from the command line. It attaches three
 * handlers, registers for a cookie, starts, sends one XML message and opens the event channel.
 * Then it removes the reply handler, stops, unregisters and disposes.
 */
using System;
using PelleRo;

// Only the first argument is used; with none, the message sent is <GetStatus/>.
string message = args.Length > 0 ? args[0] : "<GetStatus/>";

// On Windows, with the native component registered: new LantedorExternalEventsHandler().
LantedorExternalEventsHandler handler = new LantedorExternalEventsHandlerStandIn();

_IExternalEventsHandlerCallback_OnHandlerStartedEventHandler started = hr => Console.WriteLine($"OnHandlerStarted: hr=0x{hr:X8}");
_IExternalEventsHandlerCallback_OnMessageReplyEventHandler reply = (bstrMessage, dwCookie) => Console.WriteLine($"OnMessageReply: cookie={dwCookie} message={bstrMessage}");
_IExternalEventsHandlerCallback_OnStartEventChannelEventHandler channel = () => Console.WriteLine("OnStartEventChannel: the event channel is open");
// Handlers go on before Start and SendMessage, because LantedorExternalEventsHandlerStandIn
// answers those calls by raising events at once to the sinks advised so far.
handler.OnHandlerStarted += started;
handler.OnMessageReply += reply;
handler.OnStartEventChannel += channel;

// The cookie from Register is passed to every later call in this session.
handler.Register(null, out uint cookie);
Console.WriteLine($"Registered: cookie={cookie}");
handler.Start(cookie, 0, 0, 0, "", "");
handler.SendMessage(cookie, message, out uint transactionId);
Console.WriteLine($"Sent: transaction={transactionId}");
handler.StartEventChannel(cookie);

handler.OnMessageReply -= reply;
handler.Stop(cookie);
handler.Unregister(cookie);
((IDisposable)handler).Dispose();
Console.WriteLine("Stopped and unregistered");
