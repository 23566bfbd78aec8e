/*
 * Residential page code-behind whose Page_Load handler is empty, so it runs nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace VelreZa.residential
{
  public partial class photography : System.Web.UI.Page
  {
    protected void Page_Load( object sender, EventArgs e )
    {

    }
  }
}
