/*
 * Tests dispatch reads and allocation writes. Bookings are written straight to the store through
 * StoreBooking and vary by port, date, status and vehicle, which shows that each query filters on
 * those fields. Vehicles and chauffeurs are written the same way. The reads return rows whose Ref
 * ids resolve to cached objects.
 */
using System;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Dispatch and allocation.</summary>
	public class DispatchTests
	{
		/// <summary>
		/// Stores a booking of type 1 and returns the id from Upsert; vehicle is optional and left
		/// null unless given.
		/// </summary>
		private static long StoreBooking(StandInService service, long port, DateTime date, long status, long? vehicle = null)
		{
			var booking = new Booking { RefPort = port, BookingDate = date, RefBookingStatus = status, RefBookingType = 1, RefVehicle = vehicle };
			return service.Host.Store.Upsert(booking);
		}

		[Fact]
		public void DispatchDataHoldsThePortsBookingsOfTheDaysAndItsFleet()
		{
			using (var service = new StandInService().WithCache())
			{
				// Only this booking is at port 1 today; the one two days ahead and the one at port
				// 3 must be left out.
				long today = StoreBooking(service, 1, DateTime.Today, 4);
				StoreBooking(service, 1, DateTime.Today.AddDays(2), 4);
				StoreBooking(service, 3, DateTime.Today, 4);
				service.Host.Store.Upsert(new Vehicle { Code = "V1", RefPort = 1, RefVehicleType = 11 });
				service.Host.Store.Upsert(new Vehicle { Code = "V2", RefPort = 3, RefVehicleType = 11 });

				var data = service.Provider.GetDispatchData(1, null, DateTime.Today, DateTime.Today);

				Assert.Equal(today, data.BookingList.Single().Id);
				Assert.Equal("V1", data.VehicleList.Single().Code);
				// Vehicle type 11 resolves to the cached type with Code "SED", and status 4
				// resolves to "Queued".
				Assert.Equal("SED", data.VehicleList.Single().VehicleType.Code);
				Assert.Equal("Queued", data.BookingList.Single().BookingStatus.Code);
			}
		}

		[Fact]
		public void BookingsAreChosenByDelimitedIdsAndStatuses()
		{
			using (var service = new StandInService().WithCache())
			{
				long first = StoreBooking(service, 1, DateTime.Today, 4, vehicle: 900);
				long second = StoreBooking(service, 1, DateTime.Today, 5, vehicle: 900);
				StoreBooking(service, 1, DateTime.Today, 12, vehicle: 900);

				// All three bookings fall on the same day, so only the id array narrows the result
				// to the second.
				Assert.Equal(second, service.Provider.GetDispatchBookingData(1, DateTime.Today, DateTime.Today, new[] { second }).BookingList.Single().Id);
				// Status 12 is not in the list, so only the first two of vehicle 900's bookings
				// come back, in store order.
				Assert.Equal(new long?[] { first, second }, service.Provider.GetDispatchBookingList(900, new long[] { 4, 5 }, DateTime.Today).BookingList.Select(b => b.Id));
			}
		}

		[Fact]
		public void AllocationAndLockAreStoredOnTheBooking()
		{
			using (var service = new StandInService().WithCache())
			{
				long booking = StoreBooking(service, 1, DateTime.Today, 4);
				// The arguments are booking, chauffeur 700 and vehicle 900, as the asserts below
				// confirm.
				service.Provider.SaveBookingVehicleAndChauffeur(booking, 700, 900);
				service.Provider.SaveBookingAllocationLock(booking, true);

				Booking info = service.Provider.GetDispatchBookingInfo(booking).Booking;
				Assert.Equal(900, info.RefVehicle);
				Assert.Equal(700, info.RefChauffeur);
				Assert.True(info.IsAllocationLocked);

				// An unknown booking id gives a WarningException.
				var warning = Assert.Throws<System.ComponentModel.WarningException>(() => service.Provider.SaveBookingVehicleAndChauffeur(12345, 700, 900));
				Assert.Contains("no row has the id given", warning.Message);
			}
		}

		[Fact]
		public void SearchesForPreAllocationAndReservationFindByCode()
		{
			using (var service = new StandInService().WithCache())
			{
				service.Host.Store.Upsert(new Vehicle { Code = "V1", RefPort = 1, RefVehicleType = 11 });
				service.Host.Store.Upsert(new Vehicle { Code = "V2", RefPort = 1, RefVehicleType = 12 });
				service.Host.Store.Upsert(new Chauffeur { Code = "C7", FirstName = "Lee" });

				// The filter "v2" finds "V2", so the code is matched without regard to case.
				Assert.Equal("V2", service.Provider.SearchVehicleForPreAllocate(new SearchVehicleForPreAllocateFilterObject { VehicleCode = "v2" }).Single().Code);
				Assert.Equal("Lee", service.Provider.SearchChauffeurForReservation(new SearchChauffeurForReservationFilterObject { ChauffeurCode = "C7" }).Single().FirstName);
			}
		}
	}
}
