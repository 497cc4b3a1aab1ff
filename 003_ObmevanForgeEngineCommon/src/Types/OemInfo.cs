using System;

namespace Obmevan.ForgeEngine.Common.Types
{
    /// <summary>
    /// OEM信息
    /// </summary>
    [Serializable]
    public class OemInfo
    {
        /// <summary>
        /// 公司Id(缺省值)
        /// </summary>
        public const string COMPANY_ID_DEFAULT = "ObmeVan";

        /// <summary>
        /// COPYRIGHT
        /// </summary>
        public string Copyright { get; set; }

        /// <summary>
        /// GENERATOR
        /// </summary>
        public string Generator { get; set; }

        /// <summary>
        /// TITLE
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 公司Id
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public OemInfo()
        {
            // A new instance starts with the default company id, so CompanyId is never null unless
            // a caller sets it to null.
            this.CompanyId = COMPANY_ID_DEFAULT;
        }
    }
}
