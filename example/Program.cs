/*
 * Builds a sales order in code and prints what SaleOrderService.GetSaleOrder returns for it. When
 * command-line arguments are given, the first is the connection string for U8BaseDao.GetYYU8List,
 * optionally followed by a start and end date. Each invoice it returns is printed on one line,
 * with its detail lines indented beneath it.
 */
using System;
using System.Collections.Generic;
using LanvoBex.U8.CreateXML;
using LanvoBex.U8.DAO;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.Example
{
    /// <summary>
    /// 示例：组装一张两行表体的销售订单报文并打印；
    /// 给出U8账套数据库的连接串（及起止日期）时，再打印 U8BaseDao.GetYYU8List 取出的销售发票及其明细
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // All values are strings, and each body line's sum equals quantity times taxunitprice:
            // 10 × 28.25 = 282.5 and 2 × 135.6 = 271.2.
            var order = new SaleOrder
            {
                id = "SO-2025-0001",
                typecode = "21",
                date = "2025-03-03",
                code = "0000000001",
                custcode = "C01",
                deptcode = "01",
                maker = "张三",
                SaleOrderBody = new List<SaleOrderBody>
                {
                    new SaleOrderBody { inventorycode = "A001", quantity = "10", taxunitprice = "28.25", sum = "282.5", taxrate = "13" },
                    new SaleOrderBody { inventorycode = "A002", quantity = "2", taxunitprice = "135.6", sum = "271.2", taxrate = "13" },
                },
            };
            Console.WriteLine(SaleOrderService.GetSaleOrder(order, "999"));

            // With no arguments, only the sales order is printed.
            if (args.Length == 0) return;
            // Dates are taken only when at least three arguments are given; with exactly two,
            // args[1] is ignored and both dates stay null.
            string sDate = args.Length > 2 ? args[1] : null;
            string eDate = args.Length > 2 ? args[2] : null;
            foreach (var invoice in U8BaseDao.GetYYU8List(args[0], new List<string>(), sDate, eDate))
            {
                Console.WriteLine($"{invoice.fphm} {invoice.fplxdm} {invoice.create_time:yyyy-MM-dd} {invoice.xhdwmc} {invoice.zhsl}% {invoice.kpr}");
                foreach (var line in invoice.mxs)
                {
                    Console.WriteLine($"    {line.spbm} {line.spmc} {line.spsl} x {line.dj} = {line.je} 税额 {line.se}");
                }
            }
        }
    }
}
