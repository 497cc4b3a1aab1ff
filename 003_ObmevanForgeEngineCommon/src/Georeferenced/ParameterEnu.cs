/*
 * Holds the Enu mode parameters: an origin choice with an optional offset array, alignment and
 * location flags, and a placement of latitude, longitude, height and rotation. UseProjectLocation
 * starts true and every other member starts at its default. Clone returns a new object whose
 * OriginOffset is a fresh copy made by CloneArray. Changing the clone's offset array therefore
 * leaves this object intact, and a null offset stays null.
 */
using Obmevan.ForgeEngine.Common.Utils;
using System;

namespace Obmevan.ForgeEngine.Common.Georeferenced
{
    [Serializable]
    public class ParameterEnu
    {
        public OriginType Origin { get; set; }

        public double[] OriginOffset { get; set; }

        public bool AlignOriginToSitePlaneCenter { get; set; }

        public bool UseProjectLocation { get; set; } = true;

        public bool UseAutoAlignToGround { get; set; }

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

        public ParameterEnu Clone()
        {
            return new ParameterEnu
            {
                Origin = this.Origin,
                OriginOffset = this.OriginOffset.CloneArray(),
                AlignOriginToSitePlaneCenter = this.AlignOriginToSitePlaneCenter,
                UseProjectLocation = this.UseProjectLocation,
                UseAutoAlignToGround = this.UseAutoAlignToGround,
                Latitude = this.Latitude,
                Longitude = this.Longitude,
                Height = this.Height,
                Rotation = this.Rotation,
            };
        }
    }
}
