-- Salary calculation (frmSalaryCalculationReport): one row an employee, with the salary the card gives for the chosen
-- salary type (0 basic, 1 overtime, 2 main, 3 profession) and the incentives, advances and discounts of the human
-- resources bonds (Type 3, BondType 2, 3, 4) on the employee's account between two dates.
-- Net salary = salary + incentives - advance - discount.
if exists (select * from sysobjects where id = object_id('proSalaryReport')) drop procedure proSalaryReport
GO
CREATE PROCEDURE proSalaryReport
  @DateBegin datetime,
  @DateEnd datetime,
  @EmployeeGUID uniqueidentifier,
  @PartGUID uniqueidentifier,
  @JobGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsLatin bit,
  @SalaryType int
AS
BEGIN
  SET NOCOUNT ON;
  WITH mv AS (SELECT i.AccountGUID,
      SUM(CASE WHEN p.BondType = 2 THEN i.Debit + i.Credit ELSE 0 END) AS Incentives,
      SUM(CASE WHEN p.BondType = 3 THEN i.Debit + i.Credit ELSE 0 END) AS Advance,
      SUM(CASE WHEN p.BondType = 4 THEN i.Debit + i.Credit ELSE 0 END) AS Discount
    FROM EntryBondsItems i
      INNER JOIN Bonds b ON b.EntryGUID = i.ParentGUID
      INNER JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID
    WHERE i.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND p.Type = 3
      AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR b.UserGUID = @UserGUID)
    GROUP BY i.AccountGUID),
  em AS (SELECT e.*, CASE @SalaryType WHEN 1 THEN e.OvertimeSalary WHEN 2 THEN e.MainSalary WHEN 3 THEN e.ProfessionSalary ELSE e.BasicSalary END AS PaidSalary
    FROM Employees e
    WHERE e.IsRecycleBin = 0
      AND (@EmployeeGUID = '00000000-0000-0000-0000-000000000000' OR e.GUID = @EmployeeGUID)
      AND (@PartGUID = '00000000-0000-0000-0000-000000000000' OR e.HrPartGUID = @PartGUID)
      AND (@JobGUID = '00000000-0000-0000-0000-000000000000' OR e.JobGUID = @JobGUID)
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR e.CostGUID = @CostGUID))
  SELECT em.FingerprintCode,
    CASE WHEN @IsLatin = 1 AND em.LatinName <> '' THEN em.LatinName ELSE em.Name END AS EmployeesName,
    ISNULL(CASE WHEN @IsLatin = 1 AND hp.LatinName <> '' THEN hp.LatinName ELSE hp.Name END, '') AS PartName,
    ISNULL(CASE WHEN @IsLatin = 1 AND jb.LatinName <> '' THEN jb.LatinName ELSE jb.Name END, '') AS JobName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ct.LatinName <> '' THEN ct.LatinName ELSE ct.Name END, '') AS CostName,
    em.BasicSalary, em.OvertimeSalary, em.MainSalary, em.ProfessionSalary, em.PaidSalary,
    ISNULL(mv.Incentives, 0) AS Incentives, ISNULL(mv.Advance, 0) AS Advance, ISNULL(mv.Discount, 0) AS Discount,
    em.PaidSalary + ISNULL(mv.Incentives, 0) - ISNULL(mv.Advance, 0) - ISNULL(mv.Discount, 0) AS NetSalary,
    em.GUID AS EmployeeGUID, em.AccountGUID
  FROM em
    LEFT JOIN mv ON mv.AccountGUID = em.AccountGUID
    LEFT JOIN HrParts hp ON hp.GUID = em.HrPartGUID
    LEFT JOIN Jobs jb ON jb.GUID = em.JobGUID
    LEFT JOIN Cost ct ON ct.GUID = em.CostGUID
  ORDER BY em.Number
END
GO
