// Stands in for the web APIs that Utils calls, on the stand-in's address below /api/: a map service (distance matrix,
// place autocomplete and details as XML), a routing service returning routes with toll fares (JSON), an older toll
// service (XML), a browse-by-position service (JSON) and a card vault. Every answer is computed from the request and
// from the places and cards in the stand-in's store (suburbs with their position, credit cards by their CRN).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using JalneNia.CommonClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalneNia.StandIn
{
	public sealed class WebApiStandIn
	{
		/// <summary>Roads are longer than the straight line between two points.</summary>
		public const double RoadFactor = 1.25;
		private const double AverageSpeedKmPerHour = 50;

		private readonly DataStore m_Store;

		public WebApiStandIn(DataStore store)
		{
			m_Store = store;
		}

		public void Answer(HttpListenerContext context)
		{
			string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
			var query = HttpUtility.ParseQueryString(context.Request.Url.Query);
			string body;
			using (var reader = new StreamReader(context.Request.InputStream))
				body = reader.ReadToEnd();

			if (path.EndsWith("/distancematrix/xml"))
				Reply(context, DistanceMatrix(query["origins"], query["destinations"]).ToString(), "text/xml");
			else if (path.EndsWith("/place/autocomplete/xml"))
				Reply(context, Autocomplete(query["input"]).ToString(), "text/xml");
			else if (path.EndsWith("/place/details/xml"))
				Reply(context, PlaceDetails(query["placeid"]).ToString(), "text/xml");
			else if (path.EndsWith("/routes"))
				Reply(context, Routes(query).ToString(Formatting.None), "application/json");
			else if (path.EndsWith("/tolls/xml"))
				Reply(context, Tolls(query["waypoints"], query["vehicle"]).ToString(), "text/xml");
			else if (path.EndsWith("/browse"))
				Reply(context, Browse(query["in"], query["limit"]).ToString(Formatting.None), "application/json");
			else if (path.EndsWith("/vault") && context.Request.HttpMethod == "POST")
				Vault(context, body.Trim());
			else
				Reply(context, "not found", "text/plain", 404);
		}

		private static void Reply(HttpListenerContext context, string text, string contentType, int status = 200)
		{
			context.Response.StatusCode = status;
			DataServiceHost.Write(context.Response, text, contentType + "; charset=utf-8");
		}

		#region Places

		/// <summary>A place given as "lat,lng", or as the name (and postcode) of a stored suburb that has a position.</summary>
		private Suburb Locate(string place)
		{
			if (string.IsNullOrWhiteSpace(place))
				return null;
			Match point = Regex.Match(place, @"^\s*(-?\d+(\.\d+)?)\s*,\s*(-?\d+(\.\d+)?)\s*$");
			if (point.Success)
				return new Suburb { Latitude = Parse(point.Groups[1].Value), Longitude = Parse(point.Groups[3].Value) };
			return Suburbs().FirstOrDefault(s => place.IndexOf(s.Description ?? "\0", StringComparison.OrdinalIgnoreCase) >= 0);
		}

		private IEnumerable<Suburb> Suburbs()
		{
			return m_Store.Rows(typeof(Suburb)).Cast<Suburb>().Where(s => s.Latitude.HasValue && s.Longitude.HasValue);
		}

		private State StateOf(Suburb suburb)
		{
			return m_Store.Rows(typeof(State)).Cast<State>().FirstOrDefault(s => s.Id == suburb.RefState);
		}

		private static double Parse(string number)
		{
			return double.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		private static string Format(double number)
		{
			return number.ToString("0.0###", CultureInfo.InvariantCulture);
		}

		/// <summary>Great-circle distance in km.</summary>
		public static double DistanceKm(double latitude1, double longitude1, double latitude2, double longitude2)
		{
			double toRadians = Math.PI / 180;
			double dLat = (latitude2 - latitude1) * toRadians, dLng = (longitude2 - longitude1) * toRadians;
			double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(latitude1 * toRadians) * Math.Cos(latitude2 * toRadians) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
			return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
		}

		private static double RoadKm(Suburb from, Suburb to)
		{
			return DistanceKm(from.Latitude.Value, from.Longitude.Value, to.Latitude.Value, to.Longitude.Value) * RoadFactor;
		}

		#endregion

		#region Map service (XML)

		private XElement DistanceMatrix(string origins, string destinations)
		{
			Suburb from = Locate(origins), to = Locate(destinations);
			if (from == null || to == null)
				return new XElement("DistanceMatrixResponse", new XElement("status", "NOT_FOUND"));
			// Here the distance is the great-circle distance times RoadFactor, and the duration
			// assumes a fixed 50 km/h, rather than following roads as a real map service does. For
			// 40 km this gives 2880 seconds, "48 mins" and a distance value of 40000 metres.
			double km = RoadKm(from, to);
			return new XElement("DistanceMatrixResponse",
				new XElement("status", "OK"),
				new XElement("row", new XElement("element",
					new XElement("status", "OK"),
					new XElement("duration", new XElement("value", Math.Round(km / AverageSpeedKmPerHour * 3600)), new XElement("text", Math.Round(km / AverageSpeedKmPerHour * 60) + " mins")),
					new XElement("distance", new XElement("value", Math.Round(km * 1000)), new XElement("text", Format(Math.Round(km, 1)) + " km")))));
		}

		private XElement Autocomplete(string input)
		{
			// Predictions come only from stored suburbs that have a position and whose description
			// contains the input. The place_id is the suburb Id, which PlaceDetails looks up
			// again.
			List<Suburb> found = Suburbs().Where(s => !string.IsNullOrEmpty(input) && (s.Description ?? "").IndexOf(input.Trim(), StringComparison.OrdinalIgnoreCase) >= 0).ToList();
			return new XElement("AutocompletionResponse",
				new XElement("status", found.Count > 0 ? "OK" : "ZERO_RESULTS"),
				found.Select(s => new XElement("prediction",
					new XElement("description", string.Join(" ", new[] { s.Description, StateOf(s)?.Code, s.PostCode }.Where(part => !string.IsNullOrEmpty(part)))),
					new XElement("place_id", s.Id))));
		}

		private XElement PlaceDetails(string placeId)
		{
			Suburb suburb = Suburbs().FirstOrDefault(s => s.Id.ToString() == placeId);
			if (suburb == null)
				return new XElement("PlaceDetailsResponse", new XElement("status", "NOT_FOUND"));
			State state = StateOf(suburb);
			Country country = m_Store.Rows(typeof(Country)).Cast<Country>().FirstOrDefault(c => state != null && c.Id == state.RefCountry);
			var components = new List<(string Name, string Type)> { (suburb.Description, "locality"), (suburb.PostCode, "postal_code") };
			if (state != null)
				components.Add((state.Code, "administrative_area_level_1"));
			if (country != null)
				components.Add((country.Description, "country"));
			return new XElement("PlaceDetailsResponse",
				new XElement("status", "OK"),
				new XElement("result",
					components.Where(c => !string.IsNullOrEmpty(c.Name)).Select(c => new XElement("address_component",
						new XElement("long_name", c.Name), new XElement("short_name", c.Name), new XElement("type", c.Type))),
					new XElement("geometry", new XElement("location", new XElement("lat", Format(suburb.Latitude.Value)), new XElement("lng", Format(suburb.Longitude.Value))))));
		}

		#endregion

		#region Tolls

		/// <summary>Toll per road km by vehicle: heavier vehicles pay more.</summary>
		private static double TollPerKm(string vehicle)
		{
			return Regex.IsMatch(vehicle ?? "", "truck|bus", RegexOptions.IgnoreCase) ? 0.45 : 0.20;
		}

		/// <summary>Routes through origin, the via points in order and destination; each leg is a section with one toll.
		/// The alternatives (at most three) take longer roads, so cost more.</summary>
		private JObject Routes(System.Collections.Specialized.NameValueCollection query)
		{
			// Only the presence of apiKey is checked, so a key of any value is accepted.
			if (string.IsNullOrEmpty(query["apiKey"]))
				return new JObject(new JProperty("error", "apiKey missing"));
			List<Suburb> points = new[] { query["origin"] }.Concat(query.GetValues("via") ?? new string[0]).Concat(new[] { query["destination"] }).Select(Locate).ToList();
			if (points.Any(p => p == null))
				return new JObject(new JProperty("routes", new JArray()));
			int alternatives = Math.Min(3, 1 + (int.TryParse(query["alternatives"], out int asked) ? Math.Max(0, asked) : 0));
			double rate = TollPerKm(query["transportMode"]);
			var routes = new JArray();
			for (int route = 0; route < alternatives; route++)
			{
				var sections = new JArray();
				for (int leg = 0; leg + 1 < points.Count; leg++)
				{
					// Tolls are priced from leg distance rather than from toll roads, and each
					// later alternative adds 15%. For a car on a 10 road-km leg, three routes cost
					// 2.00, 2.30 and 2.60.
					var price = new JObject(new JProperty("value", Math.Round(RoadKm(points[leg], points[leg + 1]) * (1 + 0.15 * route) * rate, 2)));
					var fare = new JObject(new JProperty("price", price));
					var toll = new JObject(new JProperty("fares", new JArray(fare)));
					sections.Add(new JObject(new JProperty("tolls", new JArray(toll))));
				}
				routes.Add(new JObject(new JProperty("sections", sections)));
			}
			return new JObject(new JProperty("routes", routes));
		}

		private XElement Tolls(string waypoints, string vehicle)
		{
			List<Suburb> points = (waypoints ?? "").Split(new[] { '|', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(Locate).ToList();
			if (points.Count < 2 || points.Any(p => p == null))
				return new XElement("TollResponse", new XElement("status", "NOT_FOUND"));
			return new XElement("TollResponse", points.Zip(points.Skip(1), (from, to) => RoadKm(from, to)).Select((km, leg) => new XElement("Details",
				new XElement("Name", "Leg " + (leg + 1)), new XElement("Distance", Format(km)), new XElement("VehicleType", vehicle),
				new XElement("Value", Format(Math.Round(km * TollPerKm(vehicle), 2))))));
		}

		#endregion

		#region Browse by position (JSON)

		/// <summary>The stored suburbs within the circle ("circle:lat,lng;r=metres"), nearest first.</summary>
		private JObject Browse(string circle, string limit)
		{
			Match match = Regex.Match(circle ?? "", @"circle:(-?[\d.]+),(-?[\d.]+);r=(\d+)");
			if (!match.Success)
				return new JObject(new JProperty("items", new JArray()));
			double lat = Parse(match.Groups[1].Value), lng = Parse(match.Groups[2].Value), radiusKm = Parse(match.Groups[3].Value) / 1000;
			// queryScore is just 1 minus the distance divided by the radius. A suburb 2 km from
			// the centre of a 5000 m circle scores 0.6.
			var items = Suburbs()
				.Select(s => new { Suburb = s, Km = DistanceKm(lat, lng, s.Latitude.Value, s.Longitude.Value) })
				.Where(found => found.Km <= radiusKm)
				.OrderBy(found => found.Km)
				.Take(int.TryParse(limit, out int max) ? max : 10)
				.Select(found =>
				{
					State state = StateOf(found.Suburb);
					Country country = m_Store.Rows(typeof(Country)).Cast<Country>().FirstOrDefault(c => state != null && c.Id == state.RefCountry);
					return new JObject(
						new JProperty("address", new JObject(
							new JProperty("label", string.Join(" ", new[] { found.Suburb.Description, state?.Code, found.Suburb.PostCode }.Where(part => !string.IsNullOrEmpty(part)))),
							new JProperty("district", found.Suburb.Description),
							new JProperty("state", state?.Code),
							new JProperty("postalCode", found.Suburb.PostCode),
							new JProperty("countryCode", country?.Code),
							new JProperty("countryName", country?.Description))),
						new JProperty("position", new JObject(new JProperty("lat", found.Suburb.Latitude.Value), new JProperty("lng", found.Suburb.Longitude.Value))),
						new JProperty("scoring", new JObject(new JProperty("queryScore", Math.Round(1 - found.Km / Math.Max(radiusKm, 0.001), 2)))));
				});
			return new JObject(new JProperty("items", new JArray(items)));
		}

		#endregion

		#region Card vault

		/// <summary>The card held under the token (its CRN), with the number masked; an unknown token is refused.</summary>
		private void Vault(HttpListenerContext context, string token)
		{
			CreditCard card = m_Store.Rows(typeof(CreditCard)).Cast<CreditCard>().FirstOrDefault(c => !string.IsNullOrEmpty(token) && c.CRNNumber == token);
			if (card == null)
			{
				Reply(context, new JObject(new JProperty("error", "unknown token")).ToString(Formatting.None), "application/json", 404);
				return;
			}
			string number = card.CreditCardNumber ?? "";
			Reply(context, new JObject(
				new JProperty("crn", card.CRNNumber),
				new JProperty("nameOnCard", card.NameOnCard),
				new JProperty("expiryMonth", card.ExpiryMonth),
				new JProperty("expiryYear", card.ExpiryYear),
				new JProperty("maskedNumber", number.Length > 4 ? new string('X', number.Length - 4) + number.Substring(number.Length - 4) : number)).ToString(Formatting.None), "application/json");
		}

		#endregion
	}
}
