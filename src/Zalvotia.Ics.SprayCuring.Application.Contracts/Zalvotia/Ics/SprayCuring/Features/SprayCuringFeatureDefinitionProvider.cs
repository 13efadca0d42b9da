/*
 * Registers the module's feature group and its one toggle feature with ABP. Display names and
 * descriptions are localized through SprayCuringResource.
 */
using Zalvotia.Ics.SprayCuring.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.SprayCuring.Features
{
    public class SprayCuringFeatureDefinitionProvider: FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var group = context.AddGroup(SprayCuringFeatures.GroupName, L("SprayCuring"));
            // The default is bool.FalseString, so the module stays off for a tenant until enabled,
            // and the two trailing true arguments make the feature visible to clients and
            // available to the host.
            group.AddFeature(SprayCuringFeatures.EnableModule, bool.FalseString, L("Feature:EnableModule"), L("Feature:EnableModuleDescription"), new ToggleStringValueType(), true, true);
        }

        private static LocalizableString L(string name)
        {
            // This only creates a localizable reference, and the text is resolved later when it is
            // displayed.
            return LocalizableString.Create<SprayCuringResource>(name);
        }
    }
}
