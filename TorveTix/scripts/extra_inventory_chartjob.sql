-- Industrial chart, job orders: perpetual inventory as in extra_perpetual_inventory.sql, plus the two bill patterns
-- of a job order: materials issued to work in process (...116) and finished goods received from it.
UPDATE BillsPatterns SET IsPerpetualInventory = 1, DefStoreAccGUID = 'A0000000-0000-0000-0000-000000000104',
  DefCostAccGUID = 'A0000000-0000-0000-0000-000000000114'
WHERE Type = 1 AND BillType IN (1, 3)
GO
UPDATE BillsPatterns SET DefBillAccGUID = 'A0000000-0000-0000-0000-000000000104' WHERE Type = 1 AND BillType IN (0, 2)
GO
INSERT INTO BillsPatterns (GUID, Number, Code, Name, LatinName, Type, BillType, IsInput, Ord, DefBillAccGUID, DefStoreGUID,
  DefStoreAccGUID, DefCostAccGUID, DefCurrencyGUID, IsAutoEntry, IsAutoWarehouses, IsPrice, IsPerpetualInventory)
SELECT 'F1000000-0000-0000-0000-000000000009', 13, '13', N'Materials Issued to Job Orders', N'Materials Issued to Job Orders', 1, 5, 0, 13,
  'A0000000-0000-0000-0000-000000000116', 'D0000000-0000-0000-0000-000000000001', 'A0000000-0000-0000-0000-000000000104',
  'A0000000-0000-0000-0000-000000000116', '9DC7CE8C-8972-9CD9-B2DD-89FD4D793CF9', 1, 1, 1, 1
UNION ALL SELECT 'F1000000-0000-0000-0000-000000000010', 14, '14', N'Finished Goods from Job Orders', N'Finished Goods from Job Orders', 1, 4, 1, 14,
  'A0000000-0000-0000-0000-000000000116', 'D0000000-0000-0000-0000-000000000001', 'A0000000-0000-0000-0000-000000000104',
  'A0000000-0000-0000-0000-000000000116', '9DC7CE8C-8972-9CD9-B2DD-89FD4D793CF9', 1, 1, 1, 1
GO
