/*
 * Posts the contact form to the running site, then looks for the resulting mail in the OUTBOX
 * folder, where the program in stubs/SendGrid writes each accepted message as one JSON file of to,
 * from, subject and content. Form builds the body, Post sends it through the shared SiteTests.Site
 * client, Delivered picks this form's mail out of every outbox file, and Part reads one content
 * type from it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using VelreZa.Controllers;
using Xunit;

namespace VelreZa.Tests
{
  /// <summary>
  /// The contact form through the running site, and the mail that the SendGrid stand-in delivers to
  /// the outbox that ./serve gives it in OUTBOX.
  /// </summary>
  public class ContactTests
  {
    static JObject Form( string phone )
    {
      // The subject carries a new Guid so Delivered can tell this call's mail from any other file
      // in the shared outbox; the "<" in the message checks encoding.
      return new JObject
      {
        ["firstName"] = "Ann", ["lastName"] = "Lee", ["company"] = "", ["subject"] = "Drone shoot " + Guid.NewGuid(),
        ["phone"] = phone, ["email"] = "ann@example.com", ["message"] = "Is 3 < 4?"
      };
    }

    static Task<HttpResponseMessage> Post( JObject form )
    {
      return SiteTests.Site.PostAsync( "Api/Contact/Send", new StringContent( form.ToString(), Encoding.UTF8, "application/json" ) );
    }

    static JObject[] Delivered( JObject form )
    {
      return Directory.GetFiles( Environment.GetEnvironmentVariable( "OUTBOX" ) )
        .Select( file => JObject.Parse( File.ReadAllText( file ) ) )
        .Where( mail => (string)mail["subject"] == (string)form["subject"] ).ToArray();
    }

    static string Part( JObject mail, string type )
    {
      // Single throws if the mail has no part of that type, or more than one.
      return (string)mail["content"].Single( part => (string)part["type"] == type )["value"];
    }

    [Fact]
    public async Task SendDeliversTheFormToTheContactInbox()
    {
      var form = Form( "555 0100" );
      Assert.Equal( HttpStatusCode.OK, (await Post( form )).StatusCode );

      var mail = Assert.Single( Delivered( form ) );
      Assert.Equal( new[] { "contact@sitemail.example" }, mail["to"].ToObject<string[]>() );
      // The HTML part ends each field with <br/> and encodes "<" as "&lt;", while the plain part
      // keeps the text raw and has no <br/>.
      Assert.Contains( "Phone: 555 0100<br/>", Part( mail, "text/html" ) );
      Assert.Contains( "Is 3 &lt; 4?", Part( mail, "text/html" ) );
      Assert.DoesNotContain( "<br/>", Part( mail, "text/plain" ) );
      Assert.Contains( "Is 3 < 4?", Part( mail, "text/plain" ) );
    }

    [Fact]
    public async Task SendRefusesABlankRequiredFieldAndDeliversNothing()
    {
      // A phone of one space counts as blank, so the site answers 400 and no mail with this
      // subject reaches the outbox.
      var form = Form( " " );
      Assert.Equal( HttpStatusCode.BadRequest, (await Post( form )).StatusCode );
      Assert.Empty( Delivered( form ) );
    }

    [Fact]
    public async Task SendAnswers500WhenSendGridCannotBeReached()
    {
      // Built inside the test process rather than the running site; Request and Configuration are
      // set because ExecuteAsync needs them to build the response.
      var controller = new ContactController { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };
      var result = await controller.Send( Form( "555 0100" ) );
      Assert.Equal( HttpStatusCode.InternalServerError, (await result.ExecuteAsync( CancellationToken.None )).StatusCode );
    }
  }
}
