namespace VelreZa
{
  public partial class media
  {
    protected global::System.Web.UI.UserControl MediaTypes;
  }
}
