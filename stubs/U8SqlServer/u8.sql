-- U8 账套数据库的销售发票（供 SQL Server 替身 U8SqlServer 载入 SQLite 内存库）
-- cVouchType：26 专用发票，27 普通发票，28 其他类型（不应被 U8BaseDao 取出）
CREATE TABLE SaleBillVouch (
    SBVID INTEGER PRIMARY KEY,
    cSBVCode TEXT NOT NULL,
    cVouchType TEXT NOT NULL,
    dDate TEXT NOT NULL,
    cCusName TEXT,
    iTaxRate REAL,
    cMaker TEXT
);

CREATE TABLE SaleBillVouchs (
    AutoID INTEGER PRIMARY KEY,
    SBVID INTEGER NOT NULL REFERENCES SaleBillVouch (SBVID),
    cInvCode TEXT,
    cInvName TEXT,
    iQuantity REAL,
    iQuotedPrice REAL,
    iMoney REAL,
    iNatTax REAL,
    iTaxRate REAL
);

INSERT INTO SaleBillVouch VALUES
    (1001, '0000000101', '26', '2025-03-03', '北京华联商贸有限公司', 13, '张三'),
    (1002, '0000000102', '27', '2025-03-15', '上海申达贸易有限公司', 9, '李四'),
    (1003, '0000000103', '28', '2025-03-18', '广州南方物资公司', 13, '张三'),
    (1004, '0000000104', '26', '2025-04-02', '北京华联商贸有限公司', 13, '李四'),
    (1005, '0000000105', '27', date('now', 'localtime'), '杭州西湖电子有限公司', 13, '王五');

INSERT INTO SaleBillVouchs VALUES
    (5001, 1001, 'A001', '打印纸', 10, 25, 250, 32.5, 13),
    (5002, 1001, 'A002', '墨盒', 2, 120, 240, 31.2, 13),
    (5003, 1002, 'B001', '大米', 100, 5.5, 550, 49.5, 9),
    (5004, 1003, 'A001', '打印纸', 5, 25, 125, 16.25, 13),
    (5005, 1004, 'A003', '硒鼓', 1, 300, 300, 39, 13),
    (5006, 1005, 'C001', '键盘', 3, 80, 240, 31.2, 13),
    (5007, 1005, 'C002', '鼠标', 4, 40, 160, 20.8, 13);
