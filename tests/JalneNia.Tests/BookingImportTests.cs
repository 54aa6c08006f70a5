/*
 * Checks that booking imports saved through the provider get an import id back, and that saving
 * one again with that id counts as an update. It also checks that Jetstar, Virgin, DVA and event
 * imports each save, and that reject reports written into the store are listed. The last test
 * needs no service: it checks the locality text and error message of one import. Each service test
 * runs inside its own StandInService (WithCache) using block.
 */
using System;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Booking imports.</summary>
	public class BookingImportTests
	{
		[Fact]
		public void ImportsGetTheirImportIdAndAReimportIsAnUpdate()
		{
			using (var service = new StandInService().WithCache())
			{
				// Port 1 is taken from the cache. The last assertion checks that the store holds
				// exactly one Port with id 1, so saving imports that refer to it must not add a
				// second copy.
				Port port = CommonCache.GetInstance().PortList.GetById(1);
				var user = new User { Id = 1, Login = "amy" };
				var jetstar = new BookingImport { JobNumber = "JQ-1", FlightNo = "JQ501", PickupDate = DateTime.Today, NoOfPax = 2 };

				// A first save is expected to set a positive ImportId and to leave
				// ImportUpdateFlag false.
				service.Provider.SaveBookingImportJetstarV1(jetstar, port, user);
				Assert.True(jetstar.ImportId > 0);
				Assert.False(jetstar.ImportUpdateFlag);

				// Copying ImportId into Id makes the second save name the stored row. The count of
				// two BookingImport rows below shows that this replaced the first row instead of
				// adding one.
				jetstar.Id = jetstar.ImportId;
				service.Provider.SaveBookingImportJetstarV1(jetstar, port, user);
				Assert.True(jetstar.ImportUpdateFlag);

				var virgin = new BookingImport { JobNumber = "VA-1" };
				service.Provider.SaveBookingImportVirginV2(virgin, port, user);
				Assert.NotEqual(jetstar.ImportId, virgin.ImportId);
				Assert.Equal(2, service.Host.Store.Rows(typeof(BookingImport)).Count);
				Assert.Single(service.Host.Store.Rows(typeof(Port)), row => ((Port)row).Id == 1);
			}
		}

		[Fact]
		public void DvaAndEventImportsAreSavedAndRejectsAreListed()
		{
			using (var service = new StandInService().WithCache())
			{
				var dva = new DVAImport();
				service.Provider.SaveDVAImport(dva, CommonCache.GetInstance().PortList.GetById(1), new User { Id = 1 }, 500, 1);
				Assert.True(dva.ImportId > 0);

				// An event import reports its id through ImportIdx rather than ImportId.
				var eventImport = new EventImport { FirstName = "Sam", PickupAddress = "1 George St", RefPort = 1 };
				service.Provider.SaveEventImport(eventImport, 500, CommonCache.GetInstance().PortList.GetById(1), new User { Id = 1 });
				Assert.True(eventImport.ImportIdx > 0);

				// A RejectReport upserted without id gets the store's next id, and
				// GetRejectReportList must then return that one row.
				service.Host.Store.Upsert(new RejectReport { Code = "JQ-2", Description = "Unknown flight" });
				Assert.Equal("Unknown flight", Assert.Single(service.Provider.GetRejectReportList()).Description);
			}
		}

		[Fact]
		public void AddressLocalityIsWrittenAndMissingPaxIsAnError()
		{
			var import = new BookingImport { JobNumber = "JQ-3", FlightNo = "JQ502", PickupDate = DateTime.Today };
			import.AddNextLocality("pickup", true, true).AddressData = new AddressData { Suburb = "Mascot", PostCode = "2020" };
			// Only the prefix "~^^^1^" is checked, so the locality fields after it can change
			// without breaking this test.
			Assert.StartsWith("~^^^1^", import.LocalityInfoDelimited);

			import.BuildErrorMessage(true);
			Assert.Contains("# of Pax: no passengers", import.ErrorMessage);
		}
	}
}
