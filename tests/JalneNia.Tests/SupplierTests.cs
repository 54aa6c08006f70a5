using System;
using System.Collections.Generic;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Suppliers.</summary>
	public class SupplierTests
	{
		[Fact]
		public void SuppliersAreSavedAndReadWithTheirContactsAndPort()
		{
			using (var service = new StandInService().WithCache())
			{
				var supplier = new Supplier { Description = "Regional Limos", RefPort = 1, Email = "ops@limos.example" };
				service.Provider.SaveSupplier(supplier);
				service.Provider.SaveSupplier(new Supplier { Description = "Melbourne Cars", RefPort = 3 });
				service.Host.Store.Upsert(new Contact { RefSupplier = supplier.Id, FirstName = "Pat" });

				// Checks that the supplier's port is the very cache instance for id 1, not a copy,
				// which needs WithCache to have run.
				Assert.Same(CommonCache.GetInstance().PortList.GetById(1), supplier.Port);
				Assert.Equal("Regional Limos", service.Provider.GetSupplier(supplier.Id).Single().Description);
				Assert.Equal("Regional Limos", service.Provider.GetSupplierList().Single().Description);
				// The test relies on naming Contact in the type list to get the contact list
				// filled in the edit data.
				var edit = service.Provider.GetSupplierEditFormData(supplier.Id, new List<Type> { typeof(Contact) });
				Assert.Equal("Pat", edit.SupplierList.Single().ContactList.Single().FirstName);
			}
		}

		[Fact]
		public void SupplierPaymentsAndBookingDetailsAreKept()
		{
			using (var service = new StandInService().WithCache())
			{
				Assert.True(service.Provider.SaveSupplierPaymentDetails(new SupplierPayment { Description = "March offloads" }) > 0);
				// A null payment gives back null rather than an id.
				Assert.Null(service.Provider.SaveSupplierPaymentDetails(null));

				long booking = service.Host.Store.Upsert(new Booking { RefPort = 1, RefBookingStatus = 4, RefBookingType = 1, RefSupplier = 77 });
				service.Provider.SaveSupplierBookingDetail(booking, "CONF-9", 65m, true, DateTime.Today);
				// Single also shows that the detail save updated the booking rather than adding a
				// row.
				var stored = (Booking)service.Host.Store.Rows(typeof(Booking)).Single();
				Assert.Equal("CONF-9", stored.SupplierConfirmationNo);
				Assert.Equal(65m, stored.CostOffload);
				Assert.Equal(DateTime.Today, stored.DateCompleted);

				service.Host.Store.Upsert(new SupplierBookingSearchResult { Code = "B1" });
				Assert.Equal("B1", service.Provider.GetSupplierBookingList().SupplierBookingSearchResultList.Single().Code);
			}
		}
	}
}
