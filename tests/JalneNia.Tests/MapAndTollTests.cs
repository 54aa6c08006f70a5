/*
 * Checks Utils' map, distance and toll helpers against web endpoints that StandInService serves
 * from seeded suburbs and routes. Each test builds a URL or format with service.Api and passes it
 * to Utils, sometimes with a shared HttpClient. Results are checked by range, or by agreement
 * between two helpers, rather than by exact value. The provider's GetDistance is compared with the
 * Utils distance for the same suburbs, and toll totals are compared across vehicle modes and route
 * alternatives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>Maps and distance, toll charges: Utils against the stand-in web APIs.</summary>
	public class MapAndTollTests
	{
		[Fact]
		public void TravelDistanceAndTimeComeFromTheDistanceMatrix()
		{
			using (var service = new StandInService().WithSeed())
			using (var http = new HttpClient())
			{
				// The {0} and {1} placeholders take the origin and the destination.
				string matrix = service.Api("distancematrix/xml?origins={0}&destinations={1}");
				double km = Utils.GetTravelDistanceInKM(http, matrix, "Sydney NSW", "Parramatta NSW");
				// Sydney to Parramatta falls between 24 and 27 km and is rounded up to a whole
				// kilometre. An origin the matrix cannot find gives 0 rather than an error.
				Assert.InRange(km, 24, 27);
				Assert.Equal(km, Math.Ceiling(km));
				Assert.Equal(0, Utils.GetTravelDistanceInKM(http, matrix, "Atlantis & Co", "Sydney"));

				// This variant fills named {{...}} placeholders and a departure_time value. It
				// returns distance in km as Item1 and time as Item2, which is divided by 3600
				// below, so it is in seconds.
				var distanceAndTime = Utils.GetTravelDistanceAndTimeInKM(service.Api("distancematrix/xml?origins={{origins}}&destinations={{destinations}}&departure_time={{departure_time}}"), "Sydney", "Newcastle", 1.7e9);
				Assert.InRange(distanceAndTime.Item1, 130, 160);
				// The time in hours must lie between (km - 1)/50 and km/50. For example, 150 km
				// must take 2.98 to 3 hours.
				Assert.InRange(distanceAndTime.Item2 / 3600, (distanceAndTime.Item1 - 1) / 50, distanceAndTime.Item1 / 50);
			}
		}

		[Fact]
		public void PredictionsDetailsAndAddressesByPositionComeFromStoredSuburbs()
		{
			using (var service = new StandInService().WithSeed())
			using (var http = new HttpClient())
			{
				// Autocomplete matches "parra" to one stored suburb and returns its text and place
				// id. No match gives an empty list.
				DictionaryData prediction = Utils.GetAddressPrediction(service.Api("place/autocomplete/xml?input={0}&components=country:{1}"), "parra").Single();
				Assert.Equal("Parramatta NSW 2150", prediction.Text);
				Assert.Empty(Utils.GetAddressPrediction(service.Api("place/autocomplete/xml?input={0}&components=country:{1}"), "Atlantis"));

				// The prediction's id is passed to the details endpoint, which splits the place
				// into suburb, postcode, state, country and latitude.
				AddressData details = Utils.GetAddressComponent(service.Api("place/details/xml?placeid={0}"), prediction.Id);
				Assert.Equal(new[] { "Parramatta", "2150", "NSW", "Australia" }, new[] { details.Suburb, details.PostCode, details.State, details.Country });
				Assert.Equal(-33.815, details.Latitude);

				// Browsing around a point with radius 30000 and limit 5 returns Sydney before
				// Parramatta. The suburb, state and postcode text is carried in StreetNumber.
				List<Address> near = Utils.GetAddressFromGPS(service.Api("browse"), "key", -33.87, 151.2, 30000, 5);
				Assert.Equal(new[] { "Sydney", "Parramatta" }, near.Select(a => a.Suburb));
				Assert.Equal("Sydney NSW 2000", near[0].StreetNumber);
				// With radius 1000 only one suburb is in range. This overload sends the request
				// through the given HttpClient.
				Address viaClient = Utils.GetAddressFromGPS(http, service.Api("browse"), "key", -33.87, 151.2, 1000, 5).Single();
				Assert.Equal("Australia", viaClient.Country);
			}
		}

		[Fact]
		public void ClientDataProviderGetDistanceMeasuresBetweenTwoSuburbs()
		{
			using (var service = new StandInService().WithCache())
			using (var http = new HttpClient())
			{
				var sydney = new Suburb { Id = 201, Latitude = -33.8688, Longitude = 151.2093 };
				var newcastle = new Suburb { Id = 203, Latitude = -32.9283, Longitude = 151.7817 };
				// GetDistance returns a decimal that must equal the Utils distance between the
				// same two places.
				decimal km = service.Provider.GetDistance(sydney, newcastle);
				Assert.Equal((decimal)Utils.GetTravelDistanceInKM(http, service.Api("distancematrix/xml?origins={0}&destinations={1}"), "Sydney", "Newcastle"), km);
			}
		}

		/// <summary>
		/// The points are listed drop, leg 2, leg 1, pickup. The helper must reorder them to
		/// pickup, legs by LegNo, then drop, as the URL below shows. Setting legHasGps to false
		/// clears leg 2's latitude.
		/// </summary>
		private static List<BookingPoint> Trip(bool legHasGps = true) => new List<BookingPoint>
		{
			new BookingPoint { RefBookingPointType = (long)BookingPointTypeEnum.Drop, Latitude = -32.9283, Longitude = 151.7817 },
			new BookingPoint { RefBookingPointType = (long)BookingPointTypeEnum.Leg, LegNo = 2, Latitude = legHasGps ? -33.815 : (double?)null, Longitude = 151.0011 },
			new BookingPoint { RefBookingPointType = (long)BookingPointTypeEnum.Leg, LegNo = 1, Latitude = -33.7, Longitude = 151.1 },
			new BookingPoint { RefBookingPointType = (long)BookingPointTypeEnum.Pickup, Latitude = -33.8688, Longitude = 151.2093, ETA = new DateTime(2026, 12, 10, 9, 0, 0) }
		};

		[Fact]
		public void TollOfTheBookingPointsIsTheDearestRouteThroughThePointsInOrder()
		{
			using (var service = new StandInService().WithSeed())
			{
				// The expected URL runs from pickup to drop, with leg 1 and then leg 2 as via
				// points, asks for tolls, and appends the key and transport mode.
				decimal toll = Utils.GetTollChargeByBookingPointsV8(Trip(), "taxi", service.Api("routes"), "key");

				string inOrder = service.Api("routes") + "?origin=-33.8688,151.2093&destination=-32.9283,151.7817&via=-33.7,151.1&via=-33.815,151.0011&return=tolls&apiKey=key&transportMode=taxi";
				// The helper's total equals the dearest of five alternatives, which is more than
				// the route with no alternatives. A truck costs more than a taxi.
				Assert.Equal((decimal)Utils.GetTollChargeV8(inOrder + "&alternatives=5"), toll);
				Assert.True(toll > (decimal)Utils.GetTollChargeV8(inOrder + "&alternatives=0"));
				Assert.True(Utils.GetTollChargeByBookingPointsV8(Trip(), "truck", service.Api("routes"), "key") > toll);

				// A leg without GPS, an empty key and an endpoint with no route each give 0.
				Assert.Equal(0, Utils.GetTollChargeByBookingPointsV8(Trip(legHasGps: false), "taxi", service.Api("routes"), "key"));
				Assert.Equal(0, Utils.GetTollChargeByBookingPointsV8(Trip(), "taxi", service.Api("routes"), ""));
				Assert.Equal(0, Utils.GetTollChargeV8(service.Api("nowhere")));
			}
		}

		[Fact]
		public void OlderTollServiceGivesTheDearestLeg()
		{
			using (var service = new StandInService().WithSeed())
			using (var http = new HttpClient())
			{
				// The older service takes a key, pipe-separated waypoints, a vehicle and a class.
				// CS0618 is suppressed because these overloads are marked obsolete.
				string format = service.Api("tolls/xml?key={0}&waypoints={1}&vehicle={2}&class={3}");
#pragma warning disable CS0618
				// Three waypoints cost more than two, and the HttpClient overload agrees with the
				// plain one. An unknown waypoint gives 0.
				double toll = Utils.GetTollCharge(format, "key", "Sydney|Parramatta|Newcastle", "car");
				Assert.True(toll > 0);
				Assert.Equal(toll, Utils.GetTollCharge(http, format, "key", "Sydney|Parramatta|Newcastle", "car"));
				Assert.True(toll > Utils.GetTollCharge(format, "key", "Sydney|Parramatta", "car"));
				Assert.Equal(0, Utils.GetTollCharge(format, "key", "Atlantis|Sydney", "car"));
#pragma warning restore CS0618
			}
		}
	}
}
