/*
 * Saves contacts, passengers, students and addresses through service.Provider and reads them back
 * by id, by client or by owner. Rows for clients 500, 600 and 700 show that the by-client lookups
 * filter on RefClient. Each save fills Id on the object passed in, and later calls use that Id.
 */
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Contacts, passengers, students, addresses.</summary>
	public class ContactTests
	{
		[Fact]
		public void PassengersAndContactsAreSavedAndFoundByTheirClient()
		{
			using (var service = new StandInService().WithCache())
			{
				var passenger = new Passenger { FirstName = "Sam", RefClient = 500 };
				service.Provider.SavePassenger(passenger);
				// Kim belongs to client 600, so the lookups for client 500 must skip her.
				service.Provider.SavePassenger(new Passenger { FirstName = "Kim", RefClient = 600 });
				var contact = new Contact { FirstName = "Jo", RefClient = 500, RefContactTitle = 51, Email = "jo@acme.example" };
				service.Provider.SaveContact(contact);

				// Saving fills ContactTitle from RefContactTitle 51 on the object passed in.
				Assert.Equal("Mr", contact.ContactTitle.Description);
				// The passenger is found by id alone, with the other three arguments null.
				Assert.Equal("Sam", service.Provider.GetPassenger(passenger.Id, null, null, null).FirstName);
				Assert.Equal("Sam", service.Provider.GetPassengerByClient(500).Single().FirstName);
				Assert.Equal("Jo", service.Provider.GetContactsByClient(500).Single().FirstName);
				Assert.Equal("Jo", service.Provider.GetContactEditFormData(contact.Id).ContactList.Single().FirstName);
			}
		}

		[Fact]
		public void EmailVerificationAndMobileNumberFollowTheStoredContact()
		{
			using (var service = new StandInService().WithCache())
			{
				var contact = new Contact { FirstName = "Jo", RefClient = 500, Email = "jo@acme.example" };
				service.Provider.SaveContact(contact);

				// The upper-case "JO" still matches the stored address, so the check ignores case.
				Assert.True(service.Provider.VerifyContactEmailContract(500, "JO@acme.example").IsEmailExist);
				Assert.False(service.Provider.VerifyContactEmailContract(500, "nobody@acme.example").IsEmailExist);

				// The mobile number is stored as given, spaces included.
				service.Provider.SaveContactMobileNo(contact.Id.Value, "0400 000 000");
				Assert.Equal("0400 000 000", service.Provider.GetContactEditFormData(contact.Id).ContactList.Single().MobileNo);
			}
		}

		[Fact]
		public void StudentContactLinksThePassengerAndDeleteRemovesTheStudent()
		{
			using (var service = new StandInService().WithCache())
			{
				var contact = new Contact { FirstName = "Parent", RefClient = 700 };
				var student = new Passenger { FirstName = "Student", RefClient = 700 };
				// One call saves both rows and sets the student's RefContact to the new contact's
				// Id.
				service.Provider.SaveStudentContact(contact, student);

				Assert.Equal(contact.Id, student.RefContact);
				Assert.NotEqual(contact.Id, student.Id);
				Assert.Equal(student.Id, service.Provider.GetStudentByClient(700, null, null, null).Single().Id);

				var parentOnly = new Contact { FirstName = "Guardian", RefClient = 700 };
				// A null student is allowed, and only the contact is saved.
				service.Provider.SaveStudentContact(parentOnly, null);
				// The later contact gets a larger Id.
				Assert.True(parentOnly.Id > contact.Id);

				Assert.Equal(student.Id, service.Provider.DeleteStudentContract(student.Id.Value).DeletedId);
				// Once its only student is deleted, the client's student lookup returns null
				// rather than an empty list.
				Assert.Null(service.Provider.GetStudentByClient(700, null, null, null));
			}
		}

		[Fact]
		public void AddressBookKeepsSavedAddresses()
		{
			using (var service = new StandInService().WithCache())
			{
				var address = new AddressData { AddressLine = "1 George St", Suburb = "Sydney", PostCode = "2000" };
				// The address is stored against owner type Client and owner id 500.
				service.Provider.SaveAddress(address, AddressOwnerEnum.Client, 500);

				// GetAddress needs the owner type as well as the id.
				Assert.Equal("1 George St", service.Provider.GetAddress(address.Id.Value, AddressOwnerEnum.Client).AddressLine);
				Assert.Single(service.Provider.GetAddressListByOwner(500, null, AddressOwnerEnum.Client));
			}
		}
	}
}
