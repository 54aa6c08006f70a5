// Stands in for the maker's SLib library (not served by any registry): the data service's WCF contract and the client's settings.
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using SLib.Exceptions;

namespace SLib.WCF.DataProvider
{
	/// <summary>The one operation of the data service: it executes the contract and hands it back with its OutputData set.</summary>
	[ServiceContract]
	public interface IWcfService
	{
		[OperationContract]
		[FaultContract(typeof(FaultExceptionTypeEnum))]
		DataExchangeContract GetData(DataExchangeContract proto);
	}
}

namespace SLib.Exceptions
{
	/// <summary>The detail of a fault of the data service: an anticipated one is a warning for the user, any other a server error.</summary>
	[DataContract]
	public enum FaultExceptionTypeEnum
	{
		[EnumMember]
		Anticipated = 0,
		[EnumMember]
		Unexpected = 1
	}

	/// <summary>An error that the data service raised while executing a call.</summary>
	public class ServerSideException : Exception
	{
		public ServerSideException(string errorMessage, Exception innerException) : base(errorMessage, innerException)
		{
		}
	}
}

namespace SLib
{
	/// <summary>Settings of the client: how often it reconnects and repeats a call. The caller may set them.</summary>
	public class CommonSettings
	{
		private static CommonSettings m_Instance;

		public static CommonSettings Instance
		{
			get { return m_Instance ?? (m_Instance = new AppSettings()); }
			set { m_Instance = value; }
		}

		public int TriesReconnectToDataService { get; set; } = 3;

		public int CounterRepeatQuery { get; set; } = 1;
	}

	/// <summary>Settings of the program: adds the messages of server errors on which a call is repeated ('~'-delimited).</summary>
	public class AppSettings : CommonSettings
	{
		public string HandledExceptions { get; set; }
	}

	public static class WcfSettingUtils
	{
		/// <summary>Largest message and buffer, so that a large list goes through.</summary>
		private const int MaxMessageSize = int.MaxValue;

		/// <summary>A channel factory for the address over BasicHttpBinding (https gets transport security); actionBeforeOpenChannel may add behaviours to the endpoint.</summary>
		public static ChannelFactory<T> CreateChannelFactoryByEndpointAddress<T>(string address, string configFilePath, bool useProtobuf, Action<ServiceEndpoint> actionBeforeOpenChannel)
		{
			var uri = new Uri(address);
			var binding = new BasicHttpBinding(uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
			{
				MaxReceivedMessageSize = MaxMessageSize,
				MaxBufferSize = MaxMessageSize,
				MaxBufferPoolSize = MaxMessageSize,
				ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
				SendTimeout = TimeSpan.FromMinutes(10),
				ReceiveTimeout = TimeSpan.FromMinutes(10)
			};
			var factory = new ChannelFactory<T>(binding, new EndpointAddress(uri));
			actionBeforeOpenChannel?.Invoke(factory.Endpoint);
			return factory;
		}
	}
}
