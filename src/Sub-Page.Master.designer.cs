namespace VelreZa
{
  public partial class SubPage
  {
    protected global::System.Web.UI.UserControl MobileNav;

    protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;

    protected global::System.Web.UI.WebControls.ContentPlaceHolder ScriptsContent;
  }
}
