/*
 * Gathers static helpers used across the program: conversions between nullable values and database
 * parameters, parsing of '##'-separated interface message strings into TdMessage objects, logging
 * helpers, calls to remote map and toll services whose XML or JSON replies are reduced to
 * distances, addresses and toll amounts, and a digit substitution, enum description lookup, PDF
 * merge and password rule check. The only shared state is the static logger and the static cache
 * of message parsers, which ParseMessages fills as it meets each message type. The toll path runs
 * from GetTollChargeByBookingPointsV8, which builds a routing URL from booking points, to
 * GetTollChargeV8, which downloads the JSON reply and sums its fares per route. Network methods
 * block on each call; some turn failures into 0, an empty result or null, while others let
 * exceptions reach the caller.
 */
#region Using Directives

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Xml;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

using SLib;
using SLib.Logger;

using JalneNia.MessageClasses.Standard;

#endregion

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Contains utility methods.
    /// </summary>
    public class Utils
    {
        #region Protected Members

        /// <summary>
        /// Created once for the declaring type and shared by every method here and by derived
        /// classes, since it is protected and static.
        /// </summary>
        protected static readonly ILogWrapper m_Log = LogWrapperManager.GetLogWrapper( MethodBase.GetCurrentMethod().DeclaringType );

        #endregion

        #region Public Methods

        /// <summary>
        /// Map a table name to cached table
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static JalneNia.CommonClasses.CachedTableEnum MapTableNameToCachedTable( string tableName )
        {
            // Uppercasing makes both comparisons below ignore case; the uppercased form is also
            // what the exception message shows, and a null name fails here at ToUpper.
            tableName = tableName.ToUpper();

            // Each enum member name is uppercased and compared with the input as given and with
            // the input stripped of underscores, so 'cached_foo' becomes 'CACHEDFOO' and would
            // match a member named CachedFoo. The first match in the enum's declaration order is
            // returned.
            foreach ( CachedTableEnum table in ( ( CachedTableEnum[] ) Enum.GetValues( typeof( CachedTableEnum ) ) ).Where(
                table => table.ToString().ToUpper().Equals( tableName ) || table.ToString().ToUpper().Equals( tableName.Replace( "_", string.Empty ) ) ) )
                return table;

            // Reached when no member matches, including for an empty name; callers get a plain
            // Exception rather than a default value.
            throw new Exception( string.Format( "Table name {0} is not a CachedTable", tableName ) );
        }

        /// <summary>
        /// Get the current date and time on the basis of TimeZone.
        /// </summary>
        /// <param name="state">State.</param>
        /// <returns>Current date and time on the basis of TimeZone.</returns>
        public static DateTime GetStateCurrentDateTime( JalneNia.CommonClasses.State state )
        {
            // Without a state, or a state with no time zone reference, the host's local clock is
            // used, so the result then depends on the server's own time zone.
            if ( state == null )
                return DateTime.Now;

            if ( !state.RefTimeZone.HasValue )
                return DateTime.Now;

            // Converting from UtcNow gives the wall-clock time in the state's zone whatever the
            // host zone is; state.TimeZone is expected to be present once RefTimeZone has a value.
            return TimeZoneInfo.ConvertTimeFromUtc( DateTime.UtcNow, state.TimeZone.TimeZoneInfo );
        }

        /// <summary>
        /// Get the source date and time, or the default time if the source is not set.
        /// </summary>
        /// <param name="sourceTime">Source date and time. Normally local time.</param>
        /// <param name="defaultTime">Fallback source time to this default time.</param>
        /// <returns>Source date and time, or the default time.</returns>
        public static DateTime? GetDateTimeByTimeZone( DateTime? sourceTime, DateTime? defaultTime = null )
        {
            // Returns sourceTime when it has a value, else defaultTime, else null; no time zone
            // conversion is applied. Example: (null, t) gives t.
            if ( !( sourceTime ?? defaultTime ).HasValue )
                return null;

            return (sourceTime ?? defaultTime);
        }

        /// <summary>
        /// Get the source date and time, or the default time if the source is not set.
        /// </summary>
        /// <param name="sourceTime">Source date and time. Normally local time.</param>
        /// <param name="defaultTime">Fallback source time to this default time.</param>
        /// <returns>Source date and time, or the default time.</returns>
        public static DateTime? GetUniversalDateTime( DateTime? sourceTime, DateTime? defaultTime = null )
        {
            // Same fallback as GetDateTimeByTimeZone: the chosen value is returned unchanged, with
            // no conversion to universal time and no change of Kind.
            if ( !( sourceTime ?? defaultTime ).HasValue )
                return null;

            return (sourceTime ?? defaultTime);
        }

        /// <summary>
        /// The DBPrepare overloads turn a missing value into DBNull.Value so it can be assigned to
        /// a database parameter, and box a present value unchanged.
        /// </summary>
        public static Object DBPrepare( Int32? value )
        {
            return value.HasValue ? ( Object ) value.Value : DBNull.Value;
        }

        public static Object DBPrepare( Int64? value )
        {
            return value.HasValue ? ( Object ) value.Value : DBNull.Value;
        }

        public static Object DBPrepare( Double? value )
        {
            return value.HasValue ? ( Object ) value.Value : DBNull.Value;
        }

        public static Object DBPrepare( DateTime? value )
        {
            return value.HasValue ? ( Object ) value.Value : DBNull.Value;
        }

        /// <summary>
        /// Both null and empty strings become DBNull, so an empty string can never be stored
        /// through this overload.
        /// </summary>
        public static Object DBPrepare( String value )
        {
            return !String.IsNullOrEmpty( value ) ? ( Object ) value : DBNull.Value;
        }

        /// <summary>
        /// Only DateTime, Int32 and Double targets are converted; any other type returns the string
        /// as is. Conversion uses the current culture, and text that does not parse throws a
        /// FormatException to the caller. Example: '42' with typeof(Int32) becomes the boxed int
        /// 42.
        /// </summary>
        public static Object DBPrepare( String value, Type convertTo )
        {
            if ( String.IsNullOrEmpty( value ) )
                return DBNull.Value;

            if ( convertTo == typeof( DateTime ) )
                return ( Object ) Convert.ToDateTime( value );
            else if ( convertTo == typeof( Int32 ) )
                return ( Object ) Convert.ToInt32( value );
            else if ( convertTo == typeof( Double ) )
                return ( Object ) Convert.ToDouble( value );

            return ( Object ) value;
        }

        /// <summary>
        /// The getters below read a parameter's Value and treat both null and DBNull as absent.
        /// This one returns 0 for absent, so a stored 0 and a missing value look the same;
        /// GetNInt64 keeps them apart by returning null.
        /// </summary>
        public static Int64 GetInt64( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToInt64( obj );

            return 0;
        }

        public static Int64? GetNInt64( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToInt64( obj );

            return null;
        }

        /// <summary>
        /// Gets the decimal.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>The value of the parameter.</returns>
        public static Decimal GetDecimal( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToDecimal( obj );

            return 0;
        }

        /// <summary>
        /// Gets the decimal.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>The value of the parameter.</returns>
        public static Decimal? GetNDecimal( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToDecimal( obj );

            return null;
        }

        /// <summary>
        /// Absent values give 0.0; GetNDouble returns null instead.
        /// </summary>
        public static Double GetDouble( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToDouble( obj );

            return 0;
        }

        public static Double? GetNDouble( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToDouble( obj );

            return null;
        }

        /// <summary>
        /// Gets the N date time.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>The value of the parameter.</returns>
        public static DateTime? GetNDateTime( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
            {
                return Convert.ToDateTime( obj );
            }

            return null;
        }

        /// <summary>
        /// Absent values give an empty string rather than null, so callers cannot tell an empty
        /// value from a missing one.
        /// </summary>
        public static String GetString( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToString( obj );

            return string.Empty;
        }

        /// <summary>
        /// True only when the value converts to the integer 1; absent values, 0 and every other
        /// number give false. A boolean true converts to 1 and so reads as true.
        /// </summary>
        public static Boolean GetBoolean( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            return ( ( obj != null ) && ( obj != DBNull.Value ) ? ( Convert.ToInt32( obj ) == 1 ) : false );
        }

        /// <summary>
        /// Plain strings are returned directly; any other object is read through its public Value
        /// property by reflection, which covers provider types that wrap large text. Absent values
        /// give an empty string.
        /// </summary>
        public static String GetClobValue( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            return ( ( obj != null ) && ( obj != DBNull.Value ) ? obj is string ? ( String ) obj : ( String ) obj.GetType().GetProperty( "Value" ).GetValue( obj, null ) : string.Empty );
        }

        /// <summary>
        /// Returns a nullable int despite the name: null for absent values, otherwise the
        /// Convert.ToInt32 result.
        /// </summary>
        public static Int32? GetInt32( IDbDataParameter parameter )
        {
            Object obj = parameter.Value;

            if ( ( obj != null ) && ( obj != DBNull.Value ) )
                return Convert.ToInt32( obj );

            return null;
        }

        /// <summary>
        /// Splits the input on '##' and parses each part as 'TYPE|...', where TYPE names a class
        /// implementing IInterfaceMessage. Example: 'A|x##B|y' yields parts 'A|x' and 'B|y' with
        /// type keys 'A' and 'B'. Results keep input order, and a part that cannot be parsed is
        /// logged and skipped without stopping the rest.
        /// </summary>
        public static List< TdMessage > ParseMessages( String messages )
        {
            List< TdMessage > retVal = new List< TdMessage >();

            // Null, empty or whitespace input returns an empty list, never null.
            if ( string.IsNullOrWhiteSpace( messages ) )
                return retVal;

            foreach ( String message in messages.Split( new String[] { "##" }, StringSplitOptions.RemoveEmptyEntries ) )
            {
                try
                {
                    // RemoveEmptyEntries drops empty parts but keeps whitespace-only ones, which
                    // are skipped here.
                    if ( string.IsNullOrWhiteSpace( message ) )
                        continue;

                    int typeNameEndIndex = message.IndexOf( '|' );
                    // IndexOf gives -1 when there is no '|' and 0 when the part starts with one;
                    // both leave no type name, so the part is rejected.
                    if ( typeNameEndIndex < 1 )
                    {
                        m_Log.Error( string.Format( "Invalid message: {0}. Ignore.", message ) );
                        continue;
                    }

                    // The key is uppercased so the cache lookup and the class name comparison
                    // below ignore case.
                    String messageType = message.Substring( 0, typeNameEndIndex ).ToUpper();
                    
                    if ( messageType.Length <= 0 )
                    {
                        m_Log.Error( string.Format( "Invalid message: {0}. Ignore.", message ) );
                        continue;
                    }

                    IInterfaceMessage interfaceMessage;
                    // The cache maps each type key to one shared parser instance, or to null for a
                    // key with no usable class, so the assembly scan below runs once per key
                    // rather than once per message.
                    if ( !m_InterfaceMessages.TryGetValue( messageType, out interfaceMessage ) )
                    {
                        Type interfaceType = typeof( IInterfaceMessage );
                        // Scans only the assembly that declares IInterfaceMessage, for a type that
                        // implements it and whose class name equals the key ignoring case; the
                        // first such type ends the scan.
                        foreach ( Type type in interfaceType.Assembly.GetTypes().ToList() )
                        {
                            if ( ( type.GetInterface( interfaceType.Name ) == interfaceType ) && ( type.Name.ToUpper() == messageType ) )
                            {
                                try
                                {
                                    // Needs a public parameterless constructor; if construction
                                    // fails the key is cached as null, so later messages of that
                                    // type are skipped without another attempt.
                                    interfaceMessage = Activator.CreateInstance( type ) as IInterfaceMessage;
                                    break;
                                }
                                catch ( Exception ex )
                                {
                                    m_Log.Error( string.Format( "Activator.CreateInstance({0})", type.Name ), ex );
                                    interfaceMessage = null;
                                    break;
                                }
                            }
                        }
                        if ( interfaceMessage == null )
                        {
                            m_Log.Error( string.Format( "Could not find declaration of type: {0}. Ignore messages of the type.",
                                message.Substring( 0, message.IndexOf( '~' ) ) ) );
                        }
                        // TryAdd keeps the first entry if another thread cached the same key
                        // meanwhile; the current message still uses this call's local instance.
                        m_InterfaceMessages.TryAdd( messageType, interfaceMessage );
                    }

                    // Covers both a lookup that just failed and a null cached earlier.
                    if ( interfaceMessage == null )
                        continue;

                    try
                    {
                        // The cached instance is reused for every message of its type; a null
                        // result is dropped silently, while an exception is logged with the raw
                        // message.
                        TdMessage tdMessage = interfaceMessage.ParseMessage( message );
                        if ( tdMessage != null )
                            retVal.Add( tdMessage );
                    }
                    catch ( Exception ex )
                    {
                        m_Log.Error( string.Format( "Could not Parse Message: {0}", message ), ex );
                    }

                }
                catch ( Exception ex )
                {
                    // Catches anything escaping the steps above so one malformed part never aborts
                    // the whole batch.
                    m_Log.Error( "Unexpected error in ParseMessages", ex );
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checks if a given folder exists, creates it otherwise.
        /// </summary>
        /// <param name="path">The folder.</param>
        /// <returns>True, if the folder exists.</returns>
        public static bool CheckFolder( string path )
        {
            // Returns true when the folder exists or could be created; CreateDirectory also
            // creates missing parent folders. A failure is logged and reported as false rather
            // than thrown.
            if ( Directory.Exists( path ) )
                return true;

            try
            {
                Directory.CreateDirectory( path );

                return true;
            }
            catch ( Exception ex )
            {
                m_Log.Error( string.Format( "CheckFolder: {0}", path ), ex );

                return false;
            }
        }

        /// <summary>
        /// Shared by all threads calling ParseMessages; keys are uppercased type names and null
        /// values mark keys with no usable class. Entries are never removed, so each key is
        /// resolved at most once per process.
        /// </summary>
        private static readonly ConcurrentDictionary< string, IInterfaceMessage > m_InterfaceMessages = new ConcurrentDictionary< string, IInterfaceMessage >();

        #endregion

        #region Instance Management

        /// <summary>
        /// Logs an <see cref="Exception"/>.
        /// </summary>
        /// <param name="exception">The <see cref="Exception"/>.</param>
        /// <param name="description">Description of the operation.</param>
        public static void LogException( Exception exception, string description = "" )
        {
            // Null references, OutputDataException and database exceptions, subclasses included,
            // are logged at Fatal level and every other exception at Error; the description
            // becomes the log message and may be empty.
            if ( ( exception is NullReferenceException ) || ( exception is OutputDataException ) || ( exception is DbException ) )
                m_Log.Fatal( description, exception );
            else
                m_Log.Error( description, exception );
        }

        /// <summary>
        /// Call once with only startTime to log a start line and again with endTime to log a finish
        /// line with elapsed seconds. Example: start 10:00:00, end 10:00:05.5 logs a duration of
        /// 5.5.
        /// </summary>
        public static void LogExecutionDuration( DateTime startTime, DateTime? endTime = null )
        {
            // Frame 1 is the method that called this one, so the log names the caller's type and
            // method rather than Utils.
            var method = new StackFrame( 1 ).GetMethod();

            m_Log.Info( string.Format( "{0}.{1}: {2} ", method.DeclaringType, method.Name, endTime == null ? string.Format( "Start Execution at {0}.", startTime.ToString( "dd.MM.yyyy hh:mm:ss" ) ) : string.Format( "Finish Execution at {0}. Duration(seconds) = {1}", ( ( DateTime ) endTime ).ToString( "dd.MM.yyyy hh:mm:ss" ), ( ( DateTime ) endTime ).Subtract( startTime ).TotalSeconds ) ) );
        }

        /// <summary>
        /// Log execution start time
        /// </summary>
        /// <param name="callingMethod"></param>
        /// <param name="startTime"></param>
        public static void LogExecutionStartTime( string callingMethod, DateTime startTime )
        {
            // The caller passes its own name here, unlike LogExecutionDuration, which reads it
            // from the stack.
            m_Log.Info( string.Format( "{0}: Start Execution at {1:dd.MM.yyyy hh:mm:ss.fffffff)}.",
                    callingMethod, startTime ) );
        }

        /// <summary>
        /// Log execution finish time
        /// </summary>
        /// <param name="callingMethod"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public static void LogExecutionFinishTime( string callingMethod, DateTime startTime, DateTime? endTime )
        {
            // endTime is nullable in the signature but is cast directly, so it must be set; the
            // duration is logged in milliseconds, for example 250 for a quarter-second run.
            m_Log.Info( string.Format( "{0}: Start Execution at {1:dd.MM.yyyy hh:mm:ss.fffffff)}. Finished Execution at {2: dd.MM.yyyy hh:mm:ss.fffffff}. Duration (in milliseconds) = {3}",
                    callingMethod, startTime, endTime, ( ( DateTime ) endTime ).Subtract( startTime ).TotalMilliseconds ) );
        }

        public static string GetDayOfWeekCode( DayOfWeek day )
        {
            // Monday, Tuesday, Wednesday and Friday get one letter while Thursday, Saturday and
            // Sunday get two, which keeps all seven codes distinct. Values outside the seven
            // defined days give an empty string.
            switch ( day )
            {
                case DayOfWeek.Sunday:
                    return "SU";
                case DayOfWeek.Monday:
                    return "M";
                case DayOfWeek.Tuesday:
                    return "T";
                case DayOfWeek.Wednesday:
                    return "W";
                case DayOfWeek.Thursday:
                    return "TH";
                case DayOfWeek.Friday:
                    return "F";
                case DayOfWeek.Saturday:
                    return "SA";
                default:
                    return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Rounds toward positive infinity before converting to int: 2.1 gives 3, 3.0 stays 3 and
        /// -2.7 gives -2.
        /// </summary>
        public static int RoundPlus( double value )
        {
            return ( int ) Math.Ceiling( value );
        }
        
        /// <summary>
        /// Fills the caller's URL template with origin as {0} and destination as {1}, sends a GET
        /// through the shared HttpClient and blocks on the result. Returns whole kilometres rounded
        /// up, or 0 when the reply is not OK, cannot be read or the request fails; only the last
        /// case is logged.
        /// </summary>
        public static double GetTravelDistanceInKM( HttpClient httpClient, string APIUrl, string origin, string destination )
        {
            // Ampersands would split the query string, so they become the word And; other
            // characters go into the URL unescaped.
            origin = origin.Replace( "&", " And " );
            destination = destination.Replace( "&", " And " );
            string URL = string.Format( APIUrl, origin, destination );
            try
            {
                using ( HttpResponseMessage resultResponse = httpClient.GetAsync( URL ).Result )
                using ( HttpContent contentRes = resultResponse.Content )
                {
                    string result = contentRes.ReadAsStringAsync().Result;

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml( result );
                    // The reply must have a status element whose first child's text is OK;
                    // anything else falls through to return 0.
                    if ( xmlDoc.GetElementsByTagName( "status" )[ 0 ].ChildNodes[ 0 ].InnerText == "OK" )
                    {
                        try
                        {
                            // Takes the second child of the first distance element, strips ' km'
                            // and rounds up, so '12.3 km' gives 13. Parsing uses the current
                            // culture, and a failure here is swallowed and also yields 0.
                            return Math.Ceiling( Convert.ToDouble( xmlDoc.GetElementsByTagName( "distance" )[ 0 ].ChildNodes[ 1 ].InnerText.Replace( " km", "" ) ) );
                        }
                        catch ( Exception ex )
                        {
                            ex.ToString();
                        }
                    }
                }
                return 0;
            }
            catch ( Exception ex )
            {
                m_Log.Error( "Toll calculation Error: " + URL, ex );
                return 0;
            }
        }

        /// <summary>
        /// POSTs token as the body with a JSON content type and returns the raw reply decoded as
        /// ASCII. Both timeouts are 600000 ms, ten minutes. Nothing is caught: network errors, and
        /// error status codes that GetResponse raises as WebException, reach the caller.
        /// </summary>
        public static string GetCreditCard( string url, string token )
        {
            HttpWebRequest request = ( HttpWebRequest ) WebRequest.Create( url ?? "" );
            request.Timeout = 600000;
            request.ReadWriteTimeout = 600000;
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add( "ApiKey:<API_KEY>" );

            using ( StreamWriter streamWriter = new StreamWriter( request.GetRequestStream() ) )
            {
                streamWriter.Write( token );
            }

            HttpWebResponse response = ( HttpWebResponse ) request.GetResponse();

            Encoding enc = System.Text.Encoding.ASCII;
            using ( System.IO.StreamReader responseStream = new System.IO.StreamReader( response.GetResponseStream(), enc ) )
            {
                return responseStream.ReadToEnd();
            }
        }

        /// <summary>
        /// Fills the template with the address text as {0} and the country code as {1}, AU unless
        /// given, and maps each prediction element to a DictionaryData. A non-OK status gives an
        /// empty list; request failures reach the caller, while errors while reading predictions
        /// are swallowed and keep the items read so far.
        /// </summary>
        public static List< DictionaryData > GetAddressPrediction( string APIUrl, string AddressText, string countryCode = "AU" )
        {
            AddressText = AddressText.Replace( "&", " And " );
            string URL = string.Format( APIUrl, AddressText, countryCode );
            List< DictionaryData > autoCompleteAddress = new List< DictionaryData >();
            WebResponse response = WebRequest.Create( URL ).GetResponse();
            string result = new System.IO.StreamReader( response.GetResponseStream() ).ReadToEnd();
            response.Close();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml( result );
            if ( xmlDoc.GetElementsByTagName( "status" )[ 0 ].ChildNodes[ 0 ].InnerText == "OK" )
            {
                try
                {
                    foreach ( XmlNode result_predictioons in xmlDoc.GetElementsByTagName( "prediction" ) )
                    {
                        DictionaryData pObj = new DictionaryData();
                        foreach ( XmlNode prediction_info in result_predictioons.ChildNodes )
                        {
                            // Child names are compared in lower case; a prediction missing
                            // description or place_id keeps that property at its default.
                            if ( prediction_info.Name.ToLower() == "description" )
                            {
                                pObj.Text = prediction_info.InnerText;
                            }
                            if ( prediction_info.Name.ToLower() == "place_id" )
                            {
                                pObj.Id = prediction_info.InnerText;
                            }
                        }
                        autoCompleteAddress.Add( pObj );
                    }

                }
                catch ( Exception ex )
                {
                    ex.ToString();
                }
            }
            return autoCompleteAddress;
        }

        /// <summary>
        /// Fills the template with PlaceId as {0}, builds an AddressData from the address_component
        /// elements of the XML reply, then sets coordinates from the first location element. A
        /// non-OK status returns an empty AddressData; request errors reach the caller, while parse
        /// errors are swallowed and leave the fields already set.
        /// </summary>
        public static AddressData GetAddressComponent( string APIUrl, string PlaceId )
        {
            WebRequest request = WebRequest.Create( string.Format( APIUrl, PlaceId ) );
            AddressData dataObj = new AddressData();
            WebResponse response = request.GetResponse();
            string result = new System.IO.StreamReader( response.GetResponseStream() ).ReadToEnd();
            response.Close();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml( result );
            if ( xmlDoc.GetElementsByTagName( "status" )[ 0 ].ChildNodes[ 0 ].InnerText == "OK" )
            {
                try
                {
                    XmlNodeList nodeList = xmlDoc.GetElementsByTagName( "address_component" );
                    for ( var i = 0; i < nodeList.Count; i++ )
                    {
                        // Each component's third child selects the field and its first child
                        // supplies the value; unlisted types are ignored. Because locality and
                        // colloquial_area both write Suburb, whichever comes later in the reply
                        // wins.
                        switch ( nodeList[ i ].ChildNodes[ 2 ].InnerText )
                        {
                            case "street_number":
                                dataObj.StreetNumber = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                            case "route":
                                dataObj.StreetName = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                            case "locality":
                                dataObj.Suburb = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                            case "colloquial_area":
                                dataObj.Suburb = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                            case "administrative_area_level_1":
                                dataObj.State = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                            case "administrative_area_level_2":
                                // The second-level administrative area is stored as AddressLine,
                                // not as a suburb or state.
                                dataObj.AddressLine = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                            case "country":
                                dataObj.Country = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                            case "postal_code":
                                dataObj.PostCode = nodeList[ i ].ChildNodes[ 0 ].InnerText;
                                break;
                        }
                    }

                    // Only the first location element is used: its first child becomes latitude
                    // and its second longitude, each converted with GetDoubleN and left null when
                    // the text is empty.
                    nodeList = xmlDoc.GetElementsByTagName( "location" );
                    if ( nodeList != null && nodeList.Count > 0 )
                    {
                        dataObj.Latitude = ( !string.IsNullOrEmpty( nodeList[ 0 ].ChildNodes[ 0 ].InnerText ) ) ? nodeList[ 0 ].ChildNodes[ 0 ].InnerText.GetDoubleN() : null;
                        dataObj.Longitude = ( !string.IsNullOrEmpty( nodeList[ 0 ].ChildNodes[ 1 ].InnerText ) ) ? nodeList[ 0 ].ChildNodes[ 1 ].InnerText.GetDoubleN() : null;
                    }

                }
                catch ( Exception ex )
                {
                    ex.ToString();
                }
            }
            return dataObj;
        }

        /// <summary>
        /// Unlike the other helpers, the template uses named placeholders {{origins}},
        /// {{destinations}} and {{departure_time}}. Returns distance in kilometres rounded up and
        /// duration in seconds; a non-OK status gives (0, 0), request errors reach the caller, and
        /// parse errors are rethrown as a new Exception carrying only the original message.
        /// </summary>
        public static Tuple< double, double > GetTravelDistanceAndTimeInKM( string APIUrl, string origin, string destination, double departureTimeInSeconds )
        {
            origin = origin.Replace( "&", " And " );
            destination = destination.Replace( "&", " And " );

            // The departure time is formatted without decimals, which rounds to the nearest whole
            // second: 1000.6 becomes 1001.
            var request = ( HttpWebRequest ) WebRequest.Create( APIUrl.Replace( "{{origins}}", origin ).Replace( "{{destinations}}", destination ).Replace( "{{departure_time}}", string.Format( "{0:0}", departureTimeInSeconds ) ) );
            // A null proxy sends the request directly instead of through the system default proxy.
            request.Proxy = null;
            var response = request.GetResponse();
            string result = new System.IO.StreamReader( response.GetResponseStream() ).ReadToEnd();
            response.Close();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml( result );
            if ( xmlDoc.GetElementsByTagName( "status" )[ 0 ].ChildNodes[ 0 ].InnerText == "OK" )
            {
                try
                {
                    double distanceInKm = 0;
                    double durationSeconds = 0;
                    
                    // XmlNodeList returns null for an index past its count, so a reply without
                    // distance or duration elements leaves that value at 0 instead of failing.
                    if ( xmlDoc.GetElementsByTagName( "distance" )[ 0 ] != null )
                    {
                        // '8.2 km' becomes 8.2 here and 9 after the ceiling below; the duration is
                        // read as plain seconds from the first child of the first duration
                        // element.
                        distanceInKm = Convert.ToDouble( xmlDoc.GetElementsByTagName( "distance" )[ 0 ].ChildNodes[ 1 ].InnerText.Replace( " km", "" ) );
                    }

                    if ( xmlDoc.GetElementsByTagName( "duration" )[ 0 ] != null )
                    {
                        durationSeconds = Convert.ToDouble( xmlDoc.GetElementsByTagName( "duration" )[ 0 ].ChildNodes[ 0 ].InnerText );
                    }
                    return new Tuple< double, double >( Math.Ceiling( distanceInKm ), durationSeconds );
                }
                catch ( Exception ex )
                {
                    throw new Exception( ex.Message );
                }
            }
            return new Tuple< double, double >( 0, 0 );
        }

        /// <summary>
        /// Calculate the most expensive toll charge from a list of booking points
        /// </summary>
        /// <param name="bookingPointList"></param>
        /// <param name="tollVehicleType"></param>
        /// <param name="apiUrl"></param>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        public static decimal GetTollChargeByBookingPointsV8( List< BookingPoint > bookingPointList, String tollVehicleType, string apiUrl, string apiKey )
        {
            bool noGPS = false;
            decimal tollCharge = 0.0M;

            if ( String.IsNullOrEmpty( apiUrl ) || String.IsNullOrEmpty( apiKey ) || bookingPointList.Count < 2 )
                return tollCharge;

            try
            {
                // Find returns the first matching point, so any further pickup or drop points are
                // ignored; point types are compared with each enum value converted by GetInt64.
                BookingPoint startPoint = bookingPointList.Find( bp => bp.RefBookingPointType == BookingPointTypeEnum.Pickup.GetInt64( 0 ) );
                BookingPoint endPoint = bookingPointList.Find( bp => bp.RefBookingPointType == BookingPointTypeEnum.Drop.GetInt64( 0 ) );
                // The query is deferred and runs only when the loop below enumerates it.
                var viaPoints = (from bp in bookingPointList
                                 where bp.RefBookingPointType == BookingPointTypeEnum.Leg.GetInt64( 0 )
                                 orderby bp.LegNo
                                 select bp);
                string startPointStr = string.Format( "{0},{1}", startPoint.Latitude, startPoint.Longitude );
                string endPointStr = string.Format( "{0},{1}", endPoint.Latitude, endPoint.Longitude );
                
                StringBuilder viaPointsStr = new StringBuilder();

                foreach ( var viaPoint in viaPoints )
                {
                    // A single via point without coordinates stops the lookup and returns 0 before
                    // any request is sent.
                    if ( viaPoint.Latitude == null || viaPoint.Longitude == null )
                    {
                        noGPS = true;
                        break;
                    }
                    // Two points produce 'via=a,b&via=c,d'; the first gets no leading ampersand
                    // because one is added when this text is appended to the URL.
                    if ( viaPointsStr.Length > 0 )
                    {
                        viaPointsStr.Append( "&via=" );
                    }
                    else
                    {
                        viaPointsStr.Append( "via=" );
                    }
                    viaPointsStr.AppendFormat( "{0},{1}", viaPoint.Latitude, viaPoint.Longitude );
                }

                if ( noGPS )
                {
                    return tollCharge;
                }

                StringBuilder sbURL = new StringBuilder( apiUrl );
                // Coordinates are formatted with the current culture's number format into
                // origin=lat,lng and destination=lat,lng.
                sbURL.AppendFormat( "?origin={0}&destination={1}", startPointStr, endPointStr );
                if ( viaPointsStr.Length > 0 )
                {
                    sbURL.AppendFormat( "&{0}", viaPointsStr.ToString() );
                }
                
                // departureTime is sent only when the pickup point has an ETA, formatted to the
                // second with no time zone suffix.
                if ( startPoint.ETA != null )
                {
                    sbURL.AppendFormat( "&departureTime={0}", startPoint.ETA.Value.ToString( "yyyy-MM-dd'T'HH:mm:ss" ) );
                }
                
                sbURL.Append( "&return=tolls" );
                
                sbURL.AppendFormat( "&apiKey={0}", apiKey );
                // Sends alternatives=5, so several routes may come back and GetTollChargeV8 takes
                // the maximum across them.
                sbURL.AppendFormat( "&alternatives={0}", 5 );
                
                // A null vehicle type falls back to taxi; an empty string is sent as is.
                sbURL.AppendFormat( "&transportMode={0}", ( tollVehicleType ?? "taxi" ) );

                // The double result is cast to decimal; failures inside GetTollChargeV8 are logged
                // there and come back as 0 or a partial maximum.
                tollCharge = ( decimal ) GetTollChargeV8( sbURL.ToString() );

                return tollCharge;
            }
            catch ( Exception ex )
            {
                m_Log.Error( "error in GetTollChargeByBookingPointsV8", ex );
                return tollCharge;
            }
        }

        /// <summary>
        /// Fills the template with apiKey as {0}, wayPoints as {1} and vehicleType as both {2} and
        /// {3}, then returns the largest toll among the XML Details elements. Any failure is logged
        /// with the template and returns 0.
        /// </summary>
        [Obsolete("This method is deprecated, please use GetTollChargeByBookingPointsV8 to get toll from bookingpoints")]
        public static double GetTollCharge( string APIUrl, string apiKey, string wayPoints, string vehicleType )
        {
            string URL = string.Format( APIUrl, apiKey, wayPoints, vehicleType, vehicleType );

            var request = ( HttpWebRequest ) WebRequest.Create( URL );
            // These ServicePoint settings apply to the connection point for this host, which other
            // requests to the same host share.
            request.ServicePoint.Expect100Continue = false;
            request.ServicePoint.UseNagleAlgorithm = false;
            request.Proxy = null;
            try
            {
                using ( WebResponse response = request.GetResponse() )
                {
                    string result = new System.IO.StreamReader( response.GetResponseStream() ).ReadToEnd();
                    response.Close();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml( result );
                    XmlNodeList detailNodes = xmlDoc.GetElementsByTagName( "Details" );
                    double maxTollValue = 0;
                    double tollValue = 0;
                    foreach ( XmlNode detailNode in detailNodes )
                    {
                        // The fourth child of each Details element holds the toll; if GetDoubleN
                        // yields no value, .Value throws and the catch returns 0. Example: tolls
                        // 4.5, 7 and 3 give 7.
                        tollValue = detailNode.ChildNodes[ 3 ].InnerText.GetDoubleN().Value;
                        if ( tollValue > maxTollValue )
                        {
                            maxTollValue = tollValue;
                        }
                    }
                    return maxTollValue;
                }
            }
            catch ( Exception ex )
            {
                m_Log.Error( "Toll calculation Error: " + APIUrl, ex );
                return 0;
            }
        }

        /// <summary>
        /// Downloads the JSON reply synchronously and, per route, sums price.value over every fare
        /// of every toll in every section, returning the largest route total. Example: one route
        /// with fares 3.5 and 2 and another with 4 gives 5.5. Missing arrays are skipped; a failure
        /// is logged and returns the largest total reached before it, or 0.
        /// </summary>
        public static double GetTollChargeV8( string url )
        {
            double maxToll = 0;

            try
            {
                using ( WebClient wc = new WebClient() )
                {
                    var json = wc.DownloadString( url );

                    JObject o = JObject.Parse( json );

                    if ( o[ "routes" ] != null && o[ "routes" ].HasValues )
                    {
                        foreach ( JToken t1 in o[ "routes" ] )
                        {
                            double totalToll = 0;
                            if ( t1[ "sections" ] != null )
                            {
                                foreach ( JToken t2 in t1[ "sections" ] )
                                {
                                    if ( t2[ "tolls" ] != null )
                                    {
                                        foreach ( JToken t3 in t2[ "tolls" ] )
                                        {
                                            if ( t3[ "fares" ] != null && t3[ "fares" ].HasValues )
                                            {
                                                foreach ( JToken t4 in t3[ "fares" ] )
                                                {
                                                    if ( t4[ "price" ] != null )
                                                    {
                                                        totalToll += ( double ) t4[ "price" ][ "value" ];
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Starting from 0 means a route without tolls never lowers the result
                            // and negative totals are never returned.
                            if ( totalToll > maxToll )
                            {
                                maxToll = totalToll;
                            }
                        }
                    }
                }
            }
            catch ( Exception ex )
            {
                m_Log.Error( "Error in Utils::GetTollChargeV8", ex );
            }

            return maxToll;
        }
        /// <summary>
        /// Same request and Details parsing as the other GetTollCharge overload, but sent through a
        /// caller-supplied HttpClient while blocking on Result; no ServicePoint or proxy settings
        /// are changed here.
        /// </summary>
        [Obsolete("This method is deprecated, please use GetTollChargeByBookingPointsV8 to get toll from bookingpoints")]
        public static double GetTollCharge( HttpClient httpClient, string APIUrl, string apiKey, string wayPoints, string vehicleType )
        {
            string URL = string.Format( APIUrl, apiKey, wayPoints, vehicleType, vehicleType );
            try
            {
                using ( HttpResponseMessage resultResponse = httpClient.GetAsync( URL ).Result )
                using ( HttpContent contentRes = resultResponse.Content )
                {
                    string result = contentRes.ReadAsStringAsync().Result;

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml( result );
                    XmlNodeList detailNodes = xmlDoc.GetElementsByTagName( "Details" );
                    double maxTollValue = 0;
                    double tollValue = 0;
                    foreach ( XmlNode detailNode in detailNodes )
                    {
                        tollValue = detailNode.ChildNodes[ 3 ].InnerText.GetDoubleN().Value;
                        if ( tollValue > maxTollValue )
                        {
                            maxTollValue = tollValue;
                        }
                    }
                    return maxTollValue;
                }
            }
            catch ( Exception ex )
            {
                m_Log.Error( "Toll calculation Error: " + APIUrl, ex );
                return 0;
            }
        }

        /// <summary>
        /// Requests places inside a circle of the given radius around the coordinates, at most
        /// maxResults items, and maps each JSON item to an Address. StreetNumber gets the whole
        /// address label, Country the country code, and Probability the query score times 100
        /// through Convert.ToInt32, so 0.9 becomes 90. Any failure is logged and returns null, not
        /// an empty list.
        /// </summary>
        public static List< Address > GetAddressFromGPS( string APIUrl, string apiKey, double latitude, double longitude, int radius, int maxResults )
        {
            // Latitude and longitude go into in=circle:lat,lng;r=radius using the current
            // culture's number format.
            string url = string.Format( "{0}?apikey={1}&in=circle:{2},{3};r={4}&limit={5}", APIUrl, apiKey, latitude, longitude, radius, maxResults );
            var request = ( HttpWebRequest ) WebRequest.Create( url );
            request.ServicePoint.Expect100Continue = false;
            request.ServicePoint.UseNagleAlgorithm = false;
            request.Proxy = null;
            try
            {
                WebResponse response = request.GetResponse();
                var result = new System.IO.StreamReader( response.GetResponseStream() ).ReadToEnd();
                response.Close();
                dynamic converter = JsonConvert.DeserializeObject< dynamic >( result );
                List< Address > addressList = new List< Address >();
                foreach ( dynamic item in converter.items )
                {
                    Address addressObj = new Address
                    {
                        StreetNumber = item.address?.label,
                        StreetName = item.address?.street,
                        Suburb = item.address?.district,
                        State = item.address?.state,
                        PostCode = item.address?.postalCode,
                        Country = item.address?.countryCode,
                        Latitude = ( double ) item.position.lat,
                        Longitude = ( double ) item.position.lng,
                        Probability = Convert.ToInt32( item.scoring?.queryScore * 100 )
                    };
                    addressList.Add( addressObj );
                }
                return addressList;
            }
            catch ( Exception ex )
            {
                m_Log.Error( "GetAddressFromGPS Error: " + APIUrl, ex );
                return null;
            }
        }

        /// <summary>
        /// Same request as the other GetAddressFromGPS overload but through the caller's
        /// HttpClient, with a different mapping: StreetNumber from houseNumber, Country from
        /// countryName and Probability fixed at 100. Address fields are read without
        /// null-conditional access, so an item with no address makes the call log and return null.
        /// </summary>
        public static List< Address > GetAddressFromGPS( HttpClient httpClient, string APIUrl, string apiKey, double latitude, double longitude, int radius, int maxResults )
        {
            string url = string.Format( "{0}?apikey={1}&in=circle:{2},{3};r={4}&limit={5}", APIUrl, apiKey, latitude, longitude, radius, maxResults );
            try
            {
                using ( HttpResponseMessage resultResponse = httpClient.GetAsync( url ).Result )
                using ( HttpContent contentRes = resultResponse.Content )
                {
                    string result = contentRes.ReadAsStringAsync().Result;
                    dynamic converter = JsonConvert.DeserializeObject< dynamic >( result );
                    List< Address > addressList = new List< Address >();
                    foreach ( dynamic item in converter.items )
                    {
                        Address addressObj = new Address();
                        addressObj.StreetNumber = item.address.houseNumber;
                        addressObj.StreetName = item.address.street;
                        addressObj.Suburb = item.address.district;
                        addressObj.State = item.address.state;
                        addressObj.PostCode = item.address.postalCode;
                        addressObj.Country = item.address.countryName;
                        addressObj.Latitude = item.position.lat;
                        addressObj.Longitude = item.position.lng;
                        addressObj.Probability = 100;
                        addressList.Add( addressObj );
                    }
                    return addressList;
                }
            }
            catch ( Exception ex )
            {
                m_Log.Error( "GetAddressFromGPS Error: " + APIUrl, ex );
                return null;
            }
        }

        /// <summary>
        /// Replaces each digit with a fixed character, so '105' becomes 'PLR'; non-digit characters
        /// are dropped, so '1-0' becomes 'PL'. Null or empty input gives an empty string.
        /// </summary>
        public static string GetSimpleEncrypt( String value )
        {
            if ( String.IsNullOrEmpty( value ) )
                return "";

            string result = string.Empty;
            foreach ( char c in value )
            {
                switch ( c )
                {
                    case '0':
                        result += "L";
                        break;
                    case '1':
                        result += "P";
                        break;
                    case '2':
                        result += "T";
                        break;
                    case '3':
                        result += "9";
                        break;
                    case '4':
                        result += "J";
                        break;
                    case '5':
                        result += "R";
                        break;
                    case '6':
                        result += "Z";
                        break;
                    case '7':
                        result += "K";
                        break;
                    case '8':
                        result += "s";
                        break;
                    case '9':
                        result += "c";
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Reverses GetSimpleEncrypt for its ten output characters, so 'PLR' gives '105', and drops
        /// any other character. Matching is case-sensitive: 's' and 'c' decode but 'S' and 'C' do
        /// not. A round trip restores only the digits of the original.
        /// </summary>
        public static string GetSimpleDecrypt( string value )
        {
            string result = string.Empty;
            foreach ( char c in value )
            {
                switch ( c )
                {
                    case 'L':
                        result += "0";
                        break;
                    case 'P':
                        result += "1";
                        break;
                    case 'T':
                        result += "2";
                        break;
                    case '9':
                        result += "3";
                        break;
                    case 'J':
                        result += "4";
                        break;
                    case 'R':
                        result += "5";
                        break;
                    case 'Z':
                        result += "6";
                        break;
                    case 'K':
                        result += "7";
                        break;
                    case 's':
                        result += "8";
                        break;
                    case 'c':
                        result += "9";
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the member's Description attribute text, or its name when it has none. The
        /// lookup goes through the field named by ToString, so it expects a single defined member.
        /// </summary>
        public static string GetEnumDescription( Enum value )
        {
            DescriptionAttribute attribute = value.GetType()
                .GetField( value.ToString() )
                .GetCustomAttributes( typeof( DescriptionAttribute ), false )
                .SingleOrDefault() as DescriptionAttribute;
            return attribute != null ? attribute.Description : value.ToString();
        }

        /// <summary>
        /// Opens each stream and appends all its pages, in list order, to one new document, then
        /// saves that document to memory and returns its bytes.
        /// </summary>
        public static byte[] MergePdf( List< Stream > files )
        {
            using ( PdfDocument outPDF = new PdfDocument() )
            {
                foreach ( Stream stream in files )
                {
                    // Import mode is what lets the pages of this document be added to another
                    // document.
                    PdfDocument inPDF = PdfReader.Open( stream, PdfDocumentOpenMode.Import );

                    for ( int i = 0; i < inPDF.PageCount; i++ )
                    {
                        outPDF.AddPage( inPDF.Pages[ i ] );
                    }
                }

                byte[] btFinalTicket = null;

                using ( MemoryStream ms = new MemoryStream() )
                {
                    // The false argument leaves the memory stream open so ToArray can still read
                    // it.
                    outPDF.Save( ms, false );
                    btFinalTicket = ms.ToArray();
                }

                return btFinalTicket;
            }
        }

        /// <summary>
        /// Returns an empty string when the password is 8 to 13 characters long and has at least
        /// one uppercase letter, one lowercase letter, one digit and one other character; otherwise
        /// returns one combined message. Null throws ArgumentNullException. Example: 'Abcdef1!'
        /// passes, 'abcdef1!' fails for lack of an uppercase letter.
        /// </summary>
        public static string ValidatePassword( string password )
        {
            string strPwdValidationMessage = string.Empty;

            if ( password == null )
            {
                throw new ArgumentNullException();
            }

            bool meetsLengthRequirements = password.Length >= 8 && password.Length <= 13;
            bool hasUpperCaseLetter = false;
            bool hasLowerCaseLetter = false;
            bool hasDecimalDigit = false;
            bool hasSpecialChar = false;

            if ( meetsLengthRequirements )
            {
                // Each character counts only for the first class it matches; a letter that is
                // neither upper nor lower case counts toward none. The loop is skipped for a wrong
                // length because the message is returned then anyway.
                foreach ( char c in password )
                {
                    if ( char.IsUpper( c ) )
                    {
                        hasUpperCaseLetter = true;
                    }
                    else if ( char.IsLower( c ) )
                    {
                        hasLowerCaseLetter = true;
                    }
                    else if ( char.IsDigit( c ) )
                    {
                        hasDecimalDigit = true;
                    }
                    else if ( !char.IsLetterOrDigit( c ) )
                    {
                        hasSpecialChar = true;
                    }
                }
            }

            // One message covers every failed rule, so callers cannot tell which rule failed.
            if ( !meetsLengthRequirements || !hasUpperCaseLetter || !hasLowerCaseLetter || !hasDecimalDigit || !hasSpecialChar )
                strPwdValidationMessage = "The password must be between 8 and 13 characters long.\r\nIt must include at least one uppercase letter, one lowercase letter, one number, and one special character.";

            return strPwdValidationMessage;
        }
    }
}
