using System;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Bookings.</summary>
	public class BookingTests
	{
		/// <summary>
		/// Builds an unsaved, queued booking of type B for clientId, dated today with pickup at
		/// 09:00, with one pickup point, one drop point and one passenger. It reads port 1 from
		/// CommonCache, and every caller runs it inside a WithCache block.
		/// </summary>
		private static Booking NewBooking(long clientId)
		{
			var booking = new Booking
			{
				BookingNumber = "NEW BOOKING",
				RefClient = clientId,
				RefBookingStatus = (long)BookingStatusEnum.Queued,
				RefBookingType = (long)BookingTypeEnum.B,
				BookingDate = DateTime.Today,
				PickupTime = DateTime.Today.AddHours(9),
				Port = CommonCache.GetInstance().PortList.GetById(1)
			};
			// These two points must come back as the StartPoint and EndPoint of the booking that
			// is read back.
			booking.BookingPointList.Add(new BookingPoint { RefBookingPointType = (long)BookingPointTypeEnum.Pickup, AddressLine = "1 George St" });
			booking.BookingPointList.Add(new BookingPoint { RefBookingPointType = (long)BookingPointTypeEnum.Drop, AddressLine = "Airport" });
			booking.BookingPassengerList.Add(new BookingPassenger { PassengerFirstName = "Sam" });
			return booking;
		}

		[Fact]
		public void SavedBookingComesBackWithItsClientPointsAndPassengers()
		{
			using (var service = new StandInService().WithCache())
			{
				var client = new Client { Description = "Acme", RefPort = 1 };
				service.Provider.SaveClient(client);
				// A second client means the expected "Acme" cannot come from just taking the only
				// client; the booking's client must be found by its RefClient.
				service.Provider.SaveClient(new Client { Description = "Other", RefPort = 1 });
				Booking booking = NewBooking(client.Id.Value);
				service.Provider.SaveBooking(booking);

				Booking found = service.Provider.GetBooking(booking.Id, null).Booking;
				Assert.Equal("Acme", found.Client.Description);
				Assert.Equal("1 George St", found.StartPoint.AddressLine);
				Assert.Equal("Airport", found.EndPoint.AddressLine);
				Assert.Equal("Sam", found.BookingPassengerList.Single().PassengerFirstName);
				// The "NEW BOOKING" number set by NewBooking is expected back as empty. The Queued
				// status must come back joined as a BookingStatus with code "Queued".
				Assert.Equal(string.Empty, found.BookingNumber);
				Assert.Equal("Queued", found.BookingStatus.Code);
			}
		}
	
		[Fact]
		public void StatusTimesAndFlagsChangeTheStoredBooking()
		{
			using (var service = new StandInService().WithCache())
			{
				var client = new Client { Description = "Acme", RefPort = 1 };
				service.Provider.SaveClient(client);
				Booking booking = NewBooking(client.Id.Value);
				service.Provider.SaveBooking(booking);
				long id = booking.Id.Value;

				// Only some of the effects of this save are checked below: vehicle 900, the
				// despatched flag and the status.
				service.Provider.SaveBookingStatus(id, (long)BookingStatusEnum.Cancelled, 900, null, DateTime.Today, true, "Client request", "amy");
				service.Provider.SaveBookingPickupTime(id, (long)BookingStatusEnum.Cancelled, DateTime.Today.AddHours(11));
				service.Provider.SaveBookingIsModifiedFlag(id, true);
				service.Provider.SetBookingActive(id, false);

				// The booking is read back by its number this time, not its id. After Cancelled
				// was saved the test expects status 12, and the cancelled booking can no longer be
				// cancelled.
				Booking found = service.Provider.GetBooking(null, booking.BookingNumber).Booking;
				Assert.Equal(12, found.RefBookingStatus);
				Assert.Equal(900, found.RefVehicle);
				Assert.True(found.IsDespatched);
				Assert.Equal(DateTime.Today.AddHours(11), found.PickupTime);
				Assert.True(found.IsModified);
				Assert.False(found.IsActive);
				Assert.False(found.CanBeCancelled());
			}
		}

		[Fact]
		public void EventBookingsPointsVouchersAndClientChangesGoThroughTheService()
		{
			using (var service = new StandInService().WithCache())
			{
				var client = new Client { Description = "Acme", RefPort = 1 };
				service.Provider.SaveClient(client);
				var other = new Client { Description = "Other", RefPort = 1 };
				service.Provider.SaveClient(other);

				Booking eventBooking = NewBooking(client.Id.Value);
				// The event booking and its points carry -1, the negative id a program gives a new
				// row, so the points can name their booking before it has an id. The positive
				// saved.Id shows the service replaced it.
				eventBooking.Id = -1;
				eventBooking.BookingPointList.ForEach(point => point.RefBooking = -1);
				var bookingEvent = new BookingEvent { EventNumber = "EV1", RefClient = client.Id, RefPort = 1, RefBookingEventType = 1 };
				bookingEvent.BookingList.Add(eventBooking);
				service.Provider.SaveBookingEvent(bookingEvent);

				var eventData = service.Provider.GetBookingEvent(bookingEvent.Id, null);
				Booking saved = eventData.BookingEvent.BookingList.Single();
				Assert.True(saved.Id > 0);
				Assert.Equal("Acme", eventData.BookingEvent.Client.Description);
				// Both points must be stored under the booking's new id.
				Assert.Equal(2, service.Provider.GetBookingPointList(saved.Id.Value).Count);

				// A leg added later is saved on its own and gets its id back on the object.
				var leg = new BookingPoint { RefBooking = saved.Id, RefBookingPointType = (long)BookingPointTypeEnum.Leg, LegNo = 1, AddressLine = "Hotel" };
				service.Provider.SaveBookingPoint(leg);
				Assert.Equal("Hotel", service.Provider.GetBookingPoint(leg.Id.Value).BookingPoint.AddressLine);

				// The voucher is stored under "WELCOME" and looked up as "welcome", so the lookup
				// is expected to ignore case.
				service.Host.Store.Upsert(new Voucher { Code = "WELCOME", VoucherValue = 20 });
				Assert.Equal(20, service.Provider.GetVoucherDetails("welcome").VoucherValue);

				// Setting RefClient only on the object changes nothing stored. ChangeBookingClient
				// must write it, as the read-back client "Other" shows.
				saved.RefClient = other.Id.Value;
				service.Provider.ChangeBookingClient(saved);
				Assert.Equal("Other", service.Provider.GetBooking(saved.Id, null).Booking.Client.Description);
			}
		}

		[Fact]
		public void CanBeAllocatedNamesWhyABookingCannotTakeAVehicle()
		{
			// Status 12 described as Cancelled, the modified flag and a requested vehicle 5 that
			// is not vehicle 6 each break a rule. Each result carries its message in Item1, and
			// none may be empty.
			var booking = new Booking { RefBookingStatus = 12, IsModified = true, RefVehicleRequest = 5 };
			booking.BookingStatus = new BookingStatus { Id = 12, Description = "Cancelled" };
			var vehicle = new Vehicle { Id = 6, RegoExpiryDate = DateTime.Today, InsuranceExpiryDate = DateTime.Today, RWCExpiryDate = DateTime.Today, ContractorIsEDocsSigned = true };

			var messages = booking.CanBeAllocated(vehicle).Select(result => result.Item1).ToList();

			Assert.Contains("Booking in status Cancelled can't be preallocate.", messages);
			Assert.Contains("Cancelled Booking can't be allocated.", messages);
			Assert.Contains("Modified Booking can't be allocated.", messages);
			Assert.Contains("Vehicle does not match requested vehicle.", messages);
			Assert.DoesNotContain(string.Empty, messages);
			// A null vehicle must throw ArgumentNullException by the time the results are listed.
			Assert.Throws<ArgumentNullException>(() => booking.CanBeAllocated(null).ToList());
		}

		[Fact]
		public void GroupingInfoTellsExcessEventMultipleAndReturnBookingsApart()
		{
			// The text depends on the fields set. Type E with a GroupNumber is an excess booking,
			// and an event number names the event. With an Id and GroupNumber B1, a member list
			// gives the multiple-booking text, number B1-R gives the return text, and number B1
			// itself gives the has-a-return text.
			Assert.Equal("This booking is a Excess booking for Booking# B1.", new Booking { RefBookingType = (long)BookingTypeEnum.E, GroupNumber = "B1" }.GetGroupingInfo());
			Assert.StartsWith("Booking belongs to Event: EV1.", new Booking { BookingEventNumber = "EV1" }.GetGroupingInfo());
			Assert.Equal(string.Empty, new Booking { BookingNumber = "B1" }.GetGroupingInfo());
			Assert.Equal("This booking is part of multiple bookings: B1-1,B1-2.", new Booking { Id = 1, BookingNumber = "B1-2", GroupNumber = "B1", ListOfGroupMember = "B1-1,B1-2" }.GetGroupingInfo());
			Assert.Equal("This booking is a Return booking for Booking# B1.", new Booking { Id = 1, BookingNumber = "B1-R", GroupNumber = "B1" }.GetGroupingInfo());
			Assert.Equal("This booking has a Return Booking. Booking#: B1-R.", new Booking { Id = 1, BookingNumber = "B1", GroupNumber = "B1" }.GetGroupingInfo());
		}

		[Fact]
		public void MergeCopiesTheBookingAndCloneSharesItsLists()
		{
			// Merge is expected to copy values and fill them from the joined objects.
			// RefBookingStatus becomes 5 from BookingStatus.Id, though actual never set it, and
			// StartAddress and StartFlight come from the pickup point.
			var actual = new Booking { Id = 3, BookingNumber = "B3", RefClient = 7, PickupTime = DateTime.Today };
			actual.BookingStatus = new BookingStatus { Id = 5 };
			actual.BookingType = new BookingType { Id = 1 };
			actual.Port = new Port { Id = 1 };
			actual.BookingPointList.Add(new BookingPoint { RefBookingPointType = (long)BookingPointTypeEnum.Pickup, AddressLine = "1 George St", FlightNo = "QF1" });
			var cached = new Booking { Id = 3, BookingNumber = "old" };
			cached.Merge(actual);
			Assert.Equal("B3", cached.BookingNumber);
			Assert.Equal(7, cached.RefClient);
			Assert.Equal(5, cached.RefBookingStatus);
			Assert.Equal("1 George St", cached.StartAddress);
			Assert.Equal("QF1", cached.StartFlight);

			// Clone gives a new Booking but shares the same BookingPointList instance, so changing
			// the clone's points changes the original's too.
			var clone = (Booking)actual.Clone();
			Assert.NotSame(actual, clone);
			Assert.Same(actual.BookingPointList, clone.BookingPointList);
		}

		[Fact]
		public void ControlledAccountBookingWithoutSundriesLoads()
		{
			using (var service = new StandInService().WithCache())
			{
				// A controlled-account client with a quote of 80 and no sundries. The booking must
				// still load, with 80 as the first value in PreviousAmounts.
				var client = new Client { Description = "Acme", RefPort = 1, IsControlledAccount = true };
				service.Provider.SaveClient(client);
				Booking booking = NewBooking(client.Id.Value);
				booking.QuoteToClient = 80;
				service.Provider.SaveBooking(booking);

				Booking found = service.Provider.GetBooking(booking.Id, null).Booking;
				Assert.Equal(80, found.PreviousAmounts.Item1);
			}
		}

		[Fact]
		public void ReallocationMergedIntoTheOpenBookingKeepsItsNewVehicle()
		{
			using (var service = new StandInService().WithCache())
			{
				var client = new Client { Description = "Acme", RefPort = 1 };
				service.Provider.SaveClient(client);
				Booking booking = NewBooking(client.Id.Value);
				booking.PaymentType = 2;
				service.Provider.SaveBooking(booking);
				// open stands for a booking held open, with vehicle 800 set only locally. After
				// the service saves 700 and 900, merging in the stored booking must take
				// RefVehicle 900 and clear the stale Vehicle object.
				Booking open = service.Provider.GetBooking(booking.Id, null).Booking;
				open.Vehicle = new Vehicle { Id = 800, Code = "V800" };

				service.Provider.SaveBookingVehicleAndChauffeur(booking.Id.Value, 700, 900);
				open.Merge(service.Provider.GetBooking(booking.Id, null).Booking);
				Assert.Equal(900, open.RefVehicle);
				Assert.Null(open.Vehicle);

				// ReleaseResources must keep PaymentType 2, which was set before the booking was
				// saved.
				open.ReleaseResources();
				Assert.Equal(2, open.PaymentType);
			}
		}
	}
}
