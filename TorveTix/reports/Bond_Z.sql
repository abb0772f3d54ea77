-- Fields of the bond layouts for the designer's field tree (frmDesign.reloadSQL reads "select * from vieBond"):
-- the columns of proBondPrint.
if exists (select * from sysobjects where id = object_id('vieBond')) drop view vieBond
GO
CREATE VIEW vieBond AS
  SELECT b.GUID, b.Number, b.Date, b.Notes, b.NumberRegester, ISNULL(p.Name, '') AS BondName, ISNULL(a.Code, '') AS AccountCode,
    ISNULL(a.Name, '') AS AccountName, i.Number AS NumberItems, ISNULL(ai.Code, '') AS AccountCodeItems,
    ISNULL(ai.Name, '') AS AccountNameItems, i.Debit, i.Credit, i.Debit + i.Credit AS Amount, i.Notes AS NotesItems,
    '' AS DebitText, '' AS CreditText, '' AS SmartText, '' AS SmartTextOther, b.Total AS TotalBalance, b.Total AS SmartAmount
  FROM Bonds b
    INNER JOIN EntryBondsItems i ON i.ParentGUID = b.EntryGUID
    LEFT JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID
    LEFT JOIN Accounts a ON a.GUID = b.AccountGUID
    LEFT JOIN Accounts ai ON ai.GUID = i.AccountGUID
  WHERE i.ParentVatGUID = '00000000-0000-0000-0000-000000000000' AND i.AccountGUID <> b.AccountGUID
GO
