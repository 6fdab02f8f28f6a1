/*
 * Tells the report engine which embedded definition to load, by its short and namespace-qualified
 * resource names, and sets NewGenerator to true. The setters discard any value assigned, so these
 * names cannot be changed at run time.
 */
namespace EMS
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper around the embedded rtpAccountDetail.rpt report definition.
    /// </summary>
    public class rtpAccountDetail : ReportClass
    {
        public rtpAccountDetail()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rtpAccountDetail.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        public override bool NewGenerator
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

        public override string FullResourceName
        {
            get
            {
                // This must equal the embedded resource's manifest name, EMS plus the file name.
                // Renaming the .rpt file means updating this string and ResourceName together.
                return "EMS.rtpAccountDetail.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
