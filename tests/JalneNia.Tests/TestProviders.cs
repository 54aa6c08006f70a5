using JalneNia.CommonClasses;
using JalneNia.DataProvider;

namespace JalneNia.Tests
{
	/// <summary>The caller's part: a client data provider that supplies its session.</summary>
	public class TestClientDataProvider : ClientDataProvider
	{
		public TestClientDataProvider(string dataSourceLink)
		{
			SessionParameters = new SessionParameters
			{
				DataSourceLink = dataSourceLink,
				ApplicationUser = new User { Id = 1, Login = "tester", FirstName = "Test", SecondName = "User" },
				SelectedPort = new Port { Id = 1, Code = "SYD" }
			};
		}

		public override SessionParameters SessionParameters { get; set; }
	}
}
