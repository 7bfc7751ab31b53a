using System;
using System.Collections.Generic;

using com.minotec.arielle.model;
using com.minotec.arielle.model.structure;
using com.minotec.arielle.model.types;

using ikvm.@internal;

using java.lang;

using org.slf4j;

using Iterator = java.util.Iterator;
using HashSet = java.util.HashSet;
using Set = java.util.Set;
using IList = java.util.List;

namespace com.minotec.arielle.util
{
    using HashBiMap = com.google.common.collect.HashBiMap;
    using ImmutableList = com.google.common.collect.ImmutableList;
    using Lists = com.google.common.collect.Lists;
    using Sets = com.google.common.collect.Sets;
    using java;
    using List = java.util.List;

    public class SettingManipulationHelper : java.lang.Object
    {
        private static Logger log = LoggerFactory.getLogger(ClassLiteral<SettingManipulationHelper>.Value);

        /// <summary>
        /// Holds the templates of one layer and collects validation errors across calls; errors are
        /// never cleared, so a second validate call also reports the first call's errors.
        /// </summary>
        public SettingManipulationHelper(IList settingTemplates)
        {
            errors = Lists.newArrayList();
            availableSettingTemplates = settingTemplates;
            // The set of template types is fixed here, so later changes to the template list do
            // not affect which types count as missing.
            availableTypes = getModelTypes(settingTemplates);
        }

        private IList availableSettingTemplates;

        private Set availableTypes;

        private List errors;

        /*
        * Sets of setting types in the various collections
        */
        private Set getModelTypes(List availableSettingTemplates)
        {
            HashSet types = new HashSet();

            Iterator I = availableSettingTemplates.iterator();
            while (I.hasNext())
            {
                // Every element must be a SettingTemplate, or the cast throws.
                SettingTemplate setting = (SettingTemplate)I.next();
                types.add(setting.getType());
            }
            return types;
        }

        private Set getRuntimeTypes(List runTimeSettings)
        {
            HashSet types = new HashSet();
            Iterator I = runTimeSettings.iterator();
            while (I.hasNext())
            {
                ConcreteSetting setting = (ConcreteSetting)I.next();
                types.add(setting.getType());
            }
            return types;
        }

