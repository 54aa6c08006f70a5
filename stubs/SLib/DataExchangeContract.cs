// Stands in for the maker's SLib library (not served by any registry): the data-exchange contract base types.
using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace SLib.WCF.DataProvider
{
	/// <summary>What a call to the data service carries there and back: the inputs in the subclass, the answer in OutputData.</summary>
	[ProtoContract]
	[DataContract]
	public class DataExchangeContract
	{
		[ProtoMember(1)]
		[DataMember]
		public long? UserId { get; set; }

		[ProtoMember(2)]
		[DataMember]
		public OutputDataA OutputData { get; set; }
	}

	/// <summary>The base of every contract's answer.</summary>
	[ProtoContract]
	[DataContract]
	public abstract class OutputDataA
	{
	}
}

namespace SLib
{
	/// <summary>Thrown where a contract's answer is missing or not what was expected.</summary>
	public class OutputDataException : Exception
	{
		public OutputDataException(string message) : base(message)
		{
		}

		public OutputDataException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
