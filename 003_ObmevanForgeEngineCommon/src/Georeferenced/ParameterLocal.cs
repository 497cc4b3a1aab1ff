/*
 * Holds the Local mode parameters: the same set as the Enu parameters without
 * UseAutoAlignToGround, with UseProjectLocation starting true. ToEnu converts them when
 * GeoreferencedSetting.Fit turns on embedding, and Clone makes an independent copy. Both copy
 * OriginOffset through CloneArray, so the new object never shares the array.
 */
using Obmevan.ForgeEngine.Common.Utils;
using System;

namespace Obmevan.ForgeEngine.Common.Georeferenced
{
    [Serializable]
    public class ParameterLocal
    {
        public OriginType Origin { get; set; }

        public double[] OriginOffset { get; set; }

        public bool AlignOriginToSitePlaneCenter { get; set; }

        public bool UseProjectLocation { get; set; } = true;

        /// <summary>
        /// 纬度
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 高度(米)
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// 旋转方向(0-360度)
        /// </summary>
        public double Rotation { get; set; }

        /// <summary>
        /// UseAutoAlignToGround has no counterpart here, so the returned object gets false for it;
        /// every other member is copied over unchanged.
        /// </summary>
        public ParameterEnu ToEnu()
        {
            return new ParameterEnu
            {
                Origin = this.Origin,
                OriginOffset = this.OriginOffset.CloneArray(),
                AlignOriginToSitePlaneCenter = this.AlignOriginToSitePlaneCenter,
                UseProjectLocation = this.UseProjectLocation,
                Latitude = this.Latitude,
                Longitude = this.Longitude,
                Height = this.Height,
                Rotation = this.Rotation,
            };
        }

        /// <summary>
        /// A null OriginOffset stays null in the copy; a non-null one is duplicated element by
        /// element.
        /// </summary>
        public ParameterLocal Clone()
        {
            return new ParameterLocal
            {
                Origin = this.Origin,
                OriginOffset = this.OriginOffset.CloneArray(),
                AlignOriginToSitePlaneCenter = this.AlignOriginToSitePlaneCenter,
                UseProjectLocation = this.UseProjectLocation,
                Latitude = this.Latitude,
                Longitude = this.Longitude,
                Height = this.Height,
                Rotation = this.Rotation,
            };
        }
    }
}
