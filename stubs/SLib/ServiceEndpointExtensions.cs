// Stands in for the maker's SLib library (not served by any registry): the endpoint's behaviours under the name the project's files use.
using System;
using System.Collections.ObjectModel;
using System.ServiceModel.Description;

namespace SLib
{
	public static class ServiceEndpointExtensions
	{
		extension(ServiceEndpoint endpoint)
		{
			/// <summary>The behaviours of the endpoint (EndpointBehaviors on this WCF client).</summary>
			public KeyedCollection<Type, IEndpointBehavior> Behaviors => endpoint.EndpointBehaviors;
		}
	}
}
