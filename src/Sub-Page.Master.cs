/*
 * Master page code-behind whose Page_Load handler contains no logic.
 */
using System;
using System.Web;

namespace VelreZa
{
  public partial class SubPage : System.Web.UI.MasterPage
  {
    protected void Page_Load( object sender, EventArgs e )
    {

    }
  }
}
