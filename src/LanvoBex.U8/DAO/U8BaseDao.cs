/*
 * Reads invoice headers of voucher types 26 and 27 from SaleBillVouch, then fills each header's
 * mxs list with its lines from SaleBillVouchs, matched by SBVID, over one connection. Headers are
 * limited to a date range when both bounds are given and otherwise to today, and codes already in
 * the caller's list are left out.
 */
using Dapper;
using FinanConC.Common.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LanvoBex.U8.DAO
{
    public class U8BaseDao
    {
        /// <summary>
        /// fphms must not be null, because its Count is read unconditionally.
        /// </summary>
        public static List<Invoice> GetYYU8List(string connstring,List<string> fphms, string sDate= null,string eDate= null)
        {
            using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(connstring))
            {
                List<Invoice> invoices;
                conn.Open();


                StringBuilder strSql = new StringBuilder();
                DynamicParameters parameters = new DynamicParameters();
   
                strSql.AppendLine("SELECT SBVID AS id,cSBVCode AS fphm,cVouchType AS fplxdm,dDate AS create_time,");
                strSql.AppendLine("cCusName AS xhdwmc,iTaxRate AS zhsl,cMaker AS kpr");
                strSql.AppendLine("FROM SaleBillVouch WHERE cVouchType IN('26','27')");
                // With only sDate set and eDate null, the range is dropped and the today filter
                // below applies instead.
                if(!String.IsNullOrEmpty(sDate) && !String.IsNullOrEmpty(eDate))
                {
                    strSql.AppendLine("AND dDate >=@sDate AND dDate <=@eDate");
                    parameters.Add("sDate", sDate);
                    parameters.Add("eDate", eDate);
                }
                else
                {
                    // Uses the local clock of the machine running this code, formatted as
                    // yyyy-MM-dd.
                    strSql.AppendLine("AND dDate='" + DateTime.Now.ToString("yyyy-MM-dd") + "'");
                }

                if (fphms.Count > 0)
                {
                    // Dapper expands the list into an IN list, so headers whose code is already in
                    // fphms are skipped.
                    strSql.AppendLine("AND cSBVCode NOT IN @cSBVCode");
                    parameters.Add("cSBVCode", fphms);
                    
                    invoices = conn.Query<Invoice>(strSql.ToString(), parameters).ToList();
                }
                else
                {
                    invoices = conn.Query<Invoice>(strSql.ToString(), parameters).ToList();          
                }
                    

                foreach (Invoice invoice in invoices)
                {

                    string sql = "SELECT AutoID AS id, cInvCode AS spbm,cInvName AS spmc,iQuantity AS spsl,iQuotedPrice AS dj,iMoney AS je,iNatTax AS se,iTaxRate AS sl,SBVID AS fp_zzs_id FROM SaleBillVouchs where SBVID =@SBVID";

                    // Runs one extra query per header on the same open connection.
                    invoice.mxs = conn.Query<Invoices>(sql, new { SBVID = invoice.id }).ToList();

                }
                return invoices;


            }
        }
    }

}
