/*
 * Exercises the rate and charge calls of the data provider against a StandInService with its cache
 * loaded, with no real database. Each test saves objects through service.Provider, which fills in
 * their ids, then reads them back to check which references come back resolved to cached objects.
 * The tests also check what copying a set carries over and what Merge takes from another set. The
 * last test inspects service.Host.Executor.LastContract to see which arguments a call put into the
 * contract it sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Rates and charges.</summary>
	public class RateTests
	{
		[Fact]
		public void RateKeySetAndRateWithIncreasesAreSavedReadAndCopied()
		{
			// Each test builds its own service and disposes it at the end, so saved rows do not
			// carry over between tests.
			using (var service = new StandInService().WithCache())
			{
				// The cached port with id 1 is kept so later asserts can check that reads return
				// this same instance.
				Port sydney = CommonCache.GetInstance().PortList.GetById(1);
				var key = new RateKey { Code = "STD", RefPort = 1 };
				// Saving assigns key.Id, which the next line needs; reading Id.Value before the
				// save would fail.
				service.Provider.SaveRateKey(key);
				var set = new RateSet { RefRateKey = key.Id.Value, RefPort = 1, StartDate = DateTime.Today };
				service.Provider.SaveRateSet(set);
				var rate = new Rate { RefRateSet = set.Id.Value, RefVehicleType = 11 };
				rate.RateIncreaseList.Add(new RateIncrease { Code = "10KM" });
				rate.RateWaitingTime.Add(new RateWaitingTime { Code = "15MIN" });
				service.Provider.SaveRate(rate);

				// Same, not Equal: the edit read resolves Port to the cached object rather than
				// building a new Port.
				Assert.Same(sydney, service.Provider.GetEditRateKey(key.Id.Value).Port);
				Assert.Equal(set.Id, service.Provider.GetRateSet(null, key.Id, sydney).Single().Id);
				Rate edited = service.Provider.GetEditRate(rate.Id.Value);
				// Vehicle type 11 resolves to the cached type whose code is SED, so GetEditRate
				// fills in the reference as well as the child lists.
				Assert.Equal("SED", edited.VehicleType.Code);
				Assert.Equal("10KM", edited.RateIncreaseList.Single().Code);
				Assert.Equal("10KM", service.Provider.GetRateIncrease(null, rate.Id).Single().Code);
				// An unknown key id gives null rather than throwing.
				Assert.Null(service.Provider.GetEditRateKey(9999));

				// Copying the set also copies its rates, so the second set read back holds a rate
				// for vehicle type 11.
				service.Provider.CopyRateSet(set);
				List<RateSet> sets = service.Provider.GetRateSet(null, key.Id, sydney);
				Assert.Equal(2, sets.Count);
				// sets[1] is taken to be the copy, so this relies on GetRateSet returning the
				// original first.
				Assert.Equal(11, service.Provider.GetRate(null, sets[1].Id).Single().RefVehicleType);
			}
		}

		[Fact]
		public void ZoneRatesAndConditionChargesAreCopiedWithTheirSets()
		{
			using (var service = new StandInService().WithCache())
			{
				Port sydney = CommonCache.GetInstance().PortList.GetById(1);
				var zoneBase = new ZoneBase { RefPort = 1 };
				service.Provider.SaveZoneBase(zoneBase);
				var zone = new Zone { RefZoneBase = zoneBase.Id.Value, Code = "Z1" };
				service.Provider.SaveZone(zone);
				var zoneKey = new ZoneRateKey { RefZoneBase = zoneBase.Id.Value, Code = "ZK" };
				service.Provider.SaveZoneRateKey(zoneKey);
				var zoneSet = new ZoneRateSet { RefZoneRateKey = zoneKey.Id.Value, RefZoneBase = zoneBase.Id.Value, RefPort = 1, StartDate = DateTime.Today };
				service.Provider.SaveZoneRateSet(zoneSet);
				service.Provider.SaveZoneRate(new ZoneRate { RefZone = zone.Id.Value, RefZoneRateSet = zoneSet.Id.Value, RefVehicleType = 11, FlatRate = 55m });

				Assert.Equal(55m, service.Provider.GetZoneRate(null, zoneSet.Id).ZoneRateList.Single().FlatRate);
				service.Provider.SaveCopyZoneRateSet(zoneSet);
				// Both sets share the key, so the copy is picked out as the set whose id differs
				// from the original.
				ZoneRateSet copy = service.Provider.GetZoneRateSet(null, zoneKey.Id, sydney).Single(s => s.Id != zoneSet.Id);
				Assert.Equal(55m, service.Provider.GetZoneRate(null, copy.Id).ZoneRateList.Single().FlatRate);
				// A set read from the service carries its key's id only; merging it must not need the key object.
				zoneSet.Merge(copy);
				Assert.Equal(zoneKey.Id, zoneSet.RefZoneRateKey);

				var chargeKey = new ConditionChargeKey { RefPort = 1, Code = "CK1" };
				service.Provider.SaveConditionChargeKey(chargeKey);
				var otherKey = new ConditionChargeKey { RefPort = 1, Code = "CK2" };
				service.Provider.SaveConditionChargeKey(otherKey);
				var chargeSet = new ConditionChargeSet { RefConditionChargeKey = chargeKey.Id.Value, RefPort = 1, StartDate = DateTime.Today };
				service.Provider.SaveConditionChargeSet(chargeSet);
				var charge = new ConditionCharge { RefConditionChargeSet = chargeSet.Id.Value, RefPort = 1, RefVehicleType = 11, Rate = 12m };
				service.Provider.SaveConditionCharge(charge);
				// Saving a charge stamps UpdatedOn, so it no longer holds the default value.
				Assert.NotEqual(default(DateTime), charge.UpdatedOn);

				// CopySetToKey copies the set under a different key (otherKey) with a new start
				// date one month from today and an end date one year from today.
				service.Provider.CopySetToKey(typeof(ConditionChargeSet), otherKey.Id.Value, chargeSet.Id.Value, DateTime.Today.AddMonths(1), DateTime.Today.AddYears(1));
				// Single holds because otherKey had no sets before the copy.
				ConditionChargeSet copied = service.Provider.GetConditionChargeSet(null, otherKey.Id, sydney).Single();
				Assert.Equal(DateTime.Today.AddMonths(1), copied.StartDate);
				// Merge takes over the copy's key reference and start date, as the next two
				// asserts check.
				chargeSet.Merge(copied);
				Assert.Equal(otherKey.Id, chargeSet.RefConditionChargeKey);
				Assert.Equal(copied.StartDate, chargeSet.StartDate);
				var offloadChargeSet = new OffloadConditionChargeSet();
				// The offload set types merge their own key reference field the same way, here
				// taking 7 and then 8.
				offloadChargeSet.Merge(new OffloadConditionChargeSet { RefOffloadConditionChargeKey = 7 });
				Assert.Equal(7, offloadChargeSet.RefOffloadConditionChargeKey);
				var offloadZoneSet = new OffloadZoneRateSet();
				offloadZoneSet.Merge(new OffloadZoneRateSet { RefOffloadZoneRateKey = 8 });
				Assert.Equal(8, offloadZoneSet.RefOffloadZoneRateKey);
				// The copied set carries the charge with its rate of 12.
				Assert.Equal(12m, service.Provider.GetConditionCharge(copied.Id, sydney).Single().Rate);
			}
		}

		[Fact]
		public void StopOutAreaOverrideTravelMatrixAndBulkRatesGoThroughTheService()
		{
			using (var service = new StandInService().WithCache())
			{
				Port sydney = CommonCache.GetInstance().PortList.GetById(1);
				service.Provider.SaveStopRate(new StopRate { RefPort = 1, RefVehicleType = 11, Rate = 8m });
				Assert.Equal(8m, service.Provider.GetStopRate(null, sydney).StopRateList.Single().Rate);

				service.Provider.SaveOutAreaRate(new OutAreaRate { RefPort = 1, RefVehicleType = 12, Rate = 2.5m });
				// This read takes the port id (1) rather than a Port object, yet still resolves
				// Port to the cached instance.
				OutAreaRate outArea = service.Provider.GetOutAreaRateRate(null, 1).OutAreaRateList.Single();
				Assert.Equal(2.5m, outArea.Rate);
				Assert.Same(sydney, outArea.Port);

				service.Provider.SaveOverrideVehicleTypeRate(new OverrideVehicleTypeRate { RefClient = 500, RefVehicleType = 12 });
				// Overrides are looked up by client 500; vehicle type 12 resolves to the
				// description People mover.
				Assert.Equal("People mover", service.Provider.GeOverrideVehicleTypeRate(null, 500).Single().VehicleType.Description);

				service.Provider.SaveTravelMatrix(new List<TravelMatrix> { new TravelMatrix { Code = "SYD-PAR" } });
				Assert.Equal("SYD-PAR", service.Provider.GetTravelMatrix(new Suburb()).Single().Code);

				var set = new RateSet { RefRateKey = 1, StartDate = DateTime.Today };
				service.Provider.SaveRateSet(set);
				var rate = new Rate { RefRateSet = set.Id.Value, RefVehicleType = 11 };
				service.Provider.SaveRate(rate);
				// The bulk read returns the sets and the rates together, and each rate points at
				// the same set object found in RateSetList.
				GetBulkRateContract.OutputData bulk = service.Provider.GetBulkRate(new ChargeMentinanceFilterUserObject());
				Assert.Same(bulk.RateSetList.Single(), bulk.RateList.Single().RateSet);

				// UpdateRates uses the IsUpdated flag and clears it after saving, so the change of
				// vehicle type from 11 to 12 is stored.
				rate.IsUpdated = true;
				rate.RefVehicleType = 12;
				service.Provider.UpdateRates(new List<Rate> { rate });
				Assert.False(rate.IsUpdated);
				Assert.Equal(12, service.Provider.GetRate(rate.Id, null).Single().RefVehicleType);
			}
		}

		[Fact]
		public void PricesAndLevyAreAskedWithTheTripsDetails()
		{
			using (var service = new StandInService().WithCache())
			{
				service.Provider.GetCalculatedLevy(1, 20, 30, 11, 100m);
				var levy = (GetCalculatedLevyDataContract)service.Host.Executor.LastContract;
				// The levy contract receives port 1, pickup suburb 20, drop suburb 30 and vehicle
				// type 11 in this order, plus the amount.
				Assert.Equal(new long?[] { 1, 20, 30, 11 }, new[] { levy.P_RefPort, levy.P_PickupSuburbId, levy.P_DropSuburbId, levy.P_RefVehicleType });
				Assert.Equal(100m, levy.P_Amount);

				var points = new List<BookingPoint>
				{
					new BookingPoint { RefBookingPointType = 2, RefSuburb = 30 },
					new BookingPoint { RefBookingPointType = 3, RefSuburb = 25, LegNo = 1 },
					new BookingPoint { RefBookingPointType = 1, RefSuburb = 20, ETA = DateTime.Today.AddHours(8) }
				};
				// The quote is put straight into the host's store so that GetQuoteList has a row
				// to return.
				service.Host.Store.Upsert(new Quote { RefVehicleType = 11 });
				Quote quote = service.Provider.GetQuoteList(null, 500, 1, "~11~", DateTime.Today, points, 1, null, 40, 2, true, false).Single();
				Assert.Equal("SED", quote.VehicleType.Code);
				// The points are listed as suburbs 30, 25 and 20, yet the contract gets
				// ~20~25~30~: ordered by point type (1, then 3, then 2), not by list order.
				Assert.Equal("~20~25~30~", ((GetQuoteListContract)service.Host.Executor.LastContract).BookingPointInfo);
				// With only the first two points, so without the type 1 point in suburb 20,
				// GetQuoteList returns null rather than an empty list.
				Assert.Null(service.Provider.GetQuoteList(null, 500, 1, "~11~", DateTime.Today, points.Take(2).ToList(), 1, null, 40, 2, true, false));
			}
		}
	}
}
