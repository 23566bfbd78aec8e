using System;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using System.Web.Hosting;
using SendGrid;
using SendGrid.Helpers.Mail;
using System.Web.Configuration;
using System.Text.RegularExpressions;
using System.Net;

public class SendGridUtils
{
  public static async Task<Response> Send( string to, string from, string subject, string htmlContent, bool embedLogo = false )
  {
    var msg = new SendGridMessage();
    foreach( var part in to.Split(';', ',') )
      msg.AddTo( part.Trim() );
    
    msg.SetFrom( new EmailAddress( from, from ) );
    msg.Subject = subject;
    // Tags are stripped before entities are decoded, so user text that was HTML-encoded (such as
    // "&lt;b&gt;") ends up as literal text in the plain-text part and is not removed as a tag.
    msg.PlainTextContent = WebUtility.HtmlDecode(Regex.Replace(htmlContent, @"<[^>]*(>|$)", string.Empty));
    msg.HtmlContent = htmlContent;

    if( embedLogo )
    {
      string path = HostingEnvironment.MapPath("~/Css/email/logo.gif");
      byte[] bytes = File.ReadAllBytes(path);
      string base64 = Convert.ToBase64String(bytes);
      // ContentId "Logo" is the name the HTML body uses to show the inline image as cid:Logo.
      msg.AddAttachment(new Attachment { Content = base64, ContentId = "Logo", Disposition = "inline", Filename = "logo.gif", Type = "image/gif" });
    }
    
    var key = WebConfigurationManager.AppSettings["SendGridKey"];
    var client = new SendGridClient( key, WebConfigurationManager.AppSettings["SendGridHost"] );
    return await client.SendEmailAsync( msg );
  }
}
