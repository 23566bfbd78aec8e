<%@ Control Language="C#" %>
<dialog id="contact">
  <h2>Contact us</h2>
  <form id="contact-form" onsubmit="sendContact(this); return false;">
    <p><label>First name <input name="firstName" /></label></p>
    <p><label>Last name <input name="lastName" /></label></p>
    <p><label>Company (optional) <input name="company" /></label></p>
    <p><label>Subject <input name="subject" /></label></p>
    <p><label>Phone <input name="phone" type="tel" /></label></p>
    <p><label>Email <input name="email" type="email" /></label></p>
    <p><label>Message <textarea name="message"></textarea></label></p>
    <p id="contact-status" role="status"></p>
    <button type="submit">Send</button>
    <button type="button" onclick="document.getElementById('contact').close()">Close</button>
  </form>
</dialog>
<script>
  function sendContact(form)
  {
    var status = document.getElementById('contact-status');
    status.textContent = 'Sending...';
    fetch('/Api/Contact/Send', {
      method: 'POST',
      headers: { 'Content-Type': 'application/json' },
      body: JSON.stringify(Object.fromEntries(new FormData(form)))
    }).then(function (response)
    {
      if (response.ok)
      {
        status.textContent = 'Your message was sent.';
        form.reset();
      }
      else if (response.status == 400)
        status.textContent = 'Please fill in every field; only the company may be left blank.';
      else
        status.textContent = 'Your message could not be sent. Please try again later.';
    }, function ()
    {
      status.textContent = 'Your message could not be sent. Please try again later.';
    });
  }
</script>
