// The caller's part: a program of the company subclasses ClientDataProvider, supplies its session and calls it.
using System;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.DataProvider;

namespace JalneNia.Example
{
	/// <summary>
	/// The override only stores the session object, which Main assigns before it makes any other
	/// call on the provider.
	/// </summary>
	public class ExampleDataProvider : ClientDataProvider
	{
		public override SessionParameters SessionParameters { get; set; }
	}

	public static class Program
	{
		/// <summary>Argument: the data service's address.</summary>
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: JalneNia.Example http://HOST:PORT/DataService/");
				// Exit code 2 means the service address argument is missing.
				return 2;
			}
			using (var provider = new ExampleDataProvider())
			{
				// The first argument becomes DataSourceLink. The acting user and the selected port
				// are fixed demo values, each with Id 1.
				provider.SessionParameters = new SessionParameters
				{
					DataSourceLink = args[0],
					ApplicationUser = new User { Id = 1, Login = "admin", FirstName = "Admin" },
					SelectedPort = new Port { Id = 1, Code = "SYD" }
				};

				// Port and VehicleType are loaded first. The loop that follows reads the vehicle
				// types from CommonCache in SequenceNumber order.
				provider.LoadCommonCache(new[] { CachedTableEnum.Port, CachedTableEnum.VehicleType });
				foreach (VehicleType vehicleType in CommonCache.GetInstance().VehicleTypeList.OrderBy(v => v.SequenceNumber))
					Console.WriteLine($"Vehicle type {vehicleType.Id}: {vehicleType.Code} - {vehicleType.Description}, {vehicleType.SeatCapacity} seats");

				var zone = new Zone { Code = "CBD", Description = "Sydney CBD" };
				provider.SaveZone(zone);
				// The zone is read back by the Id it holds after SaveZone, so the printed rows
				// show what the service stored.
				foreach (Zone saved in provider.GetZone(zone.Id, null).ZoneList)
					Console.WriteLine($"Zone {saved.Id}: {saved.Code} - {saved.Description}");

				// RefHomePort 1 is the same port as the selected one. HomePort is not serialized,
				// so ?. prints an empty code whenever that object is null.
				provider.SaveUser(new User { Login = "jsmith", FirstName = "John", SecondName = "Smith", RefHomePort = 1 });
				foreach (User user in provider.GetUserList())
					Console.WriteLine($"User {user.Id}: {user.Login} ({user.FirstName} {user.SecondName}), home port {user.HomePort?.Code}");
			}
			return 0;
		}
	}
}
