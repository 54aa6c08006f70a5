/*
 * Checks report queries through a TestReportingDataProvider that talks to StandInService at
 * Host.Address. Reports loads report-rows.json into the store and caches the tables the reports
 * look up, so report rows come back with references such as invoice frequency, brand and contact
 * title filled in. One test checks totals summed over rows. Another checks that the reporting
 * provider reloads cached rows into the shared CommonCache.
 */
using System;
using System.IO;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Reports, through the reporting provider against report rows the stand-in was seeded with.</summary>
	public class ReportTests
	{
		/// <summary>The stand-in seeded with the report rows; the reporting provider loads the table its reports look up.</summary>
		private static TestReportingDataProvider Reports(StandInService service)
		{
			// The rows file is read from the test output folder, so it must be copied there by the
			// build.
			service.Host.Store.Load(Path.Combine(AppContext.BaseDirectory, "report-rows.json"));
			var reports = new TestReportingDataProvider(service.Host.Address);
			// Only these five cached tables are loaded for the reports' lookups.
			reports.LoadCommonCache(new[] { CachedTableEnum.InvoiceFrequency, CachedTableEnum.State, CachedTableEnum.Port, CachedTableEnum.Brand, CachedTableEnum.ContactTitle });
			return reports;
		}

		[Fact]
		public void ReportRowsComeBackFilteredByTheReportsInputsWithCachedReferences()
		{
			using (var service = new StandInService())
			using (var reports = Reports(service.WithSeed()))
			{
				repAgeTrialBalance balance = reports.GetAgeTrialBalance(false, DateTime.Today, 1).Single();
				Assert.Equal("Monthly", balance.InvoiceFrequency.Description);

				repNonUsage nonUsage = reports.GetNonUsageReport("~1~", DateTime.Today).NonUsageList.Single();
				Assert.Equal("Acme", nonUsage.Description);
				Assert.Equal("Hire Car Limousines", nonUsage.Brand.Description);
				Assert.Equal("Mr", nonUsage.ContactTitle.Description);

				Assert.Equal("A100", reports.GetBankDepositReport(1, new DateTime(2026, 6, 1), new DateTime(2026, 6, 30)).Single().AccountNumber);
				Assert.Equal("Booking B1 changed", reports.GetAuditList(1, 2, default(EntityNameEnum)).Single().Description);
			}
		}

		[Fact]
		public void StatementAndTaxInvoiceAddUpTheirRows()
		{
			using (var service = new StandInService())
			using (var reports = Reports(service.WithSeed()))
			{
				RepStatementInvoices statement = reports.GetStatementOfInvoiceData(500, DateTime.Today).Single();
				// For client 500, unpaid invoice balances total 150.25 and cash receipts total
				// -30.
				Assert.Equal(150.25m, statement.UnPaidInvoicesTotalBalance);
				Assert.Equal(-30m, statement.CashReceiptTotalBalance);

				RepManualInvoice taxInvoice = reports.GetControlledAccountTaxInvoiceData(1061);
				Assert.Equal(55.5, taxInvoice.CCPayment);
				Assert.Equal(2, taxInvoice.BookingPaymentList.Count);
			}
		}

		[Fact]
		public void ReportingProviderKeepsTheCommonCacheToo()
		{
			using (var service = new StandInService())
			using (var reports = Reports(service))
			{
				service.Host.Store.Upsert(new InvoiceFrequency { Id = 96, Code = "M", Description = "Monthly in arrears" });
				// After frequency 96 is added to the store, reloading it by id puts it into the
				// singleton CommonCache, where it is read back.
				reports.ReloadCommonCacheObject(CachedTableEnum.InvoiceFrequency, 96);
				Assert.Equal("Monthly in arrears", CommonCache.GetInstance().InvoiceFrequencyList.GetById(96).Description);
			}
		}
	}
}
