// Stands in for the company's data service, a server that is not part of this code: it answers the SOAP-over-HTTP
// call GetData(<proto>base64</proto>) that the WCF client with ProtoEndpointBehavior sends, executing the contract
// against an in-memory store (ContractExecutor), and answers a SOAP fault carrying FaultExceptionTypeEnum when that throws.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using JalneNia.CommonClasses;
using JalneNia.WCF.DataProvider;
using ProtoBuf;
using SLib.Exceptions;
using SLib.WCF.DataProvider;

namespace JalneNia.StandIn
{
	public sealed class DataServiceHost : IDisposable
	{
		private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
		private static readonly XNamespace Tempuri = "http://tempuri.org/";
		private const string FaultNamespace = "http://schemas.datacontract.org/2004/07/SLib.Exceptions";

		private readonly HttpListener m_Listener = new HttpListener();
		private readonly WebApiStandIn m_WebApi;

		public DataStore Store { get; }
		public ContractExecutor Executor { get; }
		public string Address { get; }

		/// <summary>Listens on address (http://127.0.0.1:PORT/...): the data service at that path, the web API stand-ins below /api/.</summary>
		public DataServiceHost(string address, DataStore store = null)
		{
			JalneNiaDataExchangeContractHelper.PrepareForProtobuf();
			BaseClassHelper.Init();
			Address = address.EndsWith("/") ? address : address + "/";
			Store = store ?? new DataStore();
			Executor = new ContractExecutor(Store);
			m_WebApi = new WebApiStandIn(Store);
			var uri = new Uri(Address);
			m_Listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
			m_Listener.Start();
			Task.Run(Listen);
		}

		private async Task Listen()
		{
			while (m_Listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await m_Listener.GetContextAsync();
				}
				catch (Exception) when (!m_Listener.IsListening)
				{
					return;
				}
				catch (HttpListenerException)
				{
					return;
				}
				_ = Task.Run(() => Answer(context));
			}
		}

		private void Answer(HttpListenerContext context)
		{
			try
			{
				if (context.Request.Url.AbsolutePath.StartsWith("/api/", StringComparison.OrdinalIgnoreCase))
				{
					m_WebApi.Answer(context);
					return;
				}
				string body;
				using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
					body = reader.ReadToEnd();
				string answer;
				try
				{
					answer = Envelope(new XElement(Tempuri + "GetDataResponse", new XElement(Tempuri + "proto", Convert.ToBase64String(Execute(body)))));
					context.Response.StatusCode = 200;
				}
				catch (Exception exception)
				{
					answer = Fault(exception);
					context.Response.StatusCode = 500;
				}
				Write(context.Response, answer, "text/xml; charset=utf-8");
			}
			catch (Exception)
			{
				context.Response.Abort();
			}
		}

		/// <summary>Reads the contract out of the request, executes it and gives the protobuf of the contract with its OutputData.</summary>
		private byte[] Execute(string soapRequest)
		{
			XElement proto = XDocument.Parse(soapRequest).Root.Element(Soap + "Body").Element(Tempuri + "GetData").Element(Tempuri + "proto");
			DataExchangeContract contract;
			using (var stream = new MemoryStream(Convert.FromBase64String(proto.Value)))
				contract = Serializer.Deserialize<DataExchangeContract>(stream);
			Executor.Execute(contract);
			using (var stream = new MemoryStream())
			{
				Serializer.Serialize(stream, contract);
				return stream.ToArray();
			}
		}

		/// <summary>A SOAP fault whose detail is the kind of the error: a rule of the service (not found, wrong input) is anticipated.</summary>
		private static string Fault(Exception exception)
		{
			FaultExceptionTypeEnum kind = exception is AnticipatedException ? FaultExceptionTypeEnum.Anticipated : FaultExceptionTypeEnum.Unexpected;
			XNamespace detail = FaultNamespace;
			return Envelope(new XElement(Soap + "Fault",
				new XElement("faultcode", "s:Client"),
				new XElement("faultstring", exception.Message),
				new XElement("detail", new XElement(detail + "FaultExceptionTypeEnum", kind.ToString()))));
		}

		private static string Envelope(XElement body)
		{
			return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting);
		}

		internal static void Write(HttpListenerResponse response, string text, string contentType)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			response.ContentType = contentType;
			response.ContentLength64 = bytes.Length;
			response.OutputStream.Write(bytes, 0, bytes.Length);
			response.OutputStream.Close();
		}

		public void Dispose()
		{
			m_Listener.Close();
		}
	}

	/// <summary>An error by the rules of the service, reported to the caller as anticipated (a warning).</summary>
	public class AnticipatedException : Exception
	{
		public AnticipatedException(string message) : base(message)
		{
		}
	}
}
