namespace VelreZa
{
  public partial class Media
  {
    protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;

    protected global::System.Web.UI.WebControls.ContentPlaceHolder ScriptsContent;
  }
}
