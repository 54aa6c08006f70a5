/*
 * Covers reference data reached through service.Provider with StandInService's cache loaded. This
 * includes facilities, ports, airlines, flights, mappings, suburbs, parameters, condition group
 * suburbs, data edit queries, attached documents, issues, reward points and the message centre.
 * Rows are either saved through the provider or put straight into Host.Store, then read back
 * through the provider, with references such as facility type and state resolved from CommonCache.
 * When a cached table gains a row in the store, ReloadCommonCacheObject must run before that row
 * can be resolved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Reference data.</summary>
	public class ReferenceDataTests
	{
		[Fact]
		public void FacilitiesPortsAirlinesFlightsAndMappingsAreListed()
		{
			using (var service = new StandInService().WithCache())
			{
				// The facility type is added to the store and then reloaded into the cache by id,
				// so the facility read below can resolve code AIR.
				service.Host.Store.Upsert(new FacilityType { Id = 71, Code = "AIR" });
				service.Provider.ReloadCommonCacheObject(CachedTableEnum.FacilityType, 71);
				var facility = new Facility { Description = "Sydney Airport T1", RefPort = 1, RefFacilityType = 71 };
				service.Provider.SaveFacility(facility);
				service.Host.Store.Upsert(new Airline { Code = "QF", Description = "Qantas" });
				service.Host.Store.Upsert(new Flight { Code = "QF1" });
				service.Host.Store.Upsert(new Mapping { Code = "M1" });

				Facility found = service.Provider.GetFacilityData(facility.Id).FacilityList.Single();
				Assert.Equal("AIR", found.FacilityType.Code);
				// Ports come back in the order SYD, then MEL.
				Assert.Equal(new[] { "SYD", "MEL" }, service.Provider.GetPortList().Select(p => p.Code));
				Assert.Equal("Qantas", service.Provider.GetAirlineList().Single().Description);
				Assert.Equal("QF1", service.Provider.GetFlightList().Single().Code);
				Assert.Equal("M1", service.Provider.GetMappingList().Single().Code);
			}
		}

		[Fact]
		public void SuburbsAreFoundByStateAndIdAndKeepTheirPositionAndRegion()
		{
			using (var service = new StandInService().WithCache())
			{
				var suburb = new Suburb { Code = "2026", Description = "Bondi", RefState = 2 };
				// Bondi's state 2 resolves to code NSW from the cache. Melbourne's state 9 keeps
				// it out of the NSW list.
				service.Provider.SaveSuburb(suburb, 4);
				service.Provider.SaveSuburb(new Suburb { Code = "3000", Description = "Melbourne", RefState = 9 }, null);

				List<string> nsw = service.Provider.GetSuburbListByState(2).Select(s => s.Description).ToList();
				Assert.Contains("Bondi", nsw);
				Assert.DoesNotContain("Melbourne", nsw);
				// A null state gives an empty list, not every suburb.
				Assert.Empty(service.Provider.GetSuburbListByState(null));
				Assert.Equal("NSW", service.Provider.GetSuburbListBySuburbId(suburb.Id.Value).Single().State.Code);

				suburb.Latitude = -33.87;
				suburb.Longitude = 151.21;
				// Latitude and longitude are saved through a separate call and read back by suburb
				// id.
				service.Provider.SaveSuburbLatLon(new List<Suburb> { suburb });
				Assert.Equal(-33.87, service.Provider.GetSuburbListBySuburbId(suburb.Id.Value).Single().Latitude);
			}
		}

		[Fact]
		public void ParametersAreSavedAndReadForTheirUser()
		{
			using (var service = new StandInService().WithCache())
			{
				// A value saved for user 1 is still read as "8" for user 5, and the contract
				// carries the reading user 5. An unknown name gives null.
				service.Provider.SaveParameter("Booking.MaxPax", Parameter.Section.Booking, "8", 1);
				Assert.Equal("8", service.Provider.GetParameter("Booking.MaxPax", Parameter.Section.Booking, 5).Value);
				Assert.Equal(5, ((GetParameterContract)service.Host.Executor.LastContract).ParameterRefUser);
				Assert.Null(service.Provider.GetParameter("Booking.Unknown", Parameter.Section.Booking, 5));
			}
		}

		[Fact]
		public void ConditionGroupSuburbsAreAddedFoundAndRemoved()
		{
			using (var service = new StandInService().WithCache())
			{
				Port sydney = CommonCache.GetInstance().PortList.GetById(1);
				var group = new ConditionGroup { Code = "CBD", RefPort = 1 };
				service.Provider.SaveConditionGroup(group);
				var first = new ConditionGroupSuburb { RefConditionGroup = group.Id.Value, RefSuburb = 20 };
				service.Provider.SaveConditionGroupSuburb(first);
				service.Provider.SaveConditionGroupSuburb(new ConditionGroupSuburb { RefConditionGroup = group.Id.Value, RefSuburb = 21 });

				Assert.Equal(20, service.Provider.GetConditionGroupBySuburb(20).Single().RefSuburb);
				Assert.Equal(2, service.Provider.GetConditionGroupSuburb(group.Id, sydney).Count);
				// Removal takes a tilde-wrapped list of ids, here holding one, which leaves the
				// group with suburb 21 only.
				service.Provider.RemoveConditionGroupSuburb("~" + first.Id + "~");
				Assert.Equal(21, service.Provider.GetConditionGroupSuburb(group.Id, sydney).Single().RefSuburb);
			}
		}

		[Fact]
		public void DataEditReadsTheNamedTableAndItsStructure()
		{
			using (var service = new StandInService().WithCache())
			{
				// This is the schema row that DataEditGetTableStructure returns for the table.
				service.Host.Store.Upsert(new FieldSchema { Name = "Code", Type = "nvarchar", Size = 10 });

				// DataEditQuery returns the rows of the named table. An unknown table name gives a
				// null Table.
				DataTable ports = service.Provider.DataEditQuery("SELECT * FROM Port", "Port").Table;
				Assert.Equal(new[] { "SYD", "MEL" }, ports.Rows.Cast<DataRow>().Select(row => (string)row["Code"]));
				Assert.Null(service.Provider.DataEditQuery("SELECT 1", "NoSuchTable").Table);
				Assert.Equal("nvarchar", service.Provider.DataEditGetTableStructure("Port").Single().Type);
			}
		}

		[Fact]
		public void DocumentsIssuesRewardPointsAndMessageCentreGoThroughTheService()
		{
			using (var service = new StandInService().WithCache())
			{
				// Documents are attached to contractor 300 and to vehicle 900; the list by
				// contractor returns only abn.pdf.
				service.Provider.SaveAttachedDocument(new AttachedDocument { RefContractor = 300, Filename = "abn.pdf" });
				service.Provider.SaveAttachedDocument(new AttachedDocument { RefVehicle = 900, Filename = "rego.pdf" });
				Assert.Equal("abn.pdf", service.Provider.GetAttachedDocumentList(300, null, null).Single().Filename);

				// The ReferenceNo set by the caller is kept after saving, and the Id is set.
				var issue = new IssueRegister { RefBooking = 1, Issue = "Late pickup", ReferenceNo = 501, RegisterDate = DateTime.Today };
				service.Provider.SaveIssueRegisterObject(issue);
				Assert.True(issue.Id > 0);
				Assert.Equal(501, issue.ReferenceNo);

				service.Host.Store.Upsert(new BookingRewardPoints { Surname = "Lee", TransactionDate = DateTime.Today });
				// The one stored reward point row is returned for today with the filter ~1~.
				Assert.Single(service.Provider.GetBookingRewardPointList(DateTime.Today, "~1~", 2).BookingRewardPointList);

				// Messages exist for ports 1 and 3; the centre filtered by ~1~ returns only port
				// 1's message.
				service.Host.Store.Upsert(new Message { RefPort = 1, MessageText = "Road closed" });
				service.Host.Store.Upsert(new Message { RefPort = 3, MessageText = "Elsewhere" });
				Assert.Equal("Road closed", service.Provider.GetMessageCenterData("~1~").MessageList.Single().MessageText);
			}
		}
	}
}
