/*
 * Checks client saving and reading through service.Provider against a StandInService whose cache
 * is loaded by WithCache. Each test sets up rows either by Provider save calls or by writing them
 * straight in with Host.Store.Upsert. It then reads them back through Provider getters. Besides
 * stored values, the tests check that Ref ids come back as the very objects held by CommonCache.
 * Every service lives only inside its test's using block.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Clients and accounts.</summary>
	public class ClientTests
	{
		/// <summary>
		/// Relies on SaveClient filling client.Id, since the contact and passenger rows are keyed
		/// by it.
		/// </summary>
		[Fact]
		public void SavedClientComesBackWithItsContactsPassengersAndCachedReferences()
		{
			using (var service = new StandInService().WithCache())
			{
				var client = new Client { Description = "Acme Pty Ltd", RefPort = 1, RefBrand = 81 };
				service.Provider.SaveClient(client);
				// A second client on another port gives GetClient a row it must pass over.
				service.Provider.SaveClient(new Client { Description = "Other", RefPort = 3 });
				service.Host.Store.Upsert(new Contact { RefClient = client.Id, FirstName = "Jo" });
				service.Host.Store.Upsert(new Passenger { RefClient = client.Id, FirstName = "Sam" });

				var data = service.Provider.GetClient(client.Id, null);

				Assert.Equal("Acme Pty Ltd", data.Client.Description);
				// Same rather than Equal: the Port on the returned client must be the instance in
				// the cached PortList, not a copy with equal values.
				Assert.Same(CommonCache.GetInstance().PortList.GetById(1), data.Client.Port);
				// The contact's Client must point back to the same object as data.Client.
				Assert.Same(data.Client, data.ContactList.Single().Client);
				Assert.Equal("Sam", data.PassengerList.Single().FirstName);
			}
		}

		/// <summary>
		/// The bitmap is set after the first SaveClient, so the logo goes only through
		/// SaveClientLogo.
		/// </summary>
		[Fact]
		public void LogoBitmapTravelsAsTheStoredLogoBytes()
		{
			using (var service = new StandInService().WithCache())
			{
				var client = new Client { Description = "Acme" };
				service.Provider.SaveClient(client);
				client.LogoBitmap = new Bitmap(3, 2);
				service.Provider.SaveClientLogo(client);
				// A client with no Id and no logo is also sent; the test only needs this call to
				// return without throwing.
				service.Provider.SaveClientLogo(new Client());

				var stored = new Client { Logo = service.Provider.GetClientLogo(client.Id.Value) };
				Assert.Equal(new Size(3, 2), stored.LogoBitmap.Size);
				stored.LogoBitmap = null;
				// Clearing LogoBitmap also clears Logo, so the two properties stay in step.
				Assert.Null(stored.Logo);
			}
		}

		[Fact]
		public void StopRatesSundriesExclusionsAndCardsBelongToTheirClient()
		{
			using (var service = new StandInService().WithCache())
			{
				// The sundry rides on the client object and is stored by SaveClientSundries, not
				// by SaveClient.
				var client = new Client { Description = "Acme", ClientSundryList = new System.Collections.Generic.List<ClientSundry> { new ClientSundry { RefSundry = 61 } } };
				service.Provider.SaveClient(client);
				service.Provider.SaveClientStopRate(new System.Collections.Generic.List<ClientStopRate> { new ClientStopRate { RefClient = client.Id.Value, RefVehicleType = 11, Rate = 12.5m } });
				// An empty stop-rate list must be accepted without throwing.
				service.Provider.SaveClientStopRate(new System.Collections.Generic.List<ClientStopRate>());
				service.Provider.SaveClientSundries(client);
				// The tilde-delimited chauffeur ids are stored and read back as the same string.
				service.Provider.SaveClientExclusionListOfChauffeurs(client.Id.Value, "~5~6~");
				service.Host.Store.Upsert(new CreditCard { RefClientAccount = client.Id, NameOnCard = "ACME" });

				ClientStopRate stopRate = service.Provider.GetClientStopRate(client.Id.Value).Single();
				// RefVehicleType 11 must resolve to the cached type whose Code is "SED".
				Assert.Equal("SED", stopRate.VehicleType.Code);
				Assert.Equal(61, service.Provider.GetClientSundryList(client.Id.Value).Single().RefSundry);
				Assert.Equal("~5~6~", service.Provider.GetClient(client.Id, null).Client.ExclusionChauffeursDelimitedIDs);
				// The card is found by client id alone, with the other two arguments null.
				Assert.Equal("ACME", service.Provider.GetClientCreditCard(null, client.Id, null).Single().NameOnCard);
			}
		}

		[Fact]
		public void SearchesAndDiscountsGoThroughTheService()
		{
			using (var service = new StandInService().WithCache())
			{
				service.Host.Store.Upsert(new ClientSearchResult { AccountNo = "A100", Description = "Acme" });
				service.Host.Store.Upsert(new ClientSearchResult { AccountNo = "B200", Description = "Bolt" });
				// The filter "a100" matches the stored "A100", so the account number is matched
				// without regard to case, and the B200 row is left out.
				Assert.Equal("Acme", service.Provider.SearchClients(new ClientSearchFilterObject { AccountNo = "a100" }).Single().Description);
				// A null filter gives null, not an empty list.
				Assert.Null(service.Provider.SearchClients(null));

				var discount = new Discount { Description = "Loyalty", Amount = 10, IsPercentage = true };
				service.Provider.SaveDiscount(discount);
				// SaveDiscount writes the user name into the object passed in.
				Assert.Equal("Test User", discount.UserName);
				Assert.Equal(10, service.Provider.GetDiscount(discount.Id).DiscountList.Single().Amount);
			}
		}
	}
}
