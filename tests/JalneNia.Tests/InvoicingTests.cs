/*
 * Drives the client invoicing calls of service.Provider against StandInService with its cache
 * loaded. Results are checked both through the provider and by reading rows straight from
 * Host.Store. Invoices are saved, listed by client and date range, given a new status and
 * reversed. Generation, manual invoices, adjustments and closed periods are also covered, and the
 * last test checks Invoice's derived amounts without any service.
 */
using System;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Client invoicing.</summary>
	public class InvoicingTests
	{
		[Fact]
		public void InvoicesAreListedByClientAndPeriodAndChangeStatus()
		{
			using (var service = new StandInService().WithCache())
			{
				// INV-1 covers the last 30 days and INV-0 ends 60 days ago, so only INV-1 overlaps
				// the 10-day window queried below.
				var invoice = new Invoice { InvoiceNo = "INV-1", RefClient = 500, DateFrom = DateTime.Today.AddDays(-30), DateTo = DateTime.Today, RefInvoiceStatus = 1 };
				service.Provider.SaveInvoiceData(invoice);
				service.Provider.SaveInvoiceData(new Invoice { InvoiceNo = "INV-0", RefClient = 500, DateFrom = DateTime.Today.AddDays(-90), DateTo = DateTime.Today.AddDays(-60), RefInvoiceStatus = 1 });
				// The saved invoice's id is looked up in the store by invoice number.
				long id = service.Host.Store.Rows(typeof(Invoice)).Cast<Invoice>().Single(i => i.InvoiceNo == "INV-1").Id.Value;

				Assert.Equal("INV-1", service.Provider.GetInvoiceListData(500, DateTime.Today.AddDays(-10), DateTime.Today).Single().InvoiceNo);
				// UpdateInvoiceStatus returns the id it changed, and the new status 2 then shows
				// in the account invoicing data.
				Assert.Equal(id, service.Provider.UpdateInvoiceStatus(id, 2).UpdatedInvoiceId);
				Assert.Equal(2, service.Provider.GetAccountInvoicingData(1, DateTime.Today.AddDays(-10), DateTime.Today, null, false, false).InvoiceList.Single().RefInvoiceStatus);

				// Reversal returns the id and leaves the row in place with IsActive false. An id
				// that does not exist raises WarningException.
				Assert.Equal(id, service.Provider.ReverseClientInvoice(id, "INV-1", 500));
				Assert.False(((Invoice)service.Host.Store.Rows(typeof(Invoice)).Single(i => ((Invoice)i).Id == id)).IsActive);
				Assert.Throws<System.ComponentModel.WarningException>(() => service.Provider.ReverseClientInvoice(4242, "INV-X", 500));
			}
		}

		[Fact]
		public void GenerateInvoiceHandsBackTheInvoiceWithItsBookings()
		{
			using (var service = new StandInService().WithCache())
			{
				// The two bookings belong to different clients, so generating for client 500 must
				// pick only B1.
				service.Host.Store.Upsert(new Invoice { InvoiceNo = "INV-7", RefClient = 500, RefInvoiceStatus = 1 });
				service.Host.Store.Upsert(new Booking { RefClient = 500, RefPort = 1, RefBookingStatus = 4, RefBookingType = 1, BookingNumber = "B1" });
				service.Host.Store.Upsert(new Booking { RefClient = 600, RefPort = 1, RefBookingStatus = 4, RefBookingType = 1, BookingNumber = "B2" });

				// Month and year are today's. The 500 matches the client seeded above.
				var data = service.Provider.GenerateInvoice(DateTime.Today.Month, DateTime.Today.Year, 500, 1);

				Assert.Equal("INV-7", data.Invoice.InvoiceNo);
				Assert.Equal("B1", data.Invoice.Booking.Single().BookingNumber);
			}
		}

		[Fact]
		public void ManualInvoicesAdjustmentsAndClosedPeriodsAreKept()
		{
			using (var service = new StandInService().WithCache())
			{
				// A manual invoice gets a positive id and is listed by date with its amount.
				long? manual = service.Provider.GenerateManualInvoice(new ManualInvoiceData { ClientName = "Acme", InvoiceAmount = 99m, InvoiceDate = DateTime.Today });
				Assert.True(manual > 0);
				Assert.Equal(99m, service.Provider.GetManualInvoiceList(DateTime.Today, DateTime.Today).ManualInvoiceList.Single().InvoiceAmount);

				var adjustment = new InvoiceAdjustment { RefClient = 500, Credit = 10m, AdjustmentDate = DateTime.Today };
				// Saving an adjustment writes its Id back onto the object passed in.
				service.Provider.SaveInvoiceAdjustment(adjustment);
				Assert.True(adjustment.Id > 0);

				// Closed periods are saved for ports 1 and 3; reading port 1 returns only the one
				// with the remark.
				var closed = new ClosedPeriod { RefPort = 1, Date = DateTime.Today.AddDays(-1), Remark = "EOM" };
				service.Provider.SaveClosedPeriodObject(closed);
				service.Provider.SaveClosedPeriodObject(new ClosedPeriod { RefPort = 3, Date = DateTime.Today });
				Assert.Equal("EOM", service.Provider.GetClosedPeriodData(1).Single().Remark);
			}
		}

		[Fact]
		public void MissingAgedOrStatementAmountsCountAsZero()
		{
			// With statement type 1, TotalDue equals StatementBalance, 100. A missing
			// StatementBalance shows as 0 through StatementBalance_Dis.
			var invoice = new Invoice { RefStatementType = 1, StatementBalance = 100 };
			Assert.Equal(100, invoice.TotalDue);
			Assert.Equal(0, new Invoice { RefStatementType = 1 }.StatementBalance_Dis);
			// Balance is the debit adjustments minus cash received, payments received and credit
			// adjustments, all taken from the Value properties.
			Assert.Equal(invoice.DebitAdjustmentsValue - invoice.CashReceivedValue - invoice.PaymentReceivedValue - invoice.CreditAdjustmentsValue, invoice.Balance);
		}
	}
}
