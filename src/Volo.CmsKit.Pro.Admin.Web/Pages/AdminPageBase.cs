/*
 * Declares an abstract page base class that adds nothing to Page.
 */
namespace Volo.CmsKit.Pro.Admin.Web.Pages;

public abstract class AdminPageBase : Page;
