/*
 * Marker type that names the MCN localization resource. It has no members.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.MCN.Localization;

[LocalizationResourceName("MCN")]
public class MCNResource
{
    
}
