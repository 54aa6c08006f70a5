/*
 * Checks rules that a Booking and Utils apply without any service: when a booking can be cancelled
 * or despatched, and which passwords ValidatePassword accepts, where an empty string means the
 * password is valid.
 */
using System;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	public class BookingRulesTests
	{
		[Fact]
		public void CanBeCancelled_NeedsASavedBookingThatIsNotCancelledYet()
		{
			// A new Booking has no Id, so it cannot be cancelled whatever its status; a saved one
			// can, until its status is Cancelled.
			Assert.False(new Booking().CanBeCancelled());
			Assert.True(new Booking { Id = 5, RefBookingStatus = (long)BookingStatusEnum.Queued }.CanBeCancelled());
			Assert.False(new Booking { Id = 5, RefBookingStatus = (long)BookingStatusEnum.Cancelled }.CanBeCancelled());
		}

		[Fact]
		public void CanBeDespatched_OnlyTodaysQueuedOrSentBookings()
		{
			// The booking date is today. Sent passes, Completed fails on its status, and a Queued
			// booking three days ahead fails on its date; each failure gives its own message in
			// Item2.
			var booking = new Booking { Id = 5, BookingDate = DateTime.Now.Date, RefBookingStatus = (long)BookingStatusEnum.Sent };
			Assert.True(booking.CanBeDespatched().Item1);

			booking.RefBookingStatus = (long)BookingStatusEnum.Completed;
			Assert.Equal("Booking must be in \"Queued\" or \"Sent\" status.", booking.CanBeDespatched().Item2);

			booking.RefBookingStatus = (long)BookingStatusEnum.Queued;
			booking.BookingDate = DateTime.Now.Date.AddDays(3);
			Assert.Equal("Cannot dispatch future dated job.", booking.CanBeDespatched().Item2);
		}
	}

	public class PasswordRulesTests
	{
		[Fact]
		public void ValidatePassword_AcceptsOnlyStrongPasswordsOfEightToThirteen()
		{
			// Eight characters with upper case, lower case, a digit and a symbol pass. A password
			// fails with no upper case, with no digit, or at sixteen characters, above the
			// thirteen in the test's name. Null throws instead of returning a message.
			Assert.Equal(string.Empty, Utils.ValidatePassword("Abcdef1!"));
			Assert.NotEqual(string.Empty, Utils.ValidatePassword("abcdef1!"));
			Assert.NotEqual(string.Empty, Utils.ValidatePassword("Abcdefgh!"));
			Assert.NotEqual(string.Empty, Utils.ValidatePassword("Abcdef1!Abcdef1!"));
			Assert.Throws<ArgumentNullException>(() => Utils.ValidatePassword(null));
		}
	}
}
