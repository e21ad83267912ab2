/*
 * Translates validation rule kinds between enum values and their localized resource text in both
 * directions, and builds display items pairing each kind with its text. The string-to-type lookup
 * compares against the same resource properties that the type-to-string methods return, so text
 * produced here converts back to its kind.
 */
using System;

namespace PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls
{
    public class ValidationTypeTransformer
    {
        public enum ValidationType
        {
            diffToMonth,
            diffToYear,
            diffToDesired
        };
        public class ValidationTypeWrapper
        {
            public string DisplayText
            {
                get; set;
            }
            public ValidationType DisplayType
            {
                get; set;
            }
            /// <summary>
            /// Any value other than month or year, including an undefined cast integer, gets the
            /// desired-value text, matching TransformTypeToString.
            /// </summary>
            public ValidationTypeWrapper(ValidationType Type)
            {
                DisplayType = Type;
                switch (Type)
                {
                    case ValidationType.diffToMonth:
                        DisplayText = PrireNexBaseResource.difftomonth;
                        break;
                    case ValidationType.diffToYear:
                        DisplayText = PrireNexBaseResource.difftoyear;
                        break;
                    default:
                        DisplayText = PrireNexBaseResource.difftodesired;
                        break;
                }
            }
        }
        /// <summary>
        /// Each call builds a fresh array in the order month, year, desired.
        /// </summary>
        public static ValidationTypeWrapper[] GetValidationTypeWrapperList()
        {
            return new ValidationTypeWrapper[] { new ValidationTypeWrapper(ValidationType.diffToMonth)
                , new ValidationTypeWrapper(ValidationType.diffToYear)
                , new ValidationTypeWrapper(ValidationType.diffToDesired)
            };
        }

        /// <summary>
        /// Uses exact, case-sensitive string equality; any unmatched input, including null or
        /// empty, falls back to diffToMonth.
        /// </summary>
        public static ValidationType TransformStringToType(string ValidatenRuleType)
        {
            if (ValidatenRuleType == PrireNexBaseResource.difftodesired)
                return ValidationType.diffToDesired;
            if (ValidatenRuleType == PrireNexBaseResource.difftoyear)
                return ValidationType.diffToYear;
            return ValidationType.diffToMonth;
        }
        /// <summary>
        /// The default branch covers diffToDesired and any undefined enum value.
        /// </summary>
        public static string TransformTypeToString(ValidationType Type)
        {
            switch (Type)
            {
                case ValidationType.diffToMonth:
                    return PrireNexBaseResource.difftomonth;
                case ValidationType.diffToYear:
                    return PrireNexBaseResource.difftoyear;
                default:
                    return PrireNexBaseResource.difftodesired;
            }
        }
    }
}
