/*
 * Code-behind for the site master page, with an empty Page_Load handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace VelreZa
{
  public partial class SiteMaster : System.Web.UI.MasterPage
  {
    protected void Page_Load( object sender, EventArgs e )
    {
    }
  }
}
