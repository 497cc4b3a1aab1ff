/*
 * Applies and reads feature switches keyed by an enum type, stored either as a list of enabled
 * values or as a map from value to an on/off flag. Switch strings use a small syntax: name or
 * +name enables, -name disables. A name starting with an underscore, a null entry, or text
 * Enum.TryParse rejects is skipped, and names match case-insensitively. Where both passes exist,
 * the enable pass covers all strings before the disable pass, so a disable wins whatever the
 * order. TFeatureType must be an enum, since Enum.TryParse throws ArgumentException for any other
 * struct.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public static class FeatureHelper
    {
        /// <summary>
        /// Edits the caller's list in place: it works on a de-duplicated copy, then clears the list
        /// and refills it. The result keeps first-seen order, holds no duplicates and puts new
        /// entries at the end. Example: list [A, A, B] with strings +C, -B, -C gives [A]. A null or
        /// empty string list returns early, duplicates and all.
        /// </summary>
        public static void ApplyFeatureStrings<TFeatureType>(this IList<TFeatureType> features, IList<string> featureStrings)
            where TFeatureType : struct
        {
            if (features == null) throw new ArgumentNullException(nameof(features));
            if (featureStrings == null || featureStrings.Count == 0) return;

            var list = features.Distinct().ToList();

            //+xxx
            foreach (var featureString in featureStrings)
            {
                //忽略 _xxx
                if (featureString == null || featureString.StartsWith("_")) continue;
                //忽略 -xxx
                if (featureString.StartsWith("-")) continue;
                TFeatureType type;
                // A lone + is parsed as is and fails. Numeric text such as 3 also parses, even to
                // a value the enum does not define.
                if (!Enum.TryParse(featureString.StartsWith("+") && featureString.Length > 1 ? featureString.Substring(1) : featureString, true, out type))
                    continue;
                if (!list.Contains(type))
                    list.Add(type);
            }
            //-xxx
            foreach (var featureString in featureStrings)
            {
                //忽略 _xxx
                if (featureString == null || featureString.StartsWith("_")) continue;
                //忽略 +xxx
                if (!featureString.StartsWith("-")) continue;
                TFeatureType type;
                // Only strings starting with - reach this point; a bare - fails to parse and is
                // skipped.
                if (!Enum.TryParse(featureString.Length > 1 ? featureString.Substring(1) : featureString, true, out type))
                    continue;
                if (list.Contains(type))
                    list.Remove(type);
            }

            features.Clear();
            foreach (var item in list)
            {
                features.Add(item);
            }
        }

        /// <summary>
        /// Unlike the list form, a disabled name stays in the map with false, so IsFeatureDisabled
        /// can tell it apart from a name never mentioned. Entries not named in the strings keep
        /// their values.
        /// </summary>
        public static void ApplyFeatureStrings<TFeatureType>(this IDictionary<TFeatureType, bool> features, IList<string> featureStrings)
            where TFeatureType : struct
        {
            if (features == null) throw new ArgumentNullException(nameof(features));
            if (featureStrings == null || featureStrings.Count == 0) return;


            //+xxx
            foreach (var featureString in featureStrings)
            {
                //忽略 _xxx
                if (featureString == null || featureString.StartsWith("_")) continue;
                //忽略 -xxx
                if (featureString.StartsWith("-")) continue;
                TFeatureType type;
                if (!Enum.TryParse(featureString.StartsWith("+") && featureString.Length > 1 ? featureString.Substring(1) : featureString, true, out type))
                    continue;
                features[type] = true;
            }
            //-xxx
            foreach (var featureString in featureStrings)
            {
                //忽略 _xxx
                if (featureString == null || featureString.StartsWith("_")) continue;
                //忽略 +xxx
                if (!featureString.StartsWith("-")) continue;
                TFeatureType type;
                if (!Enum.TryParse(featureString.Length > 1 ? featureString.Substring(1) : featureString, true, out type))
                    continue;
                features[type] = false;
            }
        }

        /// <summary>
        /// Only turns entries on; it never writes false, and a repeated value just rewrites the
        /// same entry.
        /// </summary>
        public static void ApplyFeatures<TFeatureType>(this IDictionary<TFeatureType, bool> features, IList<TFeatureType> extraFeatures)
            where TFeatureType : struct
        {
            if (features == null) throw new ArgumentNullException(nameof(features));
            if (extraFeatures == null || extraFeatures.Count == 0) return;
            foreach (var extraFeature in extraFeatures)
            {
                features[extraFeature] = true;
            }
        }

        public static void ApplyFeature<TFeatureType>(this IDictionary<TFeatureType, bool> features, TFeatureType extraFeature)
            where TFeatureType : struct
        {
            if (features == null) throw new ArgumentNullException(nameof(features));
            features[extraFeature] = true;
        }

        /// <summary>
        /// Appends each missing value in the extra list's order; the Contains check also sees
        /// values just added, so repeats are added once.
        /// </summary>
        public static void ApplyFeatures<TFeatureType>(this IList<TFeatureType> features, IList<TFeatureType> extraFeatures)
            where TFeatureType : struct
        {
            if (features == null) throw new ArgumentNullException(nameof(features));
            if (extraFeatures == null || extraFeatures.Count == 0) return;

            foreach (var extraFeature in extraFeatures)
            {
                if (!features.Contains(extraFeature))
                    features.Add(extraFeature);
            }
        }

        public static bool IsFeatureEnabled<TFeatureType>(this IDictionary<TFeatureType, bool> features, TFeatureType feature)
            where TFeatureType : struct
        {
            if (features == null) return false;
            return features.TryGetValue(feature, out var enabled) && enabled;
        }

        public static bool IsFeatureEnabled<TFeatureType>(this IList<TFeatureType> features, TFeatureType feature)
            where TFeatureType : struct
        {
            if (features == null) return false;
            return features.Contains(feature);
        }

        /// <summary>
        /// True only for an explicit false entry. A missing key counts as neither enabled nor
        /// disabled, and a null map gives false from both checks.
        /// </summary>
        public static bool IsFeatureDisabled<TFeatureType>(this IDictionary<TFeatureType, bool> features, TFeatureType feature)
            where TFeatureType : struct
        {
            if (features == null) return false;
            return features.TryGetValue(feature, out var enabled) && !enabled;
        }

        /// <summary>
        /// Runs only the enable pass, so -name strings are ignored and cannot cancel an enabled
        /// name; the map keys keep each value once.
        /// </summary>
        public static IList<TFeatureType> ParseFeatureList<TFeatureType>(this IList<string> featureStrings)
            where TFeatureType : struct
        {
            if (featureStrings == null || featureStrings.Count == 0)
                return new List<TFeatureType>();

            var map = new Dictionary<TFeatureType, bool>();

            //+xxx
            foreach (var featureString in featureStrings)
            {
                //忽略 _xxx
                if (featureString == null || featureString.StartsWith("_")) continue;
                //忽略 -xxx
                if (featureString.StartsWith("-")) continue;
                TFeatureType type;
                if (!Enum.TryParse(featureString.StartsWith("+") && featureString.Length > 1 ? featureString.Substring(1) : featureString, true, out type))
                    continue;
                map[type] = true;
            }

            //export
            return map.Keys.ToList();
        }

        /// <summary>
        /// Builds the same map as the dictionary ApplyFeatureStrings would on an empty map: +A and
        /// -A together leave A mapped to false.
        /// </summary>
        public static IDictionary<TFeatureType, bool> ParseFeatureMap<TFeatureType>(this IList<string> featureStrings)
            where TFeatureType : struct
        {
            if (featureStrings == null || featureStrings.Count == 0)
                return new Dictionary<TFeatureType, bool>();

            var map = new Dictionary<TFeatureType, bool>();

            //+xxx
            foreach (var featureString in featureStrings)
            {
                //忽略 _xxx
                if (featureString == null || featureString.StartsWith("_")) continue;
                //忽略 -xxx
                if (featureString.StartsWith("-")) continue;
                TFeatureType type;
                if (!Enum.TryParse(featureString.StartsWith("+") && featureString.Length > 1 ? featureString.Substring(1) : featureString, true, out type))
                    continue;
                map[type] = true;
            }
            //-xxx
            foreach (var featureString in featureStrings)
            {
                //忽略 _xxx
                if (featureString == null || featureString.StartsWith("_")) continue;
                //忽略 +xxx
                if (!featureString.StartsWith("-")) continue;
                TFeatureType type;
                if (!Enum.TryParse(featureString.Length > 1 ? featureString.Substring(1) : featureString, true, out type))
                    continue;
                map[type] = false;
            }

            //export
            return map;
        }
    }
}
