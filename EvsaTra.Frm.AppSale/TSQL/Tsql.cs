namespace EvsaTra.AppSale.TSQL
{
    /// <summary>
    /// The sale front's start-up script (MainWindow runs it once, in the background, on a fresh
    /// database). db/schema.sql holds the tables; what the script adds is the getBillNo procedure that
    /// CommonService.GetNewSaleNo/GetBillNo call: bill type + till + yyyyMMdd (when asked) + a serial
    /// of in_NumberLen digits, counted per prefix in jxc_b_billno.
    /// </summary>
    public static class Tsql
    {
        public const string AppSaleStartExecuteTsql = @"
DROP PROCEDURE IF EXISTS getBillNo;
CREATE PROCEDURE getBillNo(IN in_billType VARCHAR(20), IN in_cashId VARCHAR(10), IN in_IsIncludeDate TINYINT(1),
    IN in_NumberLen INT, OUT NewBillNo VARCHAR(50))
BEGIN
    DECLARE v_prefix VARCHAR(50);
    DECLARE v_num BIGINT DEFAULT 0;
    SET v_prefix = CONCAT(IFNULL(in_billType, ''), IFNULL(in_cashId, ''), IF(in_IsIncludeDate, DATE_FORMAT(NOW(), '%Y%m%d'), ''));
    INSERT INTO jxc_b_billno (ID, BillDate, BillNumber, CreateTime) VALUES (v_prefix, CURDATE(), '1', NOW())
        ON DUPLICATE KEY UPDATE BillNumber = CAST(BillNumber AS UNSIGNED) + 1;
    SELECT CAST(BillNumber AS UNSIGNED) INTO v_num FROM jxc_b_billno WHERE ID = v_prefix;
    SET NewBillNo = CONCAT(v_prefix, LPAD(v_num, in_NumberLen, '0'));
END;
";
    }
}
