/*
 * Exercises static helpers of Utils directly: PDF merging, the paired digit encryption, conversion
 * between CLR values and DBNull for SQL parameters, enum descriptions and table-name mapping, the
 * per-state clock, message parsing and the card vault lookup. Most tests call Utils with literal
 * inputs and compare the results. The PDF test builds its inputs with Pdf. The vault test first
 * seeds a card into StandInService's store and then calls the vault endpoint that service hosts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using JalneNia.CommonClasses;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace JalneNia.Tests
{
	/// <summary>PDF merge and the helpers of Utils.</summary>
	public class HelperTests
	{
		/// <summary>
		/// Builds an in-memory PDF with the given number of blank pages. The stream is rewound to 0
		/// so a reader starts at the header; without that, reading would begin at the end of what
		/// was written.
		/// </summary>
		private static MemoryStream Pdf(int pages)
		{
			var document = new PdfDocument();
			for (int i = 0; i < pages; i++)
				document.AddPage();
			var stream = new MemoryStream();
			// The false argument keeps the stream open after saving, so it can still be returned
			// and read.
			document.Save(stream, false);
			stream.Position = 0;
			return stream;
		}

		[Fact]
		public void MergePdfPutsEveryPageOfEveryFileIntoOne()
		{
			// Two inputs of 2 and 3 pages must merge into one document of 5 pages, returned as a
			// byte array.
			byte[] merged = Utils.MergePdf(new List<Stream> { Pdf(2), Pdf(3) });

			// The merged bytes are reopened only to count their pages.
			PdfDocument result = PdfReader.Open(new MemoryStream(merged), PdfDocumentOpenMode.Import);
			Assert.Equal(5, result.PageCount);
		}

		[Fact]
		public void SimpleEncryptionSwapsDigitsBothWaysAndDropsTheRest()
		{
			// The ten digits map to the fixed ten-character string shown, one output character per
			// digit.
			Assert.Equal("LPT9JRZKsc", Utils.GetSimpleEncrypt("0123456789"));
			// Non-digit characters such as the dash are dropped on encryption, so the round trip
			// of "04-12" gives "0412".
			Assert.Equal("0412", Utils.GetSimpleDecrypt(Utils.GetSimpleEncrypt("04-12")));
			// Null input gives an empty string rather than an exception.
			Assert.Equal(string.Empty, Utils.GetSimpleEncrypt(null));
		}

		[Fact]
		public void DatabaseHelpersTurnMissingValuesIntoDbNullAndBack()
		{
			// A null nullable number and an empty string both become DBNull.Value.
			Assert.Equal(DBNull.Value, Utils.DBPrepare((long?)null));
			Assert.Equal(DBNull.Value, Utils.DBPrepare(string.Empty));
			// With a target type, "12" is converted to the int 12, while for Guid the string "x"
			// is returned unchanged instead of failing to parse.
			Assert.Equal(12, Utils.DBPrepare("12", typeof(int)));
			Assert.Equal("x", Utils.DBPrepare("x", typeof(Guid)));

			// A DBNull parameter reads as 0 through GetInt64 but as null through the nullable
			// readers GetNInt64 and GetNDateTime.
			var missing = new SqlParameter { Value = DBNull.Value };
			Assert.Equal(0, Utils.GetInt64(missing));
			Assert.Null(Utils.GetNInt64(missing));
			Assert.Null(Utils.GetNDateTime(missing));
			// A string value "42" is parsed to both a long and a decimal.
			var present = new SqlParameter { Value = "42" };
			Assert.Equal(42, Utils.GetNInt64(present));
			Assert.Equal(42m, Utils.GetDecimal(present));
		}

		[Fact]
		public void EnumDescriptionsCachedTableNamesAndDayCodes()
		{
			// Descriptions are taken from the enum member: Days30 gives its display text and Port
			// gives "Port".
			Assert.Equal("Thirty Days (30)", Utils.GetEnumDescription(PaymentTermsEnum.Days30));
			Assert.Equal("Port", Utils.GetEnumDescription(CachedTableEnum.Port));

			// The lower-case table name with an underscore maps to its enum member. An unknown
			// name throws a plain Exception whose message holds the name upper-cased.
			Assert.Equal(CachedTableEnum.BookingStatus, Utils.MapTableNameToCachedTable("booking_status"));
			Assert.Equal("Table name NOSUCHTABLE is not a CachedTable", Assert.Throws<Exception>(() => Utils.MapTableNameToCachedTable("NoSuchTable")).Message);

			// Day codes are two letters, for example TH and SU.
			Assert.Equal("TH", Utils.GetDayOfWeekCode(DayOfWeek.Thursday));
			Assert.Equal("SU", Utils.GetDayOfWeekCode(DayOfWeek.Sunday));
		}

		[Fact]
		public void StateTimeFollowsTheStatesTimeZone()
		{
			// Perth is UTC+8 with no daylight saving, so the state's time must fall within a
			// minute of UtcNow plus 8 hours.
			var perth = new State { TimeZone = new JalneNia.CommonClasses.TimeZone { Id = 1, ZoneNet = "Australia/Perth" } };
			Assert.InRange(Utils.GetStateCurrentDateTime(perth), DateTime.UtcNow.AddHours(8).AddMinutes(-1), DateTime.UtcNow.AddHours(8).AddMinutes(1));
			// A state without a time zone, and a null state, both fall back to the machine's local
			// time.
			Assert.InRange(Utils.GetStateCurrentDateTime(new State()), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
			Assert.InRange(Utils.GetStateCurrentDateTime(null), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
		}

		[Fact]
		public void ParseMessagesIgnoresEmptyMalformedAndUnknownMessages()
		{
			// Null and blank input give an empty list. Messages are separated by ##, and three
			// kinds are skipped: a segment with no bar, one that starts with a bar, and one whose
			// type is unknown.
			Assert.Empty(Utils.ParseMessages(null));
			Assert.Empty(Utils.ParseMessages("   "));
			Assert.Empty(Utils.ParseMessages("no type here##|starts with a bar##UNKNOWNTYPE|1~2~3"));
		}

		[Fact]
		public void CardVaultAnswersOnlyForATokenItHolds()
		{
			// The card is stored under CRN-77 so the vault can find it by that token.
			using (var service = new StandInService())
			{
				service.Host.Store.Upsert(new CreditCard { CRNNumber = "CRN-77", NameOnCard = "SAM LEE", CreditCardNumber = "4111111111111111", ExpiryMonth = "12", ExpiryYear = "30" });

				string card = Utils.GetCreditCard(service.Api("vault"), "CRN-77");
				// Only the last four digits stay unmasked in the JSON reply. An unknown token
				// makes the web call fail with WebException.
				Assert.Contains("\"maskedNumber\":\"XXXXXXXXXXXX1111\"", card);
				Assert.Contains("\"nameOnCard\":\"SAM LEE\"", card);
				Assert.Throws<WebException>(() => Utils.GetCreditCard(service.Api("vault"), "CRN-00"));
			}
		}
	}
}
