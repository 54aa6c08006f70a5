/*
 * Checks the client side of calls to the data service: a round trip, how faults reach the caller,
 * a lost connection, and repeats governed by SLib.CommonSettings. Tests that change the static
 * CommonSettings.Instance keep the old one and restore it in finally, so the change does not carry
 * into later tests.
 */
using System.ComponentModel;
using JalneNia.CommonClasses;
using SLib.Exceptions;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Connect and call the data service.</summary>
	public class DataServiceConnectionTests
	{
		[Fact]
		public void SavedZoneComesBackFromGetOverTheConnectionNamedByCurrentConnectionURL()
		{
			using (var service = new StandInService())
			{
				var zone = new Zone { Code = "Z1", Description = "Inner city" };
				service.Provider.SaveZone(zone);
				service.Provider.SaveZone(new Zone { Code = "Z2", Description = "Airport" });

				var found = Assert.Single(service.Provider.GetZone(zone.Id, null).ZoneList);
				Assert.Equal("Inner city", found.Description);
				// The provider reports the address the host listens on as its
				// CurrentConnectionURL.
				Assert.Equal(service.Host.Address, service.Provider.CurrentConnectionURL);
			}
		}
	
		[Fact]
		public void FaultsReachTheCallerAsWarningWhenAnticipatedAndAsServerSideExceptionOtherwise()
		{
			using (var service = new StandInService())
			{
				// A missing id reaches the caller as a WarningException carrying the server's
				// message.
				var warning = Assert.Throws<WarningException>(() => service.Provider.PurgeCreditCard(404));
				Assert.Contains("no row has the id given", warning.Message);

				// Saving null fails on the server with a null reference, which arrives as
				// ServerSideException.
				var serverError = Assert.Throws<ServerSideException>(() => service.Provider.SaveZone(null));
				Assert.Contains("Object reference", serverError.Message);
			}
		}

		[Fact]
		public void ServiceThatIsNotListeningGivesTheLostConnectionWarning()
		{
			// FreePort supplies a port with nothing listening on it.
			using (var provider = new TestClientDataProvider($"http://127.0.0.1:{StandInService.FreePort()}/DataService/"))
			{
				var warning = Assert.Throws<WarningException>(() => provider.GetZone(1, null));
				// The communication failure is kept as InnerException of the warning.
				Assert.IsAssignableFrom<System.ServiceModel.CommunicationException>(warning.InnerException);
			}
		}
	
		[Fact]
		public void ServerErrorNamedAsHandledIsRepeatedBeforeItReachesTheCaller()
		{
			SLib.CommonSettings usual = SLib.CommonSettings.Instance;
			// The tilde list names "object reference", so the null-save fault counts as handled
			// and is repeated up to 3 times.
			SLib.CommonSettings.Instance = new SLib.AppSettings { CounterRepeatQuery = 3, HandledExceptions = "deadlock~object reference" };
			try
			{
				using (var service = new StandInService())
				{
					Assert.Throws<ServerSideException>(() => service.Provider.SaveZone(null));
					// The save ran 3 times before the fault reached the caller.
					Assert.Equal(3, service.Host.Executor.ExecutedCount);

					Assert.Throws<WarningException>(() => service.Provider.PurgeCreditCard(404));
					// The count rose by only one, so the warning was not repeated.
					Assert.Equal(4, service.Host.Executor.ExecutedCount);
				}
			}
			finally
			{
				SLib.CommonSettings.Instance = usual;
			}
		}

		[Fact]
		public void RepeatCountOfZeroStillCallsTheServiceOnce()
		{
			SLib.CommonSettings usual = SLib.CommonSettings.Instance;
			SLib.CommonSettings.Instance = new SLib.AppSettings { CounterRepeatQuery = 0 };
			try
			{
				using (var service = new StandInService())
				{
					// The call runs on a task with a 20-second wait, so a call that never returns
					// fails the test instead of hanging it.
					var call = System.Threading.Tasks.Task.Run(() => service.Provider.SaveZone(new Zone { Code = "Z1" }));
					Assert.True(call.Wait(System.TimeSpan.FromSeconds(20)));
					// A repeat count of 0 still runs the call once.
					Assert.Equal(1, service.Host.Executor.ExecutedCount);
				}
			}
			finally
			{
				SLib.CommonSettings.Instance = usual;
			}
		}
	}
}
