// Stand-in for SendGrid's v3 mail API, which can't be reached from here. On POST /v3/mail/send it
// does that service's work for this site: it refuses a request without a Bearer key (401) or without
// recipients, from, subject or content (400), and otherwise delivers the message as one JSON file in
// the outbox folder (recipients, from, subject, each content part) and answers 202.
// Usage: dotnet SendGridStub.dll <listener prefix, such as http://127.0.0.1:9025/> <outbox folder>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

var outbox = Directory.CreateDirectory( args[1] ).FullName;
var listener = new HttpListener();
listener.Prefixes.Add( args[0] );
listener.Start();
Console.WriteLine( $"SendGrid stand-in at {args[0]}, delivering to {outbox}" );

while( true )
{
  var context = listener.GetContext();
  var (status, errors) = Handle( context.Request );
  context.Response.StatusCode = status;
  if( errors != null )
  {
    var body = Encoding.UTF8.GetBytes( JsonSerializer.Serialize( new { errors = new[] { new { message = errors } } } ) );
    context.Response.ContentType = "application/json";
    context.Response.OutputStream.Write( body );
  }
  context.Response.Close();
}

(int, string) Handle( HttpListenerRequest request )
{
  if( request.HttpMethod != "POST" || request.Url.AbsolutePath != "/v3/mail/send" )
    return (404, "Not found");

  var authorization = request.Headers["Authorization"] ?? "";
  if( authorization.StartsWith( "Bearer " ) == false || authorization.Substring( 7 ).Trim() == "" )
    return (401, "The provided authorization grant is invalid, expired, or revoked");

  try
  {
    var mail = JsonNode.Parse( new StreamReader( request.InputStream, Encoding.UTF8 ).ReadToEnd() );
    var to = mail["personalizations"]?.AsArray()
      .SelectMany( personalization => personalization["to"]?.AsArray() ?? new JsonArray() )
      .Select( address => (string)address["email"] ).Where( email => string.IsNullOrWhiteSpace( email ) == false ).ToArray();
    var from = (string)mail["from"]?["email"];
    var subject = (string)mail["subject"];
    var content = mail["content"]?.AsArray()
      .Select( part => new { type = (string)part["type"], value = (string)part["value"] } ).ToArray();

    if( to == null || to.Length == 0 )
      return (400, "The to array is required for all personalization objects");
    if( string.IsNullOrWhiteSpace( from ) )
      return (400, "The from object must be provided for every email send");
    if( string.IsNullOrWhiteSpace( subject ) )
      return (400, "The subject is required");
    if( content == null || content.Length == 0 || content.Any( part => string.IsNullOrEmpty( part.value ) ) )
      return (400, "Each content part must have a value of at least one character");

    var file = Path.Combine( outbox, $"{DateTime.UtcNow:yyyyMMddHHmmssfff}-{Guid.NewGuid():N}.json" );
    File.WriteAllText( file, JsonSerializer.Serialize( new { to, from, subject, content } ) );
    return (202, null);
  }
  catch( Exception ex ) when( ex is JsonException || ex is InvalidOperationException || ex is NullReferenceException )
  {
    return (400, "The request body is not a valid mail send request: " + ex.Message);
  }
}
