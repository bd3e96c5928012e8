/*
 * Checks how handlers added to and removed from the event provider are called when a control
 * command finishes. xUnit makes a new instance for each test, so every test gets its own control,
 * its own provider and an empty calls list. Handlers only append to calls, and the assertions then
 * compare that list in order. Dispose releases the provider first and then removes any disc folder
 * the recorder made.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Xunit;
using ZylBurnerAXControl;

namespace ZylBurnerAX.Tests
{
	/// <summary>
	/// Subscribes through IZylBurnerAXEvents_Event as the runtime does for a COM object: the
	/// provider named by ComEventInterface, created with the control.
	/// </summary>
	public class EventProviderTests : IDisposable
	{
		/// <summary>
		/// A random name under the temp folder that is not created here, which is why Dispose
		/// checks that it exists before deleting it.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly IZylBurnerAX control = (IZylBurnerAX)Interaction.CreateObject("ZylBurnerAXControl.ZylBurnerAX", "");
		private readonly IZylBurnerAXEvents_Event events;
		private readonly List<string> calls = new List<string>();

		public EventProviderTests()
		{
			// This goes into the process environment, which the recorder process started by the
			// control inherits.
			Environment.SetEnvironmentVariable("NEROCMD_DISCS", root);
			Type provider = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IZylBurnerAXEvents_Event), typeof(ComEventInterfaceAttribute))).EventProvider;
			events = (IZylBurnerAXEvents_Event)Activator.CreateInstance(provider, control);
		}

		/// <summary>
		/// Disposes the provider as the runtime does when it releases the COM object: under Mono a
		/// provider left to the finalizer may call its connection point after that was finalized.
		/// </summary>
		public void Dispose()
		{
			((IDisposable)events).Dispose();
			if (Directory.Exists(root))
				Directory.Delete(root, true);
		}

		/// <summary>
		/// Each call makes a new delegate, so a handler can only be removed through the instance
		/// that was added, as the removal tests keep it.
		/// </summary>
		private IZylBurnerAXEvents_OnSuccessEventHandler Success(string name)
		{
			return () => calls.Add(name);
		}

		[Fact]
		public void EachHandlerIsCalledOnceInOrderForOneSuccess()
		{
			events.OnSuccess += Success("first");
			events.OnSuccess += Success("second");

			// Both handlers must run once, in the order they were added, because the control walks
			// its sinks by rising cookie.
			Assert.Equal(0, control.Eject("E"));
			Assert.Equal(new[] { "first", "second" }, calls);
		}

		[Fact]
		public void OnErrorCarriesTheToolsExitCode()
		{
			events.OnError += code => calls.Add("error " + code);
			events.OnSuccess += Success("success");
			// Burning a file that does not exist makes the recorder exit with a nonzero code, so
			// only the error handler may run.
			control.Files.Add(Path.Combine(root, "missing.txt"));

			int result = control.Burn("E");
			Assert.NotEqual(0, result);
			// The handler gets the same exit code that Burn returns.
			Assert.Equal(new[] { "error " + result }, calls);
		}

		[Fact]
		public void RemovingOneHandlerLeavesTheOther()
		{
			IZylBurnerAXEvents_OnSuccessEventHandler first = Success("first");
			events.OnSuccess += first;
			events.OnSuccess += Success("second");
			events.OnSuccess -= first;

			control.Eject("E");
			Assert.Equal(new[] { "second" }, calls);
		}

		[Fact]
		public void AddAfterTheLastRemoveSetsTheConnectionPointUpAgain()
		{
			IZylBurnerAXEvents_OnSuccessEventHandler first = Success("first");
			events.OnSuccess += first;
			// No handler is left after this remove; the add below must still lead to a call.
			events.OnSuccess -= first;
			events.OnSuccess += Success("second");

			control.Eject("E");
			Assert.Equal(new[] { "second" }, calls);
		}

		[Fact]
		public void DisposeUnadvisesEverySink()
		{
			events.OnSuccess += Success("first");
			events.OnError += code => calls.Add("error");
			((IDisposable)events).Dispose();

			// After Dispose no sink is advised any more, so this command's event reaches no
			// handler.
			control.Eject("E");
			Assert.Empty(calls);
		}
	}
}
