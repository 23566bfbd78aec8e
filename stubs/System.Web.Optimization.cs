// Stand-in for Microsoft.AspNet.Web.Optimization (bundling and minification), a package that is not
// served here. Global.asax.cs imports its namespace and uses none of its members, so the namespace
// alone is declared.
namespace System.Web.Optimization
{
}
