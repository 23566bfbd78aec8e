/*
 * Web API endpoint that reads contact form fields from a JSON body and rejects the request if any
 * required field is blank. It HTML-encodes the values into an email body and passes it to
 * SendGridUtils.Send. If the send throws, the caller gets a 500 response.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using Newtonsoft.Json.Linq;

namespace VelreZa.Controllers
{
  [RoutePrefix( "Api/Contact" )]
  public class ContactController : ApiController
  {
    [HttpGet]
    [Route( "Get" )]
    public IEnumerable<string> Get()
    {
      return new string[] { "value1", "value2" };
    }

    public string Get( int id )
    {
      return "value";
    }

    /// <summary>
    /// With no Route attribute, this action is reached through the conventional
    /// api/{controller}/{action} route.
    /// </summary>
    [HttpPost]
    public async Task<IHttpActionResult> Send( [FromBody] JToken token )
    {
      // A missing key yields null, which the HasValue check below rejects just like whitespace.
      string firstName = token.Value<string>("firstName");
      string lastName = token.Value<string>("lastName");
      string subject = token.Value<string>("subject");
      string company = token.Value<string>("company");
      string phone = token.Value<string>("phone");
      string email = token.Value<string>("email");
      string message = token.Value<string>("message");

      if( firstName.HasValue() == false ||
        lastName.HasValue() == false ||
        subject.HasValue() == false ||
        phone.HasValue() == false ||
        email.HasValue() == false ||
        message.HasValue() == false )
      {
        // Missing one or more required fields
        return BadRequest();
      }

      // Values are HTML-encoded because this body is sent as HTML.
      var emailBody = $@"
				First Name: {WebUtility.HtmlEncode(firstName)}<br/>
				Last Name: {WebUtility.HtmlEncode(lastName)}<br/>
				Email: {WebUtility.HtmlEncode(email)}<br/>
				Phone: {WebUtility.HtmlEncode(phone)}<br/>
				<br/>
				{WebUtility.HtmlEncode(message)}
			";

      try
      {
        await SendGridUtils.Send(ConfigurationManager.AppSettings["ContactEmail"],
         "no-reply@sitemail.example",
         subject,
         emailBody);
      }
      catch( Exception ex )
      {
        // Any exception from the send becomes a 500 that carries the exception.
        return InternalServerError(ex);
      }

      return Ok();
    }
  }
}
