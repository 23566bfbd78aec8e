/*
 * Code-behind for a navigation user control whose Page_Load does nothing on load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace VelreZa.UserControls
{
  public partial class MobileNav : System.Web.UI.UserControl
  {
    protected void Page_Load( object sender, EventArgs e )
    {
    }
  }
}
