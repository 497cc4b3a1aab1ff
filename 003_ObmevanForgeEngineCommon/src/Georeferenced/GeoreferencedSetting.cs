/*
 * Holds a georeferencing configuration: a mode plus one optional parameter object per mode, with
 * the mode starting as Local and every parameter object null. Fit takes feature flags and adjusts
 * the parameters in place. The flags come either as strings, parsed case-insensitively into
 * FeatureType, or as already parsed values. Clone gives a deep copy by cloning each parameter
 * object that is present.
 */
using Obmevan.ForgeEngine.Common.Formats.Cesium3DTiles;
using System;
using System.Collections.Generic;

namespace Obmevan.ForgeEngine.Common.Georeferenced
{
    [Serializable]
    public class GeoreferencedSetting
    {
        public GeoreferencedMode Mode { get; set; }

        public ParameterAuto Auto { get; set; }

        public ParameterEnu Enu { get; set; }

        public ParameterLocal Local { get; set; }

        public ParameterProj Proj { get; set; }

        public GeoreferencedSetting()
        {
            this.Mode = GeoreferencedMode.Local;
        }

        public void Fit(IEnumerable<string> features)
        {
            // Strings that do not parse as a FeatureType name are skipped; if none parse, the
            // setting stays unchanged.
            if (features == null) return;
            var featureList = new List<FeatureType>();
            foreach (var feature in features)
            {
                FeatureType type;
                if (!Enum.TryParse(feature, true, out type)) continue;
                featureList.Add(type);
            }
            if (featureList.Count == 0) return;
            this.Fit(featureList);
        }

        public void Fit(IList<FeatureType> features)
        {
            if (features == null || features.Count == 0) return;

            var alignOriginToSiteCenter = features.Contains(FeatureType.AutoAlignOriginToSiteCenter);
            var enableEmbedGeoreferencing = features.Contains(FeatureType.EnableEmbedGeoreferencing);

            // Only the active mode's parameter object is touched, and only when it is non-null;
            // any other mode, or a null object, leaves the setting unchanged.
            if (this.Mode == GeoreferencedMode.Local && this.Local != null)
            {
                if (alignOriginToSiteCenter) this.Local.AlignOriginToSitePlaneCenter = true;
                // Embedding switches Local to Enu: the Local values are copied into a new Enu
                // object, which keeps any site-center alignment just set above, and Local is
                // dropped.
                if (enableEmbedGeoreferencing)
                {
                    this.Mode = GeoreferencedMode.Enu;
                    this.Enu = this.Local.ToEnu();
                    this.Local = null;
                }
            }
            else if (this.Mode == GeoreferencedMode.Enu && this.Enu != null)
            {
                if (alignOriginToSiteCenter) this.Enu.AlignOriginToSitePlaneCenter = true;
            }
        }

        public GeoreferencedSetting Clone()
        {
            return new GeoreferencedSetting
            {
                Mode = this.Mode,
                Auto = this.Auto?.Clone(),
                Enu = this.Enu?.Clone(),
                Local = this.Local?.Clone(),
                Proj = this.Proj?.Clone(),
            };
        }
    }
}
