using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;

public static class CommonExtensions
{
  public static bool HasValue( this string val )
  {
    return string.IsNullOrWhiteSpace( val ) == false;
  }

  /// <summary>
  /// Similar to Equals but ignores case
  /// </summary>
  public static bool CaselessEquals( this string val, string compareVal )
  {
    return val.Equals( compareVal, StringComparison.OrdinalIgnoreCase );
  }

  /// <summary>
  /// Does 'test' match any of 'vals'?
  /// </summary>
  public static bool EqualsAny<T>( this T test, params T[] vals )
  {
    return vals.Any(c => c.Equals(test));
  }

  /// <summary>
  /// Returns null if val is null or "", returns val unchanged otherwise
  /// </summary>
  public static string NullIfEmpty( this string val )
  {
    return val.HasValue() ? val : null;
  }

  /// <summary>
  /// Converts empty string to null, and tries to convert other strings to integers
  /// </summary>
  public static int? ToIntOrNull( this string val )
  {
    // Null, empty or whitespace gives null. A non-numeric string throws instead of giving null:
    // "12" gives 12, " " gives null, "abc" throws.
    if( val.HasValue() == false )
      return null;

    int thisInt;
    if( val.HasValue() && int.TryParse(val, out thisInt))
      return thisInt;
    else
      throw new Exception("'"+ val + "' is not empty or a number");
  }

  /// <summary>
  /// Splits into array using 'char' (character to break on)
  /// </summary>
  public static string[] Split( this string val, char delimiter )
  {
    return val.Split( new [] { delimiter } );
  }

  /// <summary>
  /// Splits into array using 'string', rather than 'char' (character to break on)
  /// </summary>
  public static string[] Split( this string val, string delimiter )
  {
    return val.Split( new [] { delimiter }, StringSplitOptions.None );
  }

  /// <summary>
  /// Splits into array using 'char' (character to break on)
  /// </summary>
  public static int[] SplitToInts( this string val, char delimiter )
  {
    if( string.IsNullOrEmpty(val) )
      return new int[] {};

    // Each part goes through int.Parse, so "1,,2" or "1,a" throws. Only null or "" gives an empty
    // array.
    return val.Split(new[] { delimiter }).Select(int.Parse).ToArray();
  }

  /// <summary>
  /// Splits into array using 'char' (character to break on).
  /// Uses last occurance in string.
  /// </summary>
  public static string[] SplitAtLastOccurance( this string val, char delimiter )
  {
    // Only the last delimiter splits: "a.b.c" with '.' gives ["a.b", "c"]. With no delimiter the
    // result is a single element holding the whole string.
    var splitIndex = val.LastIndexOf(delimiter);

    if( splitIndex == -1 )
      return new string[] { val };

    return new string[] { val.Substring( 0, splitIndex ), val.Substring( splitIndex + 1, val.Length - splitIndex - 1 ) };
  }

  /// <summary>
  /// Returns 'val' with 'value' removed from the end
  /// </summary>
  public static string RemoveEnding( this string val, string value )
  {
    // The comparison is ordinal and case-sensitive, and only one ending is removed: "x.txt.txt"
    // gives "x.txt".
    return val.EndsWith(value, StringComparison.Ordinal) ? val.Substring( 0, val.Length - value.Length ) : val ;
  }

  /// <summary>
  /// Gets the int of the QueryString value, or NULL if not found
  /// </summary>
  public static int? GetQueryStringAsInt( this HttpRequest request, string key )
  {
    int value;
    // A missing key and a non-numeric value both give null.
    return int.TryParse( request.QueryString[key], out value ) ? (int?)value : null;
  }

  public static TimeSpan ToUniversalTime( this TimeSpan timeSpan )
  {
    // The fixed date is only an anchor, so the offset used is the one in effect on that date. The
    // time wraps around midnight, and milliseconds are dropped.
    return new DateTime( 2000, 07, 07, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds ).ToUniversalTime().TimeOfDay;
  }

  public static TimeSpan ToLocalTime( this TimeSpan timeSpan )
  {
    return new DateTime( 2000, 07, 07, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds ).ToLocalTime().TimeOfDay;
  }

  /// <summary>
  /// Gives a DateTime of the first day of the month (for the date provided)
  /// </summary>
  public static DateTime StartOfMonth( this DateTime date )
  {
    return new DateTime( date.Year, date.Month, 1 );
  }

  /// <summary>
  /// Checks if the datetime is between two other datetimes
  /// </summary>
  public static bool IsInRange( this DateTime checkDate, DateTime rangeStart, DateTime rangeEnd, bool rangeEndInclusive = false )
  {
    // The start is always inclusive. The end is exclusive unless rangeEndInclusive is set.
    return ( rangeStart <= checkDate && ( rangeEndInclusive ? checkDate <= rangeEnd : checkDate < rangeEnd ) );
  }

  /// <summary>
  /// Clears any floats so no weird display issues (IE bugs)
  /// So you should only call this when starting a new content block
  /// </summary>
  public static void ClearFloats( this HtmlTextWriter writer )
  {
    writer.RenderBeginTag( "x" );
    writer.RenderEndTag();
  }

  public static void Throw403( this HttpResponse response )
  {
    response.ThrowStatus( 403 );
  }

  public static void Throw404( this HttpResponse response )
  {
    response.ThrowStatus( 404 );
  }

  /// <summary>
  /// Ends the response with the specified status code
  /// </summary>
  public static void ThrowStatus( this HttpResponse response, int statusCode )
  {
    response.StatusCode = statusCode;
    // On this framework Response.End aborts the request, so code after a Throw call does not run.
    response.End();
  }

  /// <summary>
  /// Returns an IEnumerable with the items randomized
  /// </summary>
  public static IEnumerable<T> Randomize<T>( this IEnumerable<T> source )
  {
    var rnd = new Random();
    // OrderBy is deferred, so each enumeration draws new keys and can give a different order.
    return source.OrderBy( (item) => rnd.Next() );
  }
}
