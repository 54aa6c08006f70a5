using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using JalneNia.CommonClasses;
using JalneNia.DataProvider;
using JalneNia.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalneNia.Tests
{
	/// <summary>The caller's part: a client data provider that supplies its session.</summary>
	public class TestClientDataProvider : ClientDataProvider
	{
		public TestClientDataProvider(string dataSourceLink)
		{
			// Every request carries this session: user 1 with port 1 (SYD) selected, which the
			// port-filtered tests depend on.
			SessionParameters = new SessionParameters
			{
				DataSourceLink = dataSourceLink,
				ApplicationUser = new User { Id = 1, Login = "tester", FirstName = "Test", SecondName = "User" },
				SelectedPort = new Port { Id = 1, Code = "SYD" }
			};
		}

		public override SessionParameters SessionParameters { get; set; }
	}

	/// <summary>The caller's part for reports: a reporting data provider that supplies its session.</summary>
	public class TestReportingDataProvider : ReportingDataProvider
	{
		public TestReportingDataProvider(string dataSourceLink)
		{
			SessionParameters = new SessionParameters { DataSourceLink = dataSourceLink, ApplicationUser = new User { Id = 1, Login = "tester" } };
		}

		public override SessionParameters SessionParameters { get; set; }
	}

	/// <summary>The stand-in data service on a free port of this machine, and a provider connected to it; the common cache starts empty.</summary>
	public sealed class StandInService : IDisposable
	{
		public DataServiceHost Host { get; }
		public TestClientDataProvider Provider { get; }

		public StandInService()
		{
			// The cache is a static singleton shared by all tests, which is why test
			// parallelization is switched off for the assembly; killing it here gives each test an
			// empty cache.
			CommonCache.KillInstance();
			Host = new DataServiceHost($"http://127.0.0.1:{FreePort()}/DataService/");
			Provider = new TestClientDataProvider(Host.Address);
		}

		/// <summary>Stores the reference rows and loads every table that the common cache holds, as a program does at start.</summary>
		public StandInService WithCache()
		{
			WithSeed();
			// Only tables named after the element type of a generic CommonCache property are
			// loaded; for example, a property of type List<Port> selects CachedTableEnum.Port.
			Provider.LoadCommonCache(Enum.GetValues<CachedTableEnum>().Where(table =>
				typeof(CommonCache).GetProperties().Any(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments()[0].Name == table.ToString())));
			return this;
		}

		/// <summary>The address of one of the stand-in's web APIs.</summary>
		public string Api(string path)
		{
			return new Uri(new Uri(Host.Address), "/api/" + path).ToString();
		}

		/// <summary>Stores the reference rows of seed.json.</summary>
		public StandInService WithSeed()
		{
			Host.Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
			return this;
		}

		public static int FreePort()
		{
			// Port 0 has the operating system choose a free port; the listener is stopped so the
			// host can bind that port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public void Dispose()
		{
			// The provider is disposed before the host it talks to, and the cache is killed last
			// so the next test starts empty.
			Provider.Dispose();
			Host.Dispose();
			CommonCache.KillInstance();
		}
	}
}
