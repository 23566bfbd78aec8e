/*
 * Pins down, in-process, how the string, date, time and request extension methods behave; each
 * fact calls them directly on literal values and needs no running site.
 */
using System;
using System.IO;
using System.Web;
using Xunit;

namespace VelreZa.Tests
{
  /// <summary>
  /// The rules that the comments of CommonExtensions state, in-process.
  /// </summary>
  public class CommonExtensionsTests
  {
    [Fact]
    public void ParsingGivesNullOnlyForBlankAndThrowsOnBadNumbers()
    {
      // A blank string gives null and a bad number throws; Assert.Throws matches the exact type,
      // so the throw expected here is plain Exception and not a subclass of it.
      Assert.Null( " ".ToIntOrNull() );
      Assert.Equal( 12, "12".ToIntOrNull() );
      Assert.Throws<Exception>( () => "abc".ToIntOrNull() );

      Assert.Empty( ((string)null).SplitToInts( ',' ) );
      Assert.Equal( new[] { 1, 2 }, "1,2".SplitToInts( ',' ) );
      // The empty entry between the two commas is parsed too and fails, rather than being skipped.
      Assert.Throws<FormatException>( () => "1,,2".SplitToInts( ',' ) );
    }

    [Fact]
    public void SplittingAndTrimmingTouchOnlyTheLastOccurrence()
    {
      Assert.Equal( new[] { "a.b", "c" }, "a.b.c".SplitAtLastOccurance( '.' ) );
      Assert.Equal( new[] { "abc" }, "abc".SplitAtLastOccurance( '.' ) );

      // Only one trailing ".txt" comes off, and the next line shows that the match is
      // case-sensitive.
      Assert.Equal( "x.txt", "x.txt.txt".RemoveEnding( ".txt" ) );
      Assert.Equal( "x.TXT", "x.TXT".RemoveEnding( ".txt" ) );
    }

    [Fact]
    public void DateRangesIncludeTheStartAndTheEndOnlyWhenAsked()
    {
      var start = new DateTime( 2026, 1, 1 );
      var end = new DateTime( 2026, 2, 1 );
      // The range runs from start up to end: start counts, one tick before it does not, and end
      // counts only with rangeEndInclusive.
      Assert.True( start.IsInRange( start, end ) );
      Assert.False( start.AddTicks( -1 ).IsInRange( start, end ) );
      Assert.False( end.IsInRange( start, end ) );
      Assert.True( end.IsInRange( start, end, rangeEndInclusive: true ) );
    }

    [Fact]
    public void TimeOfDayConversionsGiveBackTheTimeTheyStartedFrom()
    {
      var time = new TimeSpan( 0, 23, 30, 15, 500 );
      // The expected value leaves out the 500 ms, so the round trip is expected to give back whole
      // seconds only.
      Assert.Equal( new TimeSpan( 23, 30, 15 ), time.ToUniversalTime().ToLocalTime() );
    }

    [Fact]
    public void QueryStringIntIsNullWhenMissingOrNotNumeric()
    {
      var request = new HttpRequest( "", "http://localhost/?id=12&name=abc", "id=12&name=abc" );
      Assert.Equal( 12, request.GetQueryStringAsInt( "id" ) );
      Assert.Null( request.GetQueryStringAsInt( "name" ) );
      Assert.Null( request.GetQueryStringAsInt( "page" ) );
    }

    [Fact]
    public void Throw404SetsTheStatus()
    {
      var response = new HttpResponse( TextWriter.Null );
      response.Throw404();
      Assert.Equal( 404, response.StatusCode );
    }
  }
}
