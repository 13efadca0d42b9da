/*
 * Marker type that names the SprayCuring localization resource.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.SprayCuring.Localization
{
    [LocalizationResourceName("SprayCuring")]
    public class SprayCuringResource
    {

    }
}
