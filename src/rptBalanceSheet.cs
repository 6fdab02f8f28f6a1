/*
 * Typed wrapper over the balance sheet layout stored as the embedded resource
 * EMS.rptBalanceSheet.rpt. CachedrptBalanceSheet creates it for the caching service, and Section1
 * to Section5 expose its report sections.
 */
namespace EMS
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;

    public class rptBalanceSheet : ReportClass
    {
        public rptBalanceSheet()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rptBalanceSheet.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// NewGenerator always returns true and, like the two resource names, ignores assignments.
        /// </summary>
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

        /// <summary>
        /// The engine finds the layout by this full name, so renaming the .rpt file or the
        /// namespace means changing this string too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "EMS.rptBalanceSheet.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Each SectionN reads ReportDefinition.Sections at index N-1, so Section3 is Sections[2];
        /// an index past the report's section count throws.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
