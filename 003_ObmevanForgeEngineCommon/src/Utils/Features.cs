/*
 * Wraps a map from feature value to on/off flag: Init replaces the contents, the Apply overloads
 * merge entries in, Use and Set change one entry, and the queries read it back. A feature counts
 * as enabled only when its entry holds true, so missing and false entries look the same to
 * IsEnabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public class Features<T>
        where T : struct
    {
        private readonly IDictionary<T, bool> _Features = new Dictionary<T, bool>();

        public Features()
        {
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            this._Features.Clear();
        }

        /// <summary>
        /// 清空后根据输入进行初始化
        /// </summary>
        public void Init(IList<T> features)
        {
            this.Clear();
            this.Apply(features);
        }

        /// <summary>
        /// 根据输入进行初始化
        /// </summary>
        public void Apply(IList<T> features)
        {
            if (features == null || features.Count <= 0)
                return;
            foreach (var feature in features)
            {
                this._Features[feature] = true;
            }
        }

        /// <summary>
        /// 根据输入进行初始化
        /// </summary>
        public void Apply(IDictionary<T, bool> features)
        {
            // Copies false values too, so a merged map can switch off features that an earlier
            // Apply or Use turned on.
            if (features == null || features.Count <= 0)
                return;
            foreach (var pair in features)
            {
                this._Features[pair.Key] = pair.Value;
            }
        }

        public void Use(T feature)
        {
            this.Set(feature, true);
        }

        public void Set(T feature, bool enabled)
        {
            this._Features[feature] = enabled;
        }

        public bool IsEnabled(T feature)
        {
            return this._Features.TryGetValue(feature, out var enabled) && enabled;
        }

        public IEnumerable<T> GetEnabledFeatures()
        {
            // The query is deferred and reads the live map, so changing the features while
            // enumerating the result throws InvalidOperationException.
            return this._Features.Where(x => x.Value).Select(x => x.Key);
        }
    }
}
