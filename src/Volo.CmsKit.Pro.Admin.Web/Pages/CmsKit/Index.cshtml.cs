/*
 * Declares a page model with no members, handlers or bound properties.
 */
namespace Volo.CmsKit.Pro.Admin.Web.Pages.CmsKit;

public class IndexModel : PageModel;
