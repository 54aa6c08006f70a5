/*
 * Credit document type entry with no members beyond those of its base class.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class CreditDocumentType : BaseClass
	{
		
		
	}
}
