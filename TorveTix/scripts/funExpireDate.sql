-- Expiry date to fill in on an outgoing line (frmLibraryBills.setDefExpire, FormLibraryPos): the earliest expiry date of
-- the material that still has stock, the input bill lines less the output bill and point-of-sale lines with that date,
-- leaving out the bill or point-of-sale bill @BillGUID being edited. One column Date; no row when nothing is left.
if exists (select * from sysobjects where id = object_id('funExpireDate')) drop function funExpireDate
GO
CREATE FUNCTION funExpireDate
(
  @MatGUID uniqueidentifier,
  @BillGUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  SELECT TOP 1 t.ExpireDate AS Date
  FROM (SELECT bi.ExpireDate, CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END AS Qty
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE bi.MaterialGUID = @MatGUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.GUID <> @BillGUID AND bi.ExpireDate IS NOT NULL
    UNION ALL
    SELECT pi.ExpireDate, -(pi.Qty + pi.BonusQty) AS Qty
      FROM PosItems pi INNER JOIN Pos ps ON ps.GUID = pi.ParentGUID
      WHERE pi.MaterialGUID = @MatGUID AND pi.IsRecycleBin = 0 AND ps.IsRecycleBin = 0 AND ps.GUID <> @BillGUID AND pi.ExpireDate IS NOT NULL) t
  GROUP BY t.ExpireDate
  HAVING SUM(t.Qty) > 0
  ORDER BY t.ExpireDate
)
GO
