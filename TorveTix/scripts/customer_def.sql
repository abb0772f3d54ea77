-- The cash customer of a new company database. Its account is made under the customers account of the chosen
-- chart (fixed GUID EFBA0AFC..., the parent the program gives new customers' accounts), taking the parent's code with the suffix 001, its final account and currency.
INSERT INTO Accounts (GUID, Number, Code, Name, LatinName, ParentGUID, FinalGUID, Type, TypeBalance, CurrencyGUID, CurrencyVal)
SELECT 'CA000000-0000-0000-0000-000000000001', (SELECT MAX(Number) + 1 FROM Accounts), Code + '001', N'Cash Customer', N'Cash Customer',
  GUID, FinalGUID, 1, 0, CurrencyGUID, CurrencyVal
FROM Accounts WHERE GUID = 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38'
GO
INSERT INTO Customers (GUID, Number, Code, Name, LatinName, AccountGUID, IsViewPos)
VALUES ('CC000000-0000-0000-0000-000000000001', 1, '1', N'Cash Customer', N'Cash Customer', 'CA000000-0000-0000-0000-000000000001', 1)
GO
