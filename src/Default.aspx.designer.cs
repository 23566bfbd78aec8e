namespace VelreZa
{
  public partial class _Default
  {
    protected global::System.Web.UI.UserControl MobileNav;

    protected global::System.Web.UI.UserControl MediaTypes;
  }
}
