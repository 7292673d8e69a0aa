/*
 * Holds one warehouse record as public auto-properties with no behavior or validation. Text fields
 * default to null and int fields to 0, so an unset int reads the same as an explicit 0.
 */
namespace LanvoBex.U8.EAiEntitiy
{
    using System;

    public class WarehouseEAI
    {
        public string code { get; set; }

        public string name { get; set; }

        public string depart_code { get; set; }

        public string address { get; set; }

        public string phone { get; set; }

        public string person { get; set; }

        public string valuestyle { get; set; }

        public int whmanage { get; set; }

        /// <summary>
        /// ration and dWhEndDate are nullable, the only non-text fields here that can stay unset as
        /// null.
        /// </summary>
        public decimal? ration { get; set; }

        public string memo { get; set; }

        public string barcode { get; set; }

        public int bmrp { get; set; }

        public int brop { get; set; }

        public int iwhproperty { get; set; }

        public int bcontrolserial { get; set; }

        public int bincost { get; set; }

        public int binavailcalcu { get; set; }

        public int bproxywh { get; set; }

        public int isaconmode { get; set; }

        public int iexconmode { get; set; }

        public int istconmode { get; set; }

        public int bbondedwh { get; set; }

        public int bwhasset { get; set; }

        /// <summary>
        /// fwhquota is a string, so any text is accepted and it is not parsed as a number here.
        /// </summary>
        public string fwhquota { get; set; }

        public DateTime? dWhEndDate { get; set; }

        public int bshop { get; set; }

        public string cWareGroupCode { get; set; }

        public string cFactoryCode { get; set; }

        public int bchecksubitemcost { get; set; }

        public string cPickPos { get; set; }

        public int bEB { get; set; }

        public string cCity { get; set; }

        public string cCounty { get; set; }

        public string cProvince { get; set; }
    }
}
