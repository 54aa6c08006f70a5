// Stands in for the web APIs that Utils calls (map, routing with tolls, browse by position, card vault).
using System.Net;

namespace JalneNia.StandIn
{
	public sealed class WebApiStandIn
	{
		public void Answer(HttpListenerContext context)
		{
			context.Response.StatusCode = 404;
			DataServiceHost.Write(context.Response, "not found", "text/plain");
		}
	}
}
