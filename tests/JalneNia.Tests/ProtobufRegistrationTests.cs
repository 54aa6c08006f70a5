/*
 * Checks that protobuf-net serializes a SaveZoneContract through its DataExchangeContract base and
 * restores the derived type, with its inputs and nested OutputData. Per the test's name, creating
 * and disposing a TestClientDataProvider first is what makes the contract travel whole.
 */
using System.IO;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using ProtoBuf;
using SLib.WCF.DataProvider;
using Xunit;

namespace JalneNia.Tests
{
	public class ProtobufRegistrationTests
	{
		[Fact]
		public void ContractTravelsWholeAsDataExchangeContractOnceAProviderIsMade()
		{
			using (new TestClientDataProvider("http://127.0.0.1:1/"))
			{
			}
			// Declared as the base type, so the round trip must keep the subtype.
			DataExchangeContract sent = new SaveZoneContract
			{
				UserId = 7,
				Zone = new Zone { Id = 3, Code = "Z1", Description = "Inner city" }
			};
			sent.OutputData = new SaveZoneContract.OutputData { ZoneId = 42 };

			var stream = new MemoryStream();
			Serializer.Serialize(stream, sent);
			stream.Position = 0;
			var received = Assert.IsType<SaveZoneContract>(Serializer.Deserialize<DataExchangeContract>(stream));

			Assert.Equal(7, received.UserId);
			Assert.Equal("Z1", received.Zone.Code);
			Assert.Equal("Inner city", received.Zone.Description);
			Assert.Equal(42, Assert.IsType<SaveZoneContract.OutputData>(((DataExchangeContract)received).OutputData).ZoneId);
		}
	}
}
