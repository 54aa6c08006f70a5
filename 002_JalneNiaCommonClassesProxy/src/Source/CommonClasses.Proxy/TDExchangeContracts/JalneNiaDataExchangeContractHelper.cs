/*
 * Prepares protobuf-net's default RuntimeTypeModel for the exchange contracts in this assembly.
 * PrepareForProtobuf passes the MetaType for DataExchangeContract, then the one for OutputDataA,
 * to SerializeTools.AddSubTypesToMetaType along with this assembly. A static flag makes later
 * calls return at once.
 */
using ProtoBuf;
using SLib.ProtoTools;
using SLib.WCF.DataProvider;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using JalneNia.WCF.DataProvider;

namespace JalneNia.WCF.DataProvider
{
	public class JalneNiaDataExchangeContractHelper
	{
		static private bool m_IsPreparedForProtobuf;

		public static void PrepareForProtobuf()
		{
			if (m_IsPreparedForProtobuf)
			{
				return;
			}
			// The flag is set before the two calls, so later calls return early even if one of
			// those calls throws.
			m_IsPreparedForProtobuf = true;

			Type l_Type = typeof(DataExchangeContract);
			Type l_TypeHelper = typeof(JalneNiaDataExchangeContractHelper);

			SerializeTools.AddSubTypesToMetaType(l_Type, l_TypeHelper.Assembly, ProtoBuf.Meta.RuntimeTypeModel.Default[l_Type]);
			Type l_TypeOutputData = typeof(OutputDataA);
			SerializeTools.AddSubTypesToMetaType(l_TypeOutputData, l_TypeHelper.Assembly, ProtoBuf.Meta.RuntimeTypeModel.Default[l_TypeOutputData]);
		}
	}
}
