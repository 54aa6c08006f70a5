/*
 * Covers payment calls of service.Provider: cash receipts, credit cards, card responses tied to
 * receipts, merchant accounts, controlled account payments and event deposits. Each test uses
 * StandInService with its cache loaded and saves objects through the provider. It then checks the
 * Id written back into the passed object, lookups made through the provider, or rows read directly
 * from Host.Store.
 */
using System;
using System.ComponentModel;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Payments and credit cards.</summary>
	public class PaymentTests
	{
		[Fact]
		public void CashReceiptsAreSavedFoundAndCancelled()
		{
			using (var service = new StandInService().WithCache())
			{
				// CashReceiptNumber is set by the caller and must come back unchanged after
				// saving.
				var receipt = new CashReceipt { RefClient = 500, Amount = 120m, DatePaid = DateTime.Today, CashReceiptNumber = 7001 };
				service.Provider.SaveCashReceipt(receipt);
				Assert.True(receipt.Id > 0);
				Assert.Equal(7001, receipt.CashReceiptNumber);
				// The search filter takes the receipt number as a string.
				Assert.Equal(120m, service.Provider.SearchCashReceiptNumber(new SearchCashReceiptFilterObject { cashReceiptNumber = "7001" }).Single().Amount);

				// Cancel returns true and sets IsActive false on the stored row. Cancelling an id
				// that does not exist raises WarningException.
				Assert.True(service.Provider.CancelCashReceipt(receipt.Id.Value));
				Assert.False(((CashReceipt)service.Host.Store.Rows(typeof(CashReceipt)).Single()).IsActive);
				Assert.Throws<WarningException>(() => service.Provider.CancelCashReceipt(9090));
			}
		}

		[Fact]
		public void CreditCardsAreSavedReadAndPurged()
		{
			using (var service = new StandInService().WithCache())
			{
				// The card is read back by passenger 44 with the first argument null. After
				// purging, the lookup returns null rather than an empty list.
				var card = new CreditCard { NameOnCard = "SAM LEE", RefPassenger = 44, CRNNumber = "CRN-1", ExpiryMonth = "12", ExpiryYear = "30" };
				service.Provider.SaveCreditCard(card);
				Assert.Equal("CRN-1", card.CRNNumber);
				Assert.Equal("SAM LEE", service.Provider.GetCreditCardDetail(null, 44).Single().NameOnCard);

				service.Provider.PurgeCreditCard(card.Id.Value);
				Assert.Null(service.Provider.GetCreditCardDetail(null, 44));
			}
		}

		[Fact]
		public void CardResponseWithPaymentLinksTheReceiptToTheResponse()
		{
			using (var service = new StandInService().WithCache())
			{
				// Saving both together gives each its own id and sets the receipt's
				// RefCreditCardResponse to the response's id.
				var response = new CreditCardResponse { txnID = "T1", successful = true, TransactionAmount = 80m, TransactionDate = DateTime.Today };
				var receipt = new CashReceipt { RefClient = 500, Amount = 80m, DatePaid = DateTime.Today, CashReceiptNumber = 7002 };
				service.Provider.SaveCreditCardResponseWithPayment(response, receipt);

				Assert.True(response.Id > 0);
				Assert.True(receipt.Id > 0);
				Assert.NotEqual(response.Id, receipt.Id);
				Assert.Equal(response.Id, receipt.RefCreditCardResponse);
				Assert.Equal(7002, receipt.CashReceiptNumber);

				// Ids grow with each save, so this invoice payment's id is larger than the first
				// response's.
				var invoicePayment = new CreditCardResponse { txnID = "T2", TransactionAmount = 40m };
				service.Provider.SaveInvoicePaymentByCreditCard(invoicePayment, 500);
				Assert.True(invoicePayment.Id > response.Id);
			}
		}

		[Fact]
		public void MerchantAccountControlledAccountPaymentsAndDepositsGoThroughTheService()
		{
			using (var service = new StandInService().WithCache())
			{
				// The merchant account is looked up by port and brand. Port 3 has none, and
				// returns an object whose MerchantId is null rather than null itself.
				service.Provider.SaveMerchantAccount(new BrandPort { RefBrand = 81, RefPort = 1, MerchantId = "M-SYD" });
				Assert.Equal("M-SYD", service.Provider.GetMerchantAccount(null, 1, 81).MerchantId);
				Assert.Null(service.Provider.GetMerchantAccount(null, 3, 81).MerchantId);

				// Upsert returns the new booking's id, which links the payment to it.
				long booking = service.Host.Store.Upsert(new CCPaymentBooking { BookingNumber = "B1", BookingDate = DateTime.Today });
				var payment = new ControlledAccountPayment { RefBooking = booking, Amount = 60m, DatePaid = DateTime.Today, PaymentNumber = 31, RefPaymentType = 92, RefTransactionType = 91 };
				service.Provider.SaveControlledAccountPayment(payment);
				Assert.Equal(31, payment.PaymentNumber);
				// The booking comes back from the controlled account query with the 60 payment in
				// its list.
				CCPaymentBooking paid = service.Provider.GetControlledAccountBooking(1, DateTime.Today, DateTime.Today, false).CCPaymentBookingList.Single();
				Assert.Equal(60m, paid.ControlledAccountPayment.Single().Amount);

				// Deposits are saved for events 12 and 13; querying event 12 returns only its 200.
				service.Provider.SaveDeposit(new EventDeposit { RefBookingEvent = 12, Amount = 200, Date = DateTime.Today });
				service.Provider.SaveDeposit(new EventDeposit { RefBookingEvent = 13, Amount = 50, Date = DateTime.Today });
				Assert.Equal(200, service.Provider.GetDepositBookings(12, null).Single().Amount);
			}
		}
	}
}
