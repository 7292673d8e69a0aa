/*
 * Holds one consignment record as a flat set of string properties plus a list of line items, with
 * no behavior of its own. Every field, including dates, rates, flags and day counts, is kept as
 * text, so parsing and validation fall to whatever code fills or reads it.
 */
using System;
using System.Collections.Generic;
using LanvoBex.U8.EAiEntitiy;

namespace FenvaLix.U8.EAiEntitiy
{
    /// <summary>
    /// Properties have no initializers, so an instance built with new starts with every string and
    /// the line list set to null.
    /// </summary>
    public class Consignment
    {
        public String id { get; set; }
        public String outid { get; set; }
        public String code { get; set; }
        public String vouchertype { get; set; }
        public String saletype { get; set; }
        public String warehouse { get; set; }
        /// <summary>
        /// Dates here and in verifydate, modifydate, dcreditstart and dgatheringdate are plain
        /// strings, so no format is enforced when they are assigned.
        /// </summary>
        public String date { get; set; }
        public String deptcode { get; set; }
        public String personcode { get; set; }
        public String custcode { get; set; }
        public String paycondition_code { get; set; }
        public String shippingchoice { get; set; }
        public String address { get; set; }
        public String currency_name { get; set; }
        /// <summary>
        /// Rates stay text until a consumer converts them, so a value such as "0.13" is stored
        /// exactly as given.
        /// </summary>
        public String currency_rate { get; set; }
        public String taxrate { get; set; }
        public String beginflag { get; set; }
        public String returnflag { get; set; }
        public String remark { get; set; }

        /// <summary>
        /// Sixteen untyped define slots, define1 through define16, whose meaning this class does
        /// not fix.
        /// </summary>
        public String define1 { get; set; }
        public String define2 { get; set; }
        public String define3 { get; set; }
        public String define4 { get; set; }
        public String define5 { get; set; }
        public String define6 { get; set; }
        public String define7 { get; set; }
        public String define8 { get; set; }
        public String define9 { get; set; }
        public String define10 { get; set; }
        public String define11 { get; set; }
        public String define12 { get; set; }
        public String define13 { get; set; }
        public String define14 { get; set; }
        public String define15 { get; set; }
        public String define16 { get; set; }

        public String maker { get; set; }
        public String sale_cons_flag { get; set; }
        public String retail_custname { get; set; }
        public String operation_type { get; set; }
        public String verifydate { get; set; }
        public String modifydate { get; set; }
        public String caddcode { get; set; }
        public String cverifier { get; set; }

        public String cdeliverunit { get; set; }
        public String cdeliveradd { get; set; }
        public String ccontactname { get; set; }
        public String cofficephone { get; set; }
        public String cmobilephone { get; set; }
        public String cgatheringplan { get; set; }
        public String dcreditstart { get; set; }
        public String icreditdays { get; set; }
        public String dgatheringdate { get; set; }
        public String bcredit { get; set; }

        public String cbooktype { get; set; }
        public String cbookdepcode { get; set; }
        public String ccuspersoncode { get; set; }
        public String ccusperson { get; set; }
        /// <summary>
        /// Line items for this header; the list stays null unless assigned, so callers must check
        /// before iterating.
        /// </summary>
        public List<ConsignmentBody> ConsignmentBody { get; set; }

    }
}
