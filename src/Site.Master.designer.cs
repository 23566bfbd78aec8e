namespace VelreZa
{
  public partial class SiteMaster
  {
    protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;

    protected global::System.Web.UI.UserControl ContactModal;

    protected global::System.Web.UI.WebControls.ContentPlaceHolder ScriptsContent;
  }
}
