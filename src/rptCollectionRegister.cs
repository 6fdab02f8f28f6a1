/*
 * Tells the report engine which embedded definition to load, by its short and namespace-qualified
 * resource names, and sets NewGenerator to true. Every setter ignores its value, so these names
 * stay fixed at run time.
 */
namespace EMS
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Strongly typed wrapper around the embedded rptCollectionRegister.rpt report definition.
    /// </summary>
    public class rptCollectionRegister : ReportClass
    {
        public rptCollectionRegister()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptCollectionRegister.rpt";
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
                // This must equal the manifest name of the embedded .rpt, the EMS prefix plus the
                // file name. Renaming the file means editing both strings.
                return "EMS.rptCollectionRegister.rpt";
            }
            set
            {
                // Do nothing
            }
        }
    }
}
