/*
 * Declares an empty class with no members, usable only as a type marker.
 */
namespace Volo.CmsKit.Localization;

public class CmsKitResource;
