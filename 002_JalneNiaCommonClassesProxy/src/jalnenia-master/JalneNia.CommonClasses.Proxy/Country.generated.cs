/*
 * Country entry with a serialized GST value, ISO currency code and ETG flag; Merge copies only the
 * base fields.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class Country : BaseClass
	{
		
		[ProtoMember(1)]
		public decimal GSTValue { get; set; }
		[ProtoMember(2)]
		public string ISOCurrencyCode { get; set; }
		[ProtoMember(3)]
		public bool IsETG { get; set; }
		private SLib.TDList<State> m_StateList;
		/// <summary>
		/// StateList is not serialized and is created empty on first read, so reading it never
		/// returns null.
		/// </summary>
		public SLib.TDList<State> StateList
		{
			get { return m_StateList ?? (m_StateList = new SLib.TDList<State>()); }
			set { m_StateList = value; }
		}
		
		
		public override void Merge(BaseClass actualObject)
		{
			Country merge = (Country)actualObject;
			
			base.Merge(actualObject);
		}
	}
}