        /// <summary>
        /// Returns the first template with this type, or null when none matches.
        /// </summary>
        private SettingTemplate getModelSettingFor(SettingType type)
        {
            Iterator I = availableSettingTemplates.iterator();
            while (I.hasNext())
            {
                SettingTemplate setting = (SettingTemplate)I.next();
                // This compares by reference, while getSettingFromType uses Equals.
                if (setting.getType() == type)
                {
                    return setting;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first run setting of this type, or null when the list has none.
        /// </summary>
        private ConcreteSetting getSettingFromType(List allSettings, SettingType type)
        {
            ConcreteSetting setting = null;
            Iterator I = allSettings.iterator();
            while (I.hasNext())
            {
                ConcreteSetting cSetting = (ConcreteSetting)I.next();
                if (cSetting.getType().Equals(type))
                {
                    setting = cSetting;
                    break;
                }
            }
            return setting;
        }

        /// <summary>
        /// We are only concerned about COUNT type of settings. 
        /// Assume a setting is immutable if and only if
        /// it can only be NUMBER or COUNT type
        /// and that the only valid range is also the same as the default value
        /// </summary>
        /// <param name="settingModel"> </param>
        /// <param name="runSetting"> </param>
        /// <returns> true when the setting can be freely changed by the user (e.g. a OpenGL test VSync setting) or the values match </returns>
        private bool settingsEqual(SettingTemplate settingModel, ConcreteSetting runSetting)
        {
            // Settings that are not immutable always pass, whatever value the run uses.
            if (!settingModel.isImmutable())
            {
                return true;
            }

            string modelValue = settingModel.getStringValue();
            string runValue = runSetting.getStringValue();
            // Values are compared as strings; a null run value throws here.
            return runValue.Equals(modelValue);
        }

        /// <summary>
        /// Checks the settings for possible validation errors and populates errors
        /// </summary>
        /// <returns> true if no errors, false otherwise </returns>
        public virtual bool validate(IList runTimeSettings)
        {
            Set runTypes = getRuntimeTypes(runTimeSettings);

            // Every template type that has no run setting gets one MissingSettingValue error.
            Iterator I = Sets.difference(availableTypes, runTypes).iterator();

            while (I.hasNext())
            {
                SettingType type = (SettingType)I.next();
                errors.add(new ValidationError(ValidationError.ErrorType.MissingSettingValue, type.name()));
            }

            I = runTimeSettings.iterator();
            while (I.hasNext())
            {

                ConcreteSetting runSetting = (ConcreteSetting)I.next();
                SettingTemplate modelSetting = getModelSettingFor(runSetting.getType());

                //setting found here is not part of template, is OK plug on....
                if (modelSetting == null)
                {
                    continue;
                }

                // The value must fall within the template's allowed value set; the error carries
                // that set so it can be reported.
                if (!modelSetting.getValueSet().isValid(runSetting.getValue()))
                {
                    errors.add(new ValidationError(ValidationError.ErrorType.InvalidSettingValue, runSetting.getType().name(), modelSetting.getValueSet()));
                }
            }
            // This reflects every error gathered so far, not just the errors from this call.
            return errors.isEmpty();
        }

        /// <summary>
        /// Keeps the run settings in their order and adds a default from the template for each
        /// missing type, so validate then finds nothing missing.
        /// </summary>
        public virtual ImmutableList populateMissing(ImmutableList runSettings)
        {
            ImmutableList.Builder result = ImmutableList.builder();

            result.addAll(runSettings);

            Iterator I = Sets.difference(availableTypes, getRuntimeTypes(runSettings)).iterator();

            while (I.hasNext())
            {
                SettingType type = (SettingType)I.next();
                // getModelSettingFor cannot return null here, because every type in the difference
                // comes from the templates.
                log.trace("Setting missing: {} value {}", type, getModelSettingFor(type).getStringValue());
                result.add(getModelSettingFor(type).toModelSetting());
            }

            return result.build();
        }

        /// <summary>
        /// Check to see if the intent is for a custom run but custom settings are not allowed
        /// </summary>
        /// <returns> true if there is a problem </returns>
        public virtual bool runSettingsDifferFromDefaultSettings(IList runSettings)
        {
            // Stops at the first customizable immutable template whose run value differs; absent
            // run settings never count as a difference.
            bool ok = true;
            //iterate over all the expected test settings
            Iterator I = availableSettingTemplates.iterator();
            while (I.hasNext())
            {

                SettingTemplate testSetting = (SettingTemplate)I.next();
                ConcreteSetting runSetting = getSettingFromType(runSettings, testSetting.getType());
                if (SettingClassifier.CustomizableClassifiers.contains(testSetting.getSettingClassifier()) && null != runSetting && !settingsEqual(testSetting, runSetting))
                {
                    log.warn("Setting " + runSetting.getType().getName() + " has default value (" + testSetting.getValue() + ")" + ", trying to use value (" + runSetting.getValue() + ")");
                    ok = false;
                    break;
                }
            }
            // Returns true when a difference was found, which is the inverse of ok.
            return !ok;
        }

        /// <summary>
        /// Adds a setting of the given type with threadCount as its value, only when no setting of
        /// that type exists; existing values are kept unchanged.
        /// </summary>
        public virtual ImmutableList addMissingSetting(ImmutableList runSettings, SettingType type, int threadCount)
        {
            ImmutableList.Builder result = ImmutableList.builder();
            result.addAll(runSettings);
            bool found = false;
            Iterator I = runSettings.iterator();
            while (I.hasNext())
            {
                ConcreteSetting s = (ConcreteSetting)I.next();
                if (s.getType().Equals(type))
                {
                    found = true;
                }
            }
            if (!found)
            {
                ConcreteSetting step = ConcreteSetting.of(type, Integer.valueOf(threadCount));
                result.add(step);
            }
            return result.build();
        }

        /// <summary>
        /// Returns the live list, so callers see later additions.
        /// </summary>
        public virtual List getErrors()
        {
            return errors;
        }
    }

}
