/*
 * Lets the CrystalDecisions report-caching service create and cache rptBalanceSheet. The
 * properties give fixed answers (cacheable, logon info not shared, the default timeout),
 * CreateReport builds the document and GetCustomizedCacheKey returns null.
 */
namespace EMS
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptBalanceSheet : Component, ICachedReport
    {
        public CachedrptBalanceSheet()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always false, whatever is assigned.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// The timeout comes from CachedReportConstants and cannot be changed per instance, since
        /// the setter discards what it is given.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Returns a new rptBalanceSheet on every call rather than one held instance, sited like
        /// this component so both live in the same container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptBalanceSheet rpt = new rptBalanceSheet();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // The default cache Key is definded in CachedReportConstants.DEFAULT_KEY
            return key;
        }
    }
}
