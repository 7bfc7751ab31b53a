using System.Linq;

using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.types;

using ikvm.@internal;

using java.lang;

using org.slf4j;

using Iterator = java.util.Iterator;
using IList = java.util.List;

namespace com.minotec.arielle.util
{


    using ImmutableList = com.google.common.collect.ImmutableList;
    using Lists = com.google.common.collect.Lists;

    /// <summary>
    /// Takes a template layer and applies it to a setting source by verifying that the overall setting structure is OK
    /// (no extra invalid) settings, adding missing settings with their defaults,
    /// and verifying that the overrides are (roughly)
    /// valid.
    /// 
    /// Importantly, before this was done in a recursive manner allowing each test to "see" typed and custom settings
    /// from the preset. The main motivation was to be able to shortcut the check against "default" settings when using
    /// a preset. With explicitly allowed setting changes there no longer is a need for such a feature and
    /// thus we opt for a simpler construction
    /// </summary>
    public class SettingStructureApplyUtil : Object
    {
        private static Logger log = LoggerFactory.getLogger(ClassLiteral<SettingStructureApplyUtil>.Value);

        public SettingStructureApplyUtil(SettingSource target, TemplateLayer sourceStructure, TestAndPresetType testAndPresetType)
        {
            errors = Lists.newArrayList();
            this.sourceStructure = sourceStructure;
            // The helper checks against only this layer's local settings.
            sourceSettingUtil = new SettingManipulationHelper(sourceStructure.getLocalSettings());
            this.target = target;
            // These are the target's settings as they stood at construction, and every later step
            // works on this snapshot.
            existingSettings = target.getLocalSettings();
            this.testAndPresetType = testAndPresetType;
        }

        public virtual void apply()
        {
            // The protected-settings check runs before defaults are filled in, so only values the
            // target actually supplied can be rejected.
            ensureCustomRunSettingsOk();
            populateAndValidateSettings();
            updateTargetSettingsIfNoErrors();
        }

        /// <summary>
        /// Check to see if the intent is for a custom run but custom settings are not allowed
        /// </summary>
        /// <exception cref="IllegalArgumentException"> in case with the described problem </exception>
        public virtual void ensureCustomRunSettingsOk()
        {
            // Custom runs skip this check completely.
            if (!isCustom() && sourceSettingUtil.runSettingsDifferFromDefaultSettings(existingSettings))
            {
                log.error("Trying to run {} (which has non custom preset) using custom settings from {} to {}", new object[] { getLoggingName(), sourceStructure, target });
                string message = "Using custom settings in default run";

                throw new IllegalArgumentException(message);
            }
        }

        private SettingManipulationHelper sourceSettingUtil;

        private SettingSource target;

        private IList errors;

        /// <summary>
        /// The layer we are trying to apply
        /// </summary>
        private TemplateLayer sourceStructure;

        private ImmutableList existingSettings;

        private TestAndPresetType testAndPresetType;

        private ImmutableList missingPopulatedSettings;

        public virtual void populateAndValidateSettings()
        {
            // Missing values are filled in first, so the validation below reports only
            // out-of-range values.
            missingPopulatedSettings = sourceSettingUtil.populateMissing(existingSettings);

            if (!sourceSettingUtil.validate(missingPopulatedSettings))
            {
                Iterator I = sourceSettingUtil.getErrors().iterator();
                while (I.hasNext())
                {
                    ValidationError ve = (ValidationError)I.next();
                    log.warn("Validation problem in settings for {}: {} {}", new object[] { getLoggingName(), ve.getErrorType(), ve.getExtraInformation() });
                }

                // Errors are copied only when validation fails; because the helper's list
                // accumulates, a repeated call copies earlier errors again.
                errors.addAll(sourceSettingUtil.getErrors());
            }
        }

        public virtual void updateTargetSettingsIfNoErrors()
        {
            // The target is left untouched when any error exists, so a failed run never applies
            // partial settings.
            if (isErrorFree())
            {
                // missingPopulatedSettings is null unless populateAndValidateSettings ran first.
                target.setSettings(missingPopulatedSettings);
            }
        }

        /// <returns> a parameter errors generated by the previous call to a method that validates the target </returns>
        public virtual ImmutableList getErrors()
        {
            // Returns a copy, so callers cannot change the internal list.
            return ImmutableList.copyOf(errors);
        }

        /// <returns> true if has a custom preset type after the target has been populated </returns>
        public virtual bool isCustom()
        {
            return testAndPresetType.isCustom();
        }

        public virtual string getLoggingName()
        {
            return sourceStructure.getLoggingName();
        }

        private bool isErrorFree()
        {
            return errors.size() == 0;
        }
    }
    
}
