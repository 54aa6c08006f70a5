/*
 * Checks CommonCache, the object returned by the static GetInstance after WithCache has loaded it.
 * The tests cover the lists it holds and how FillReferences joins Ref ids to cached objects. They
 * also show ReloadCommonCacheObject merging a changed row into the existing instance or adding a
 * new one, and parameters being looked up by section and name. Each test that reads the cache
 * first builds its own service; the Update test calls CommonCacheHelper directly and needs none.
 */
using System;
using System.Linq;
using JalneNia.CommonClasses;
using JalneNia.DataProvider;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>The common cache.</summary>
	public class CommonCacheTests
	{
		[Fact]
		public void LoadCommonCacheFillsTheCacheAndFillReferencesLinksRefIdsToCachedObjects()
		{
			using (var service = new StandInService().WithCache())
			{
				CommonCache cache = CommonCache.GetInstance();
				// The port list holds exactly these two codes, in this order.
				Assert.Equal(new[] { "SYD", "MEL" }, cache.PortList.Select(p => p.Code));

				service.Provider.SaveUser(new User { Login = "amy", RefHomePort = 3 });
				// A user saved with RefHomePort 3 comes back with HomePort set to the cached port
				// 3 itself.
				Assert.Same(cache.PortList.GetById(3), service.Provider.GetUserList().Single().HomePort);

				// The State, RegionList and UserPermissionList links below are checked only after
				// FillReferences has run on each list.
				CommonCacheHelper.FillReferences(cache.PortList);
				CommonCacheHelper.FillReferences(cache.RegionList);
				CommonCacheHelper.FillReferences(cache.UserRoleList);
				Assert.Same(cache.StateList.GetById(2), cache.PortList.GetById(1).State);
				Assert.Same(cache.RegionList.GetById(4), cache.PortList.GetById(1).RegionList.Single());
				// Role 31 carries permissions 21 and 22, in that order.
				Assert.Equal(new long?[] { 21, 22 }, cache.UserRoleList.GetById(31).UserPermissionList.Select(p => p.Id));
			}
		}

		[Fact]
		public void TableAlreadyLoadedIsNotAskedForAgain()
		{
			using (var service = new StandInService().WithCache())
			{
				// Port 9 reaches the store only after the cache was loaded.
				service.Host.Store.Upsert(new Port { Id = 9, Code = "BNE" });
				service.Provider.LoadCommonCache(new[] { CachedTableEnum.Port });
				// The count stays 2, so LoadCommonCache skipped a table that was already loaded
				// and BNE never entered the cache.
				Assert.Equal(2, CommonCache.GetInstance().PortList.Count);
			}
		}

		[Fact]
		public void ReloadCommonCacheObjectMergesTheChangedObjectIntoTheCachedOne()
		{
			using (var service = new StandInService().WithCache())
			{
				// The reference is taken before the reload so that Assert.Same below can prove the
				// cached object was updated in place, not replaced.
				Port cached = CommonCache.GetInstance().PortList.GetById(3);
				service.Host.Store.Upsert(new Port { Id = 3, Code = "MEL", Description = "Melbourne Tullamarine", RefState = 2 });
				service.Host.Store.Upsert(new Port { Id = 9, Code = "BNE", Description = "Brisbane" });

				service.Provider.ReloadCommonCacheObject(CachedTableEnum.Port, 3);
				// Id 9 is not cached yet, so this reload must add it to the list.
				service.Provider.ReloadCommonCacheObject(CachedTableEnum.Port, 9);

				Assert.Same(cached, CommonCache.GetInstance().PortList.GetById(3));
				Assert.Equal("Melbourne Tullamarine", cached.Description);
				Assert.Equal("Brisbane", CommonCache.GetInstance().PortList.GetById(9).Description);
			}
		}

		[Fact]
		public void UpdateRefusesAnObjectOfAnotherTypeOrId()
		{
			// Update returns false when the cached object is null, and throws a plain Exception
			// when the type or the Id differs.
			Assert.False(CommonCacheHelper.Update(null, new Port()));
			Assert.Throws<Exception>(() => CommonCacheHelper.Update(new Port { Id = 1 }, new Region { Id = 1 }));
			Assert.Throws<Exception>(() => CommonCacheHelper.Update(new Port { Id = 1 }, new Port { Id = 2 }));
		}

		[Fact]
		public void ParametersAreFoundBySectionAndAMissingOneThrows()
		{
			using (var service = new StandInService().WithCache())
			{
				CommonCache cache = CommonCache.GetInstance();
				Assert.Equal("8", cache.GetBookingParameterValue("MaxPassengers"));
				// Section and name are given apart here; lower case with a leading dot still finds
				// the same value "8".
				Assert.Equal("8", cache.GetParameterValue(Parameter.Section.Booking, ".maxpassengers"));
				// With the third argument false, an absent parameter yields null instead of
				// throwing.
				Assert.Null(cache.GetParameterValue(Parameter.Section.Billing, "MaxPassengers", false));
				var missing = Assert.Throws<Exception>(() => cache.GetMaintenanceParameterValue("MaxPassengers"));
				// The message names the missing parameter as Section.Name.
				Assert.Equal("Could not find parameter: Maintenance.MaxPassengers", missing.Message);
				// An empty name is refused with ArgumentNullException.
				Assert.Throws<ArgumentNullException>(() => cache.GetParameterValue(Parameter.Section.Booking, ""));
			}
		}

		[Fact]
		public void ReloadedPermissionJoinsNoOtherRoleAndReloadedContractorKeepsItsPort()
		{
			// The cache is loaded only after contractor 41 is in the store, so the contractor is
			// cached from the start.
			using (var service = new StandInService())
			{
				service.Host.Store.Upsert(new Contractor { Id = 41, Code = "C41", RefPort = 1 });
				service.WithCache();
				CommonCache cache = CommonCache.GetInstance();
				// Roles get their permission lists from this call before the reload below.
				CommonCacheHelper.FillReferences(cache.UserRoleList);

				service.Host.Store.Upsert(new UserPermission { Id = 23, Code = "INVOICE", Description = "Invoicing" });
				service.Provider.ReloadCommonCacheObject(CachedTableEnum.UserPermission, 23);
				// The reloaded permission 23 is not added to role 31, which still lists only 21
				// and 22.
				Assert.Equal(new long?[] { 21, 22 }, cache.UserRoleList.GetById(31).UserPermissionList.Select(p => p.Id));

				service.Host.Store.Upsert(new Contractor { Id = 41, Code = "C41", RefPort = 1, PhoneNo = "0299990000" });
				service.Provider.ReloadCommonCacheObject(CachedTableEnum.Contractor, 41);
				Contractor contractor = (Contractor)cache.GetCachedList(CachedTableEnum.Contractor).FindById(41);
				Assert.Equal("0299990000", contractor.PhoneNo);
				// The reload took the new PhoneNo while RefPort stayed 1.
				Assert.Equal(1, contractor.RefPort);
			}
		}
	}
}
