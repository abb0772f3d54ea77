-- Perpetual inventory charts: the sales and sales returns that come with the database post the cost of their goods
-- between the inventory account (...104) and the cost of goods sold (...114); buying, receiving and issuing post
-- their bill amount to inventory directly (their bill account), so they post no cost besides.
UPDATE BillsPatterns SET IsPerpetualInventory = 1, DefStoreAccGUID = 'A0000000-0000-0000-0000-000000000104',
  DefCostAccGUID = 'A0000000-0000-0000-0000-000000000114'
WHERE Type = 1 AND BillType IN (1, 3)
GO
UPDATE BillsPatterns SET DefBillAccGUID = 'A0000000-0000-0000-0000-000000000104' WHERE Type = 1 AND BillType IN (0, 2)
GO
