using System;
using System.Linq;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Users, roles, login.</summary>
	public class UserTests
	{
		[Fact]
		public void SavedUsersAreListedFoundByIdAndValidatedByLoginAndPasswordHash()
		{
			using (var service = new StandInService().WithCache())
			{
				User amy = service.Provider.SaveUser(new User { Login = "amy", PasswordHash = "h1", FirstName = "Amy", RefHomePort = 1 });
				service.Provider.SaveUser(new User { Login = "bob", PasswordHash = "h2", FirstName = "Bob" });

				// The expected order matches both save order and login order, so this does not
				// show which one the list follows.
				Assert.Equal(new[] { "amy", "bob" }, service.Provider.GetUserList().Select(u => u.Login));
				Assert.Equal("Amy", service.Provider.GetUser(amy.Id).Single().FirstName);
				Assert.Equal(amy.Id, service.Provider.GetValidatedUser("amy", "h1").Id);
				// A wrong hash for a known login gives null, not an exception.
				Assert.Null(service.Provider.GetValidatedUser("amy", "h2"));
			}
		}

		[Fact]
		public void RolesCarryThePermissionsNamedByTheirDelimitedIds()
		{
			using (var service = new StandInService().WithCache())
			{
				UserRole role = service.Provider.SaveUserRole(new UserRole { Code = "ACC", UserPermissionDelimitedIDs = "~21~23~" });
				service.Provider.SaveUserRolePermissionList(role);

				UserRole listed = service.Provider.GetUserRoleList().Single(r => r.Code == "ACC");
				// Ids 21 and 23 between the tilde delimiters must be the seed rows whose codes are
				// BOOK and INVOICE.
				Assert.Equal(new[] { "BOOK", "INVOICE" }, listed.UserPermissionList.Select(p => p.Code));
				Assert.Equal("~21~23~", service.Provider.GetUserRole(role.Id.Value).UserPermissionDelimitedIDs);
				Assert.Null(service.Provider.GetUserRole(999));
			}
		}

		[Fact]
		public void PasswordUserObjectsAndLocksAreSavedAndReadBack()
		{
			using (var service = new StandInService().WithCache())
			{
				User amy = service.Provider.SaveUser(new User { Login = "amy" });
				service.Provider.SavePassword(amy.Id.Value, "Secret1!", typeof(User));
				Assert.Equal(typeof(User), ((JalneNia.WCF.DataProvider.SavePasswordContract)service.Host.Executor.LastContract).PasswordOwnerType);

				service.Provider.SaveUserObject(new UserObject { Owner = "amy", ObjectType = 1, ObjectData = new byte[] { 1, 2 } });
				service.Provider.SaveUserObject(new UserObject { Owner = "bob", ObjectType = 1 });
				Assert.Equal(new byte[] { 1, 2 }, service.Provider.GetUserObject("amy").Single().ObjectData);

				var lockObject = new LockObject { LockObjectType = "Booking", LockObjectID = 77, UserLogin = "amy" };
				service.Provider.SaveLockObject(lockObject);
				// Saving fills the id on the object passed in.
				Assert.NotNull(lockObject.Id);
				Assert.Equal(77, service.Provider.GetLockObjectData(null, DateTime.Today, DateTime.Today).Single().LockObjectID);
				// Starting tomorrow with no end leaves out the lock saved today.
				Assert.Empty(service.Provider.GetLockObjectData(null, DateTime.Today.AddDays(1), null));
			}
		}
	}
}
