/*
 * Tests contractor invoices, pay runs, contractors with their chauffeurs, standard deductions and
 * pay queries. Invoices and pay runs are written straight to the store, the invoices through Rcti.
 * They are then listed, generated, paid or reversed through service.Provider. Contractors and
 * their related rows go through Provider saves, and the Ids those saves fill key the later rows.
 */
using System;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Contractor pay (RCTI).</summary>
	public class ContractorPayTests
	{
		/// <summary>
		/// Builds an invoice for one contractor and pay run on port 1, with status 1, covering the
		/// seven days up to today. For example, contractor 300 on run 12 gives InvoiceNumber
		/// "RCTI-12-300".
		/// </summary>
		private static ContractorInvoice Rcti(long contractor, long payRun, decimal net) => new ContractorInvoice
		{
			InvoiceNumber = "RCTI-" + payRun + "-" + contractor, RefContractor = contractor, RefInvoiceStatus = 1, PayRunNumber = payRun, PortID = 1, NetIncGST = net,
			DateFrom = DateTime.Today.AddDays(-7), DateTo = DateTime.Today, InvoiceDate = DateTime.Today
		};

		[Fact]
		public void ContractorInvoicesOfAPeriodAreGeneratedListedAndPaid()
		{
			using (var service = new StandInService().WithCache())
			{
				long first = service.Host.Store.Upsert(Rcti(300, 12, 450m));
				long second = service.Host.Store.Upsert(Rcti(301, 12, 90m));

				// Both invoices run up to today, so a window of today alone finds both.
				Assert.Equal(2, service.Provider.GetContractorInvoicingData(1, DateTime.Today, DateTime.Today).InvoiceList.Count);
				// A window from 30 to 20 days back overlaps neither invoice, and the ?? treats a
				// null list as empty.
				Assert.Empty(service.Provider.GetContractorInvoicingData(1, DateTime.Today.AddDays(-30), DateTime.Today.AddDays(-20)).InvoiceList ?? new System.Collections.Generic.List<ContractorInvoice>());
				// Contractor 300 on run 12 yields the stored invoice with its net of 450.
				Assert.Equal(450m, service.Provider.GenerateContractorInvoice(DateTime.Today.AddDays(-7), DateTime.Today, 300, 12).Invoice.NetIncGST);

				// Invoice ids are passed as a tilde-delimited string, for example "~1~2~".
				service.Provider.SaveContractorInvoicePaidDetails("~" + first + "~" + second + "~", DateTime.Today, true);
				// A null argument lists every invoice, and each one must now be marked paid.
				Assert.All(service.Provider.GetContractorInvoice(null).ContactorInvoice, invoice => Assert.True(invoice.IsPaid));
			}
		}

		[Fact]
		public void PayRunsAreKeptPerPortAndTheLatestIsReversed()
		{
			using (var service = new StandInService().WithCache())
			{
				service.Host.Store.Upsert(new PayRunNo { PayRunNumber = 12, RefPort = 1, DateFrom = DateTime.Today.AddDays(-7), DateTo = DateTime.Today });
				service.Host.Store.Upsert(new PayRunNo { PayRunNumber = 4, RefPort = 3, DateFrom = DateTime.Today.AddDays(-7), DateTo = DateTime.Today });

				// Port 1 holds only run 12, so that is its latest.
				Assert.Equal(12, service.Provider.GetLatestRCTIPayRunByPort(1).PayRunNumber);
				Assert.Equal(3, service.Provider.GetPayRunMaster(4).PayRunMaster.Single().RefPort);
				// Reversing run 12 on port 1 returns 1.
				Assert.Equal(1, service.Provider.ReverseRCTIbyPayRun(1, 12));
				// The reversed pay run is still in the store, now with IsActive false.
				Assert.False(service.Host.Store.Rows(typeof(PayRunNo)).Cast<PayRunNo>().Single(p => p.PayRunNumber == 12).IsActive);
			}
		}

		[Fact]
		public void ContractorsStandardItemsAndPayQueriesAreSavedAndRead()
		{
			using (var service = new StandInService().WithCache())
			{
				Port sydney = CommonCache.GetInstance().PortList.GetById(1);
				var contractor = new Contractor { Code = "K1", Description = "Kerb Cars", RefPort = 1, RefBrand = 81 };
				service.Provider.SaveContractor(contractor);
				service.Provider.SaveChauffeur(new Chauffeur { Code = "C1", FirstName = "Lee", RefContractor = contractor.Id, RefPort = 1 });

				Contractor listed = service.Provider.GetContractorList(contractor.Id, true, sydney).Single();
				// The listed contractor's Port is the cached Sydney instance itself.
				Assert.Same(sydney, listed.Port);
				// An unknown contractor id gives an empty list.
				Assert.Empty(service.Provider.GetContractorList(4040, true, sydney));
				// The chauffeur saved with this contractor's Id appears in its ChauffeurList.
				Assert.Equal("Lee", listed.ChauffeurList.Single().FirstName);

				var deduction = new ContractorStandardDeduction { RefContractor = contractor.Id.Value, RefPort = 1, PaymentAmount = 25m };
				service.Provider.SaveContractorStandardDeduction(deduction);
				Assert.Equal(25m, service.Provider.GetContractorStandardDeduction(null, contractor.Id).ContractorStandardDeductionList.Single().PaymentAmount);

				var query = new PayQuery { BookingNumber = "B1", Message = "Toll missing", RefContractor = contractor.Id.Value, StartDate = DateTime.Today };
				// The returned id is the key used to read the query back.
				long queryId = service.Provider.SaveBookingContractorPayQuery(query);
				Assert.Equal("Toll missing", service.Provider.GetBookingPayQuery(queryId, null).Single().Message);
			}
		}
	}
}
