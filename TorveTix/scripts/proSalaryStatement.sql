-- Salary statement (frmSalaryStatement, printSalaryStatement): the lines of the human resources bonds (bond patterns of
-- Type 3) on the employees' accounts between two dates, one row a line, named by the pattern's BondType
-- (1 salary, 2 incentives, 3 advance, 4 discount). A salary line counts debit less credit, the others their amount.
if exists (select * from sysobjects where id = object_id('proSalaryStatement')) drop procedure proSalaryStatement
GO
CREATE PROCEDURE proSalaryStatement
  @DateBegin datetime,
  @DateEnd datetime,
  @EmployeeGUID uniqueidentifier,
  @PartGUID uniqueidentifier,
  @JobGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsLatin bit,
  @SalaryName nvarchar(250),
  @IncentivesName nvarchar(250),
  @AdvanceName nvarchar(250),
  @DiscountName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  SELECT CASE p.BondType WHEN 1 THEN @SalaryName WHEN 2 THEN @IncentivesName WHEN 3 THEN @AdvanceName ELSE @DiscountName END AS Operation,
    b.Date,
    CASE WHEN p.BondType = 1 THEN i.Debit - i.Credit ELSE i.Debit + i.Credit END AS Amount,
    i.Notes,
    CASE WHEN @IsLatin = 1 AND em.LatinName <> '' THEN em.LatinName ELSE em.Name END AS EmployeesName,
    b.Number AS BondNumber, b.GUID AS BondGUID, em.GUID AS EmployeeGUID
  FROM EntryBondsItems i
    INNER JOIN Bonds b ON b.EntryGUID = i.ParentGUID
    INNER JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID
    INNER JOIN Employees em ON em.AccountGUID = i.AccountGUID
  WHERE i.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND p.Type = 3 AND p.BondType BETWEEN 1 AND 4
    AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND (@EmployeeGUID = '00000000-0000-0000-0000-000000000000' OR em.GUID = @EmployeeGUID)
    AND (@PartGUID = '00000000-0000-0000-0000-000000000000' OR em.HrPartGUID = @PartGUID)
    AND (@JobGUID = '00000000-0000-0000-0000-000000000000' OR em.JobGUID = @JobGUID)
    AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR em.CostGUID = @CostGUID)
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR b.UserGUID = @UserGUID)
  ORDER BY b.Date, b.Number, i.Number
END
GO
