/*
 * Tests how events reach handlers added through LantedorExternalEventsHandler when the object
 * behind it is a LantedorExternalEventsHandlerStandIn. It covers events answering calls, events
 * raised through RaiseFromUnit, removing handlers, and disposal. Each test records what the
 * handlers hear as strings in heard and compares the whole list, so both order and count matter.
 */
using System;
using System.Collections.Generic;
using PelleRo;
using Xunit;

public class ExternalEventsHandlerTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with a fresh unit, no
	/// handlers and an empty heard list.
	/// </summary>
	private readonly LantedorExternalEventsHandlerStandIn unit = new LantedorExternalEventsHandlerStandIn();
	private readonly LantedorExternalEventsHandler handler;
	private readonly List<string> heard = new List<string>();

	public ExternalEventsHandlerTests()
	{
		// Handlers are added through handler, as Program does, while RaiseFromUnit is reached
		// through unit.
		handler = unit;
	}

	[Fact]
	public void HandlersHearStartRepliesAndEventChannelInOrder()
	{
		handler.OnHandlerStarted += hr => heard.Add($"started {hr}");
		handler.OnMessageReply += (message, cookie) => heard.Add($"reply {message} {cookie}");
		handler.OnStartEventChannel += () => heard.Add("channel");

		handler.Register(null, out uint cookie);
		handler.Start(cookie, 0, 0, 0, "user", "password");
		handler.SendMessage(cookie, "<GetStatus/>", out uint first);
		handler.SendMessage(cookie, "<GetConfig/>", out uint second);
		handler.StartEventChannel(cookie);

		// Register, Advise and SendMessage all take the next value of one counter, so two sends
		// always give different transaction IDs.
		Assert.NotEqual(first, second);
		Assert.Equal(new[] { "started 0", $"reply <GetStatus/> {cookie}", $"reply <GetConfig/> {cookie}", "channel" }, heard);
	}

	[Fact]
	public void EventsRaisedByTheUnitReachTheirHandlersUnchanged()
	{
		DateTime time = new DateTime(2026, 12, 13, 10, 30, 15, DateTimeKind.Utc);
		handler.OnEvent += (type, id, code, at, message, details, lParam) => heard.Add($"event {type} {id} {code} {at:o} {message} {details} {lParam}");
		handler.OnCustomEvent += (type, id, customId, at, message, details, lParam) => heard.Add($"custom {type} {id} {customId} {at:o} {message} {details} {lParam}");
		handler.OnRegisterCustomEvent += customId => heard.Add($"register {customId}");

		unit.RaiseFromUnit(sink => sink.OnEvent(eGxEntityType.GX_ENTITY_INPUTPIN, 7, 42, time, "Input on", "pin 3", -1));
		unit.RaiseFromUnit(sink => sink.OnCustomEvent(eGxEntityType.GX_ENTITY_UNIT, 9, "motion", time, "Motion", "zone 2", 5));
		unit.RaiseFromUnit(sink => sink.OnRegisterCustomEvent("tamper"));

		// Every argument passes through the sink to the handler unchanged; time is printed with
		// the round-trip "o" format, so the expected text matches exactly.
		Assert.Equal(new[]
		{
			$"event GX_ENTITY_INPUTPIN 7 42 {time:o} Input on pin 3 -1",
			$"custom GX_ENTITY_UNIT 9 motion {time:o} Motion zone 2 5",
			"register tamper",
		}, heard);
	}

	[Fact]
	public void RemovingAHandlerUnadvisesOnlyItsOwnSink()
	{
		_IExternalEventsHandlerCallback_OnStartEventChannelEventHandler never = () => heard.Add("never");
		// Removing a handler that was never added has no effect and throws nothing.
		handler.OnStartEventChannel -= never;
		_IExternalEventsHandlerCallback_OnStartEventChannelEventHandler first = () => heard.Add("first");
		_IExternalEventsHandlerCallback_OnStartEventChannelEventHandler second = () => heard.Add("second");
		handler.OnStartEventChannel += first;
		handler.OnStartEventChannel += second;
		// Adding the same delegate twice advises two sinks, so it is heard twice.
		handler.OnStartEventChannel += second;
		handler.OnHandlerStarted += hr => heard.Add("started");

		handler.StartEventChannel(1);
		Assert.Equal(new[] { "first", "second", "second" }, heard);

		heard.Clear();
		handler.OnStartEventChannel -= never;
		// One removal drops only one of the two sinks for second.
		handler.OnStartEventChannel -= second;
		handler.StartEventChannel(1);
		Assert.Equal(new[] { "first", "second" }, heard);

		heard.Clear();
		handler.OnStartEventChannel -= first;
		handler.OnStartEventChannel -= second;
		handler.StartEventChannel(1);
		// Removing OnStartEventChannel handlers leaves the OnHandlerStarted sink in place.
		handler.Start(1, 0, 0, 0, "", "");
		Assert.Equal(new[] { "started" }, heard);
	}

	[Fact]
	public void AfterDisposeNoHandlerHearsAnything()
	{
		handler.OnHandlerStarted += hr => heard.Add("started");
		handler.OnMessageReply += (message, cookie) => heard.Add("reply");
		handler.OnStartEventChannel += () => heard.Add("channel");

		// Disposing the unit disposes its event provider, which drops its sinks, so no later call
		// reaches a handler.
		unit.Dispose();
		handler.Start(1, 0, 0, 0, "", "");
		handler.SendMessage(1, "<GetStatus/>", out _);
		handler.StartEventChannel(1);

		Assert.Empty(heard);
	}
}
