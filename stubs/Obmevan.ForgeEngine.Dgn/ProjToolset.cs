// Stand-in for the DGN engine's projection test: hands the work on to PROJ.
using Obmevan.ForgeEngine.Common.Georeferenced;
using System;
using System.Runtime.InteropServices;

namespace Obmevan.ForgeEngine.Dgn
{
    public static class ProjToolset
    {
        /// <summary>
        /// Projected = each model point (x, y, z triples) plus the origin offset; world = the
        /// projected points as WGS 84 longitude, latitude, height. False, with null outputs, when
        /// PROJ does not accept the projected definition.
        /// </summary>
        public static bool TestRun(string projLibPath, ParameterProj p, double[] dataModel, out double[] dataProjected, out double[] dataWorld)
        {
            dataProjected = null;
            dataWorld = null;
            var context = proj_context_create();
            try
            {
                if (!string.IsNullOrEmpty(projLibPath))
                    proj_context_set_search_paths(context, 1, new[] { projLibPath });
                var transform = proj_create_crs_to_crs(context, p?.ProjectedDefinition, "EPSG:4326", IntPtr.Zero);
                if (transform == IntPtr.Zero) return false;
                var normalized = proj_normalize_for_visualization(context, transform);
                proj_destroy(transform);
                if (normalized == IntPtr.Zero) return false;

                var projected = new double[dataModel.Length];
                var world = new double[dataModel.Length];
                for (var i = 0; i < dataModel.Length; i++)
                    projected[i] = dataModel[i] + (p.OriginOffset != null && i % 3 < p.OriginOffset.Length ? p.OriginOffset[i % 3] : 0);
                for (var i = 0; i + 2 < projected.Length; i += 3)
                {
                    var lonLat = proj_trans(normalized, 1, new PJ_COORD { x = projected[i], y = projected[i + 1], z = projected[i + 2] });
                    world[i] = lonLat.x;
                    world[i + 1] = lonLat.y;
                    world[i + 2] = lonLat.z;
                }
                proj_destroy(normalized);
                dataProjected = projected;
                dataWorld = world;
                return true;
            }
            finally
            {
                proj_context_destroy(context);
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PJ_COORD
        {
            public double x, y, z, t;
        }

        [DllImport("proj", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr proj_context_create();

        [DllImport("proj", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr proj_context_destroy(IntPtr ctx);

        [DllImport("proj", CallingConvention = CallingConvention.Cdecl)]
        private static extern void proj_context_set_search_paths(IntPtr ctx, int count_paths, string[] paths);

        [DllImport("proj", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr proj_create_crs_to_crs(IntPtr ctx, string source_crs, string target_crs, IntPtr area);

        [DllImport("proj", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr proj_normalize_for_visualization(IntPtr ctx, IntPtr obj);

        [DllImport("proj", CallingConvention = CallingConvention.Cdecl)]
        private static extern PJ_COORD proj_trans(IntPtr P, int direction, PJ_COORD coord);

        [DllImport("proj", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr proj_destroy(IntPtr P);
    }
}
