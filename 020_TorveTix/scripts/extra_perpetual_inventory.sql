-- Perpetual inventory charts: every bill pattern that comes with the database posts stock to the inventory
-- account (...104) and the cost of goods sold (...114); buying and receiving post to inventory directly.
UPDATE BillsPatterns SET IsPerpetualInventory = 1, DefStoreAccGUID = 'A0000000-0000-0000-0000-000000000104',
  DefCostAccGUID = 'A0000000-0000-0000-0000-000000000114'
WHERE Type = 1
GO
UPDATE BillsPatterns SET DefBillAccGUID = 'A0000000-0000-0000-0000-000000000104' WHERE Type = 1 AND BillType IN (0, 2)
GO
