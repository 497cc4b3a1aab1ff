/*
 * Holds a site placement as longitude, latitude, height and rotation, with a factory for fixed
 * defaults and a member-by-member copy.
 */
using System;

namespace Obmevan.ForgeEngine.Common.Types
{
    /// <summary>
    /// 地理坐标参考系统
    /// </summary>
    [Serializable]
    public class SiteInfo
    {
        /// <summary>
        /// 创建缺省值的对象
        /// </summary>
        public static SiteInfo CreateDefault()
        {
            // Only longitude and latitude get nonzero defaults; height and rotation are zero, the
            // same values a new SiteInfo already holds.
            return new SiteInfo
            {
                Longitude = 116.46,
                Latitude = 39.92,
                Height = 0,
                Rotation = 0
            };
        }

        /// <summary>
        /// 经度
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 高度(米)
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// 旋转方向(0-360度)
        /// </summary>
        public double Rotation { get; set; }

        /// <summary>
        /// 拷贝出一个新的对象
        /// </summary>
        public SiteInfo Clone()
        {
            // All four members are value types, so the copy shares nothing with the original.
            return new SiteInfo
            {
                Longitude = this.Longitude,
                Latitude = this.Latitude,
                Height = this.Height,
                Rotation = this.Rotation
            };
        }
    }
}
