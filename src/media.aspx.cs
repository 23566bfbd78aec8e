/*
 * Page code-behind with an empty Page_Load and no server logic.
 */
using System;

namespace VelreZa
{
  public partial class media : System.Web.UI.Page
  {
    protected void Page_Load( object sender, EventArgs e )
    {
    }
  }
}
