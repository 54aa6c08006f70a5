// Stands in for the company's data service: started as a program on the address given (never a fixed one).
using System;
using System.Threading;

namespace JalneNia.StandIn
{
	public static class Program
	{
		/// <summary>Arguments: the address to listen on (http://127.0.0.1:PORT/DataService/), then optionally a JSON seed file.</summary>
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: JalneNia.StandIn http://127.0.0.1:PORT/DataService/ [seed.json]");
				return 2;
			}
			var store = new DataStore();
			if (args.Length > 1)
				store.Load(args[1]);
			using (var host = new DataServiceHost(args[0], store))
			{
				Console.WriteLine("Data service stand-in listening on " + host.Address);
				var stop = new ManualResetEventSlim();
				Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
				AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
				stop.Wait();
			}
			return 0;
		}
	}
}
