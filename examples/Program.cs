using System;
using System.Runtime.InteropServices;
using ZylBurnerAXControl;

namespace ZylBurnerAXExample
{
	/// <summary>
	/// Runs one command of the control on a drive and prints OnSuccess and OnError as they arrive.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 2)
				return Usage();
			// Created as AxZylBurnerAX creates it: COM activation by ProgID on Windows, the stand-in here.
			IZylBurnerAX control = (IZylBurnerAX)Microsoft.VisualBasic.Interaction.CreateObject("ZylBurnerAXControl.ZylBurnerAX", "");
			// The runtime's part for a COM object: the event provider named by ComEventInterface,
			// created with the control.
			ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IZylBurnerAXEvents_Event), typeof(ComEventInterfaceAttribute));
			IZylBurnerAXEvents_Event events = (IZylBurnerAXEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, control);
			events.OnSuccess += () => Console.WriteLine("OnSuccess");
			events.OnError += errorCode => Console.WriteLine("OnError " + errorCode);

			string drive = args[1];
			for (int i = 2; i < args.Length; i++)
				control.Files.Add(args[i]);
			int result;
			switch (args[0])
			{
				case "burn": result = control.Burn(drive); break;
				case "data": result = control.BurnData(drive); break;
				case "audio": result = control.BurnAudio(drive); break;
				case "video": result = control.BurnVideo(drive); break;
				case "supervideo": result = control.BurnSuperVideo(drive); break;
				case "dvdvideo": result = control.BurnDVDVideo(drive); break;
				case "image": result = control.BurnImage(args.Length > 2 ? args[2] : "", drive); break;
				case "erase": result = control.Erase(drive, false); break;
				case "fullerase": result = control.Erase(drive, true); break;
				case "eject": result = control.Eject(drive); break;
				default: return Usage();
			}
			((IDisposable)events).Dispose();
			return result;
		}

		static int Usage()
		{
			Console.Error.WriteLine("usage: ZylBurnerAXExample burn|data|audio|video|supervideo|dvdvideo|image|erase|fullerase|eject DRIVE [FILE...]");
			return 1;
		}
	}
}
