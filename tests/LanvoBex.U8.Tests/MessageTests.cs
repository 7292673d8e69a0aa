/*
 * Each test fills an entity object, passes it with the sender code to a service's static method
 * that returns an XML string, and reads that string back through Root before checking the payload.
 * Most inputs carry &, <, >, quotes or Chinese text. A raw & or < in the output would make
 * XDocument.Parse throw, so a passing test shows the service escaped them, and .Value or Attribute
 * returning the original text shows nothing was escaped twice. List-shaped bodies are compared
 * with Values, which checks both count and order. One test checks that the inventory query returns
 * an object rather than XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using LanvoBex.U8.CreateXML;
using LanvoBex.U8.EAiEntitiy;
using LanvoBex.U8.Models;
using Xunit;

namespace LanvoBex.U8.Tests
{
    // Each message is parsed as XML: the root ufinterface, its roottag and sender, then header values and entries.
    public class MessageTests
    {
        /// <summary>
        /// Every service call gets this code, and Root checks that it comes back in the sender
        /// attribute, so a service that dropped its sender argument would fail every test here.
        /// </summary>
        const string Sender = "999";

        /// <summary>
        /// XDocument.Parse throws on text that is not well-formed XML, so the escaping checks
        /// happen here before any assertion runs. Casting a missing attribute to string gives null,
        /// so a missing roottag or sender fails Assert.Equal rather than throwing. It returns the
        /// ufinterface envelope; callers then step into the payload, usually with Element(roottag).
        /// </summary>
        static XElement Root(string xml, string roottag)
        {
            var root = XDocument.Parse(xml).Root;
            Assert.Equal("ufinterface", root.Name.LocalName);
            Assert.Equal(roottag, (string)root.Attribute("roottag"));
            Assert.Equal(Sender, (string)root.Attribute("sender"));
            return root;
        }

        /// <summary>
        /// Takes the text of the named child of each element in document order, so comparing with
        /// an array checks both the entry count and their order. For two entries whose remarks are
        /// "&lt;赠品&gt;" and unset, the result is {"&lt;赠品&gt;", ""}. If one entry lacks the child,
        /// Element returns null and .Value throws.
        /// </summary>
        static string[] Values(IEnumerable<XElement> elements, string name) =>
            elements.Select(e => e.Element(name).Value).ToArray();

        [Fact]
        public void Inventory()
        {
            var inventory = new InventoryEAI
            {
                InventoryHeader = new Header { code = "A001", name = "打印纸<A4>", sale_flag = 1 },
                InventoryBody = new Body { partid = "17", invcode = "A001", safeqty = "5" },
            };

            // The service method is spelled AddIncentory as it stands; the payload sits in an
            // inventory element inside the envelope of the same roottag.
            var doc = Root(InventoryService.AddIncentory(inventory, Sender), "inventory").Element("inventory");

            Assert.Equal("A001", doc.Element("header").Element("code").Value);
            Assert.Equal("打印纸<A4>", doc.Element("header").Element("name").Value);
            Assert.Equal("1", doc.Element("header").Element("sale_flag").Value);
            // Assert.Single returns the only entry and fails on zero entries or on more than one.
            var entry = Assert.Single(doc.Element("body").Elements("entry"));
            Assert.Equal("17", entry.Element("partid").Value);
            Assert.Equal("5", entry.Element("safeqty").Value);
        }

        [Fact]
        public void QueryInventoryReturnsAnEmptyInventory()
        {
            // The request names code A001, yet the test expects back an InventoryEAI with both
            // header and body null. This pins the result the query gives now.
            var found = InventoryService.QueryIncentory(new InventoryEAI { InventoryHeader = new Header { code = "A001" } }, Sender);

            Assert.Null(found.InventoryHeader);
            Assert.Null(found.InventoryBody);
        }

        [Fact]
        public void Vendor()
        {
            var doc = Root(VendorService.AddVendor(new VendorEAI { code = "V01", name = "华东纸业", address = "A&B <3号>" }, Sender), "vendor").Element("vendor");

            Assert.Equal("V01", doc.Element("code").Value);
            Assert.Equal("华东纸业", doc.Element("name").Value);
            Assert.Equal("A&B <3号>", doc.Element("address").Value);
        }

        [Fact]
        public void WarehouseForOneAndForAList()
        {
            // TFXML is overloaded for one warehouse and for a list. Both give roottag warehouse,
            // with one warehouse element per item.
            var one = Root(WarehouseService.TFXML(new WarehouseEAI { code = "01", name = "原料&辅料库", whmanage = 1 }, Sender), "warehouse");
            var list = Root(WarehouseService.TFXML(new List<WarehouseEAI> { new WarehouseEAI { code = "01" }, new WarehouseEAI { code = "02" } }, Sender), "warehouse");

            var warehouse = Assert.Single(one.Elements("warehouse"));
            Assert.Equal("原料&辅料库", warehouse.Element("name").Value);
            Assert.Equal("1", warehouse.Element("whmanage").Value);
            // dWhEndDate is never set, yet an element is expected with empty text. If the element
            // were left out, Element would return null and .Value would throw.
            Assert.Equal("", warehouse.Element("dWhEndDate").Value);
            // The list overload keeps input order: 01, then 02.
            Assert.Equal(new[] { "01", "02" }, Values(list.Elements("warehouse"), "code"));
        }

        [Fact]
        public void ObsoleteAddWarehouse()
        {
#pragma warning disable CS0612
            var doc = Root(WarehouseService.AddWarehouse(new WarehouseEAI { code = "01", memo = "<常温>&干燥" }, Sender), "warehouse").Element("warehouse");
#pragma warning restore CS0612

            Assert.Equal("01", doc.Element("code").Value);
            Assert.Equal("<常温>&干燥", doc.Element("memo").Value);
        }

        [Fact]
        public void ProjectItemsNestItemClassesAndListTheInnerItems()
        {
            // Fitem writes its values as attributes rather than child elements, so the test reads
            // them with Attribute. The double quotes in citem_name must be escaped inside an
            // attribute value.
            var item = new Fitem
            {
                fitem = new FitemType { citem_class = "97", citem_name = "研发\"A&B\"项目", crule = "2-2" },
                itemclass = new ItemClass
                {
                    citemccode = "01",
                    citemcname = "研发<一>",
                    _ItemClass = new ItemClass
                    {
                        citemccode = "0101",
                        items = new List<itme> { new itme { citemcode = "P001", citemname = "新产品'&'" }, new itme { citemcode = "P002" } },
                    },
                },
            };

            // The outer item class 01 holds an inner class 0101, and only the inner class holds
            // the items.
            var doc = Root(FitemService.AddFitem(item, Sender), "fitem").Element("fitem");

            Assert.Equal("97", (string)doc.Attribute("citem_class"));
            Assert.Equal("研发\"A&B\"项目", (string)doc.Attribute("citem_name"));
            // Although the input gives no field list, seven field elements are expected under
            // structure, with citem_sqr running "1" to "7" in order. Enumerable.Range(1, 7) yields
            // 1..7, which are mapped to strings.
            Assert.Equal(Enumerable.Range(1, 7).Select(i => i.ToString()), doc.Element("structure").Elements("field").Select(f => (string)f.Attribute("citem_sqr")));
            var outer = doc.Element("itemclass");
            Assert.Equal("01", (string)outer.Attribute("citemccode"));
            Assert.Equal("研发<一>", (string)outer.Attribute("citemcname"));
            // The inner class must be written as an itemclass child of the outer one; Single fails
            // if there is none or more than one.
            var inner = Assert.Single(outer.Elements("itemclass"));
            Assert.Equal("0101", (string)inner.Attribute("citemccode"));
            // Each entry in the model list typed itme becomes an item element, in input order:
            // P001, then P002.
            Assert.Equal(new[] { "P001", "P002" }, inner.Elements("item").Select(i => (string)i.Attribute("citemcode")));
            // Element("item") returns the first item, P001, whose name with apostrophes and & must
            // come back unchanged.
            Assert.Equal("新产品'&'", (string)inner.Element("item").Attribute("citemname"));
        }

        [Fact]
        public void Person()
        {
            // Here the roottag and the payload element are both v_aa_hr_hi_person rather than a
            // short name.
            var doc = Root(Hr_Hi_PersonService.AddHr_Hi_Person(new Hr_Hi_PersonEAI { code = "0001", name = "张三", cdept_num = "01", cpsnfaddr = "1号<楼>&2号" }, Sender), "v_aa_hr_hi_person").Element("v_aa_hr_hi_person");

            Assert.Equal("0001", doc.Element("code").Value);
            Assert.Equal("01", doc.Element("cdept_num").Value);
            Assert.Equal("1号<楼>&2号", doc.Element("cpsnfaddr").Value);
        }

        [Fact]
        public void Customer()
        {
            var customer = new CustomerEAI
            {
                code = "C01",
                name = "北京华联&<百货>",
                sa_invoicecustomers = new sa_invoicecustomers { ccuscode = "C01", cinvoicecompany = "C02", autoid = 3 },
            };

            // The invoice customer is nested under a sa_invoicecustomersall wrapper, and the int
            // autoid 3 comes out as the text "3".
            var doc = Root(CustomerService.AddCustomer(customer, Sender), "customer").Element("customer");

            Assert.Equal("北京华联&<百货>", doc.Element("name").Value);
            var invoiceCustomer = doc.Element("sa_invoicecustomersall").Element("sa_invoicecustomers");
            Assert.Equal("C02", invoiceCustomer.Element("cinvoicecompany").Value);
            Assert.Equal("3", invoiceCustomer.Element("autoid").Value);
        }

        [Fact]
        public void DepartmentAdd()
        {
            var root = Root(DepartmentService.AddDepartment(new DepartmentEAI { code = "01", name = "销售&市场部", endflag = 1 }, Sender), "department");

            // Only the department tests check the proc attribute: add here, query below.
            Assert.Equal("add", (string)root.Attribute("proc"));
            Assert.Equal("销售&市场部", root.Element("department").Element("name").Value);
            Assert.Equal("1", root.Element("department").Element("endflag").Value);
        }

        [Fact]
        public void DepartmentQuery()
        {
            var root = Root(DepartmentService.QueryDepartment(new DepartmentEAI { code = "01", remark = "<备注>" }, Sender), "department");

            Assert.Equal("query", (string)root.Attribute("proc"));
            // The query stamps the current local date as month/day/four-digit-year, and the
            // expected value is built from DateTime.Now with the same format string.
            Assert.Equal(DateTime.Now.ToString("MM/dd/yyyy"), (string)root.Attribute("dynamicdate"));
            Assert.Equal("01", root.Element("department").Element("code").Value);
            Assert.Equal("<备注>", root.Element("department").Element("remark").Value);
        }

        [Fact]
        public void Dispatch()
        {
            var consignment = new Consignment
            {
                code = "FH001",
                custcode = "C01",
                remark = "易碎&加急",
                ConsignmentBody = new List<ConsignmentBody>
                {
                    new ConsignmentBody { inventory_code = "A001", quantity = "10", remark = "<赠品>" },
                    new ConsignmentBody { inventory_code = "A002", quantity = "2" },
                },
            };

            // Each ConsignmentBody line becomes one entry under body, in input order.
            var doc = Root(ConsignmentService.GetConsignment(consignment, Sender), "consignment").Element("consignment");

            Assert.Equal("FH001", doc.Element("header").Element("code").Value);
            Assert.Equal("C01", doc.Element("header").Element("custcode").Value);
            Assert.Equal("易碎&加急", doc.Element("header").Element("remark").Value);
            // The second line sets no remark but must still carry an empty remark element, or
            // Values would throw.
            Assert.Equal(new[] { "<赠品>", "" }, Values(doc.Element("body").Elements("entry"), "remark"));
            Assert.Equal(new[] { "A001", "A002" }, Values(doc.Element("body").Elements("entry"), "inventory_code"));
            Assert.Equal(new[] { "10", "2" }, Values(doc.Element("body").Elements("entry"), "quantity"));
        }

        [Fact]
        public void SaleOrder()
        {
            var order = new SaleOrder
            {
                code = "SO001",
                typecode = "21",
                memo = "<加急>&",
                SaleOrderBody = new List<SaleOrderBody>
                {
                    new SaleOrderBody { inventorycode = "A001", quantity = "10", taxunitprice = "28.25", memo = "A&B" },
                    new SaleOrderBody { inventorycode = "A002", quantity = "2" },
                },
            };

            // Same header/body shape as the consignment: header fields under header, one entry per
            // SaleOrderBody.
            var doc = Root(SaleOrderService.GetSaleOrder(order, Sender), "saleorder").Element("saleorder");

            Assert.Equal("SO001", doc.Element("header").Element("code").Value);
            Assert.Equal("21", doc.Element("header").Element("typecode").Value);
            Assert.Equal("<加急>&", doc.Element("header").Element("memo").Value);
            Assert.Equal(new[] { "A&B", "" }, Values(doc.Element("body").Elements("entry"), "memo"));
            Assert.Equal(new[] { "A001", "A002" }, Values(doc.Element("body").Elements("entry"), "inventorycode"));
            // The unset taxunitprice on the second line comes out as an empty element, not a
            // missing one.
            Assert.Equal(new[] { "28.25", "" }, Values(doc.Element("body").Elements("entry"), "taxunitprice"));
        }

        [Fact]
        public void PurchaseInvoice()
        {
            var invoice = new PurchaseInvoice
            {
                invoicecode = "PI001",
                vendorcode = "V01",
                isnegative = 1,
                memory = "含税&运费",
                PurchaseInvoiceBody = new List<PurchaseInvoiceBody>
                {
                    new PurchaseInvoiceBody { inventorycode = "A001", quantity = "10" },
                    new PurchaseInvoiceBody { inventorycode = "A002", quantity = "2" },
                },
            };

            // Note the method name GetPurchaseinvoice and the header field memory, both as they
            // stand.
            var doc = Root(PurchaseInvoiceService.GetPurchaseinvoice(invoice, Sender), "purchaseinvoice").Element("purchaseinvoice");

            Assert.Equal("PI001", doc.Element("header").Element("invoicecode").Value);
            Assert.Equal("1", doc.Element("header").Element("isnegative").Value);
            Assert.Equal("含税&运费", doc.Element("header").Element("memory").Value);
            // isfirst is never set in the input, yet it is expected as "0".
            Assert.Equal("0", doc.Element("header").Element("isfirst").Value);
            Assert.Equal(new[] { "A001", "A002" }, Values(doc.Element("body").Elements("entry"), "inventorycode"));
        }

        [Fact]
        public void StoreIn()
        {
            var storeIn = new StoreIn
            {
                code = "RK001",
                warehousecode = "01",
                memory = "<退货>",
                StoreInBody = new List<StoreInBody>
                {
                    new StoreInBody { inventorycode = "A001", quantity = "10", invname = "纸&笔" },
                    new StoreInBody { inventorycode = "A002", quantity = "2" },
                },
            };

            var doc = Root(StoreInService.GetStoreIn(storeIn, Sender), "storein").Element("storein");

            Assert.Equal("RK001", doc.Element("header").Element("code").Value);
            Assert.Equal("01", doc.Element("header").Element("warehousecode").Value);
            Assert.Equal("<退货>", doc.Element("header").Element("memory").Value);
            Assert.Equal(new[] { "纸&笔", "" }, Values(doc.Element("body").Elements("entry"), "invname"));
            Assert.Equal(new[] { "10", "2" }, Values(doc.Element("body").Elements("entry"), "quantity"));
        }

        [Fact]
        public void Transfer()
        {
            var transfer = new TransferOrder
            {
                header = new TransferHeader { code = "DB001", outwarehousecode = "01", inwarehousecode = "02", memory = "A&B" },
                bodys = new List<TransferBody>
                {
                    new TransferBody { inventorycode = "A001", quantity = "10", batch = "<B1>" },
                    new TransferBody { inventorycode = "A002", quantity = "2" },
                },
            };

            // TransferOrder keeps its header object and its bodys list apart. Its roottag and
            // payload element are transvouch, not the class name.
            var doc = Root(TransferOrderService.TFXML(transfer, Sender), "transvouch").Element("transvouch");

            Assert.Equal("01", doc.Element("header").Element("outwarehousecode").Value);
            Assert.Equal("02", doc.Element("header").Element("inwarehousecode").Value);
            Assert.Equal("A&B", doc.Element("header").Element("memory").Value);
            Assert.Equal(new[] { "<B1>", "" }, Values(doc.Element("body").Elements("entry"), "batch"));
            Assert.Equal(new[] { "A001", "A002" }, Values(doc.Element("body").Elements("entry"), "inventorycode"));
        }

        [Theory]
        [InlineData(false, "oughtpay", "应付单")]
        [InlineData(true, "oughtreceive", "应收单")]
        public void PayableOrReceivable(bool isReceive, string roottag, string display)
        {
            // The Theory runs this twice with the same OughtPay. isReceive false expects roottag
            // oughtpay; true expects oughtreceive; each has its own display text.
            var ought = new OughtPay
            {
                code = "YF001",
                Operator = "张三",
                digest = "货款&运费",
                amount = 113.5m,
                oPayBody = new List<OughtPayBody>
                {
                    new OughtPayBody { subjectcode = "2202", amount = 100m, digest = "<货款>" },
                    new OughtPayBody { subjectcode = "22210101", amount = 13.5m },
                },
            };

            var root = Root(OughtPayService.GetOughtPay(ought, Sender, isReceive), roottag);

            Assert.Equal(display, (string)root.Attribute("display"));
            // The envelope must hold exactly one child, and that child is named like the roottag
            // for both cases.
            var doc = Assert.Single(root.Elements());
            Assert.Equal(roottag, doc.Name.LocalName);
            // The property Operator is written as a lowercase operator element.
            Assert.Equal("张三", doc.Element("header").Element("operator").Value);
            // The decimal 113.5m must come out as the text "113.5".
            Assert.Equal("113.5", doc.Element("header").Element("amount").Value);
            Assert.Equal("货款&运费", doc.Element("header").Element("digest").Value);
            Assert.Equal(new[] { "<货款>", "" }, Values(doc.Element("body").Elements("entry"), "digest"));
            Assert.Equal(new[] { "2202", "22210101" }, Values(doc.Element("body").Elements("entry"), "subjectcode"));
        }

        [Fact]
        public void SaleInvoice()
        {
            var invoice = new U8SaleInvoice
            {
                invoiceno = "XS001",
                customercode = "C01",
                isfirst = 1,
                SaleInvoiceBody = new List<U8SaleInvoiceBody>
                {
                    new U8SaleInvoiceBody { inventorycode = "A001", quantity = "10", bgift = 0, inventoryname = "<纸>" },
                    new U8SaleInvoiceBody { inventorycode = "A002", quantity = "2", bgift = 1 },
                },
            };

            // The entry values are checked per line: inventorycode, the int bgift and
            // inventoryname.
            var doc = Root(U8SaleinvoiceService.SaleInvoiceXML(invoice, Sender), "saleinvoice").Element("saleinvoice");

            Assert.Equal("XS001", doc.Element("header").Element("invoiceno").Value);
            Assert.Equal("1", doc.Element("header").Element("isfirst").Value);
            Assert.Equal(new[] { "A001", "A002" }, Values(doc.Element("body").Elements("entry"), "inventorycode"));
            // The int bgift values 0 and 1 come out as "0" and "1", in line order.
            Assert.Equal(new[] { "0", "1" }, Values(doc.Element("body").Elements("entry"), "bgift"));
            Assert.Equal(new[] { "<纸>", "" }, Values(doc.Element("body").Elements("entry"), "inventoryname"));
        }

        [Fact]
        public void SaleInvoiceWithAnAmpersandKeepsIt()
        {
            // With an empty body list, the invoice must still give well-formed XML, and the & in
            // the customer name must survive.
            var invoice = new U8SaleInvoice { customername = "华联&百货", SaleInvoiceBody = new List<U8SaleInvoiceBody>() };

            var doc = Root(U8SaleinvoiceService.SaleInvoiceXML(invoice, Sender), "saleinvoice").Element("saleinvoice");

            Assert.Equal("华联&百货", doc.Element("header").Element("customername").Value);
        }

        [Fact]
        public void GlVoucherWritesAuxiliaryAccountingAndDetailOrLeavesThemEmpty()
        {
            var voucher = new Voucher
            {
                Id = "V0001",
                voucher_type = "记",
                memo1 = "<红字>",
                fiscal_year = 2025,
                Vouchers = new List<Vouchers>
                {
                    new Vouchers
                    {
                        // The property Abstract is written as a lowercase abstract element.
                        entry_id = 1,
                        account_code = "1122",
                        Abstract = "销售收款<A&B>",
                        natural_debit_currency = 113m,
                        auxiliary_accounting = new AuxiliaryAccounting { cust_id = "C&1" },
                        detail = new Detail { cash_flow_statement = "01" },
                    },
                    new Vouchers { entry_id = 2, account_code = "6001", natural_credit_currency = 113m },
                },
            };

            var doc = Root(VoucherService.VoucherXML(voucher, Sender), "voucher").Element("voucher");

            Assert.Equal("V0001", (string)doc.Attribute("id"));
            Assert.Equal("2025", doc.Element("voucher_head").Element("fiscal_year").Value);
            Assert.Equal("V0001", doc.Element("voucher_head").Element("reserve2").Value);
            Assert.Equal("<红字>", doc.Element("voucher_head").Element("memo1").Value);
            var entries = doc.Element("voucher_body").Elements("entry").ToList();
            Assert.Equal(new[] { "1", "2" }, Values(entries, "entry_id"));
            Assert.Equal("销售收款<A&B>", entries[0].Element("abstract").Value);
            // auxiliary_accounting holds item elements told apart by a name attribute; the one
            // named cust_id must carry the & unchanged.
            Assert.Equal("C&1", entries[0].Element("auxiliary_accounting").Elements("item").Single(i => (string)i.Attribute("name") == "cust_id").Value);
            Assert.Equal("01", entries[0].Element("detail").Element("cash_flow_statement").Value);
            // The second entry sets neither auxiliary_accounting nor detail, yet it still gets an
            // auxiliary_accounting block of 23 item elements, all with empty text. Its detail
            // children must all be empty too.
            Assert.Equal(23, entries[1].Element("auxiliary_accounting").Elements("item").Count());
            Assert.All(entries[1].Element("auxiliary_accounting").Elements("item"), i => Assert.Equal("", i.Value));
            Assert.All(entries[1].Element("detail").Elements(), e => Assert.Equal("", e.Value));
        }
    }
}
