using Obmevan.ForgeEngine.Common.Utils;
using System;

namespace Obmevan.ForgeEngine.Common.Georeferenced
{
    /// <summary>
    /// Parameters for projected georeferencing: the projected CRS definition (a PROJ string, WKT or
    /// "EPSG:n") and the offset added to model coordinates.
    /// </summary>
    [Serializable]
    public class ParameterProj
    {
        public string ProjectedDefinition { get; set; }

        public double[] OriginOffset { get; set; }

        public ParameterProj Clone()
        {
            return new ParameterProj
            {
                ProjectedDefinition = this.ProjectedDefinition,
                OriginOffset = this.OriginOffset.CloneArray(),
            };
        }
    }
}
