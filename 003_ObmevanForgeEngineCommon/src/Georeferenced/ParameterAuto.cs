/*
 * Carries the origin choice for the Auto mode; Clone copies it into a new instance.
 */
using System;

namespace Obmevan.ForgeEngine.Common.Georeferenced
{
    [Serializable]
    public class ParameterAuto
    {
        public OriginType Origin { get; set; }

        public ParameterAuto Clone()
        {
            return new ParameterAuto
            {
                Origin = this.Origin,
            };
        }
    }
}
