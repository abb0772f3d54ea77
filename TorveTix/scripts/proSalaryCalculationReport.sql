-- Salary calculation by working hours (frmWorkHourSalaryCalculationReport): one row an employee with the working,
-- extra, delay and absence minutes of the attendance entries between two dates (taken in order as the begin and end
-- of the first and second period of each day, against the employee's shift), the days of absence (working days, not
-- the employee's holidays DayHoliday1/2 (1 Sunday .. 7 Saturday), without an entry), and the salary for the chosen
-- salary type (0 basic, 1 overtime, 2 main, 3 profession): Extra = extra hours * OvertimeHourFare, Delay = delay
-- hours * LateHourDisc, Absence = absence days * AbsenceDayDisc, NetSalary = Salary + Extra - Delay - Absence.
-- Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proSalaryCalculationReport')) drop procedure proSalaryCalculationReport
GO
CREATE PROCEDURE proSalaryCalculationReport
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
  SET NOCOUNT ON
  DECLARE @Days int
  SET @Days = DATEDIFF(day, @DateBegin, @DateEnd) + 1
  SELECT e.*, CASE @SalaryType WHEN 1 THEN e.OvertimeSalary WHEN 2 THEN e.MainSalary WHEN 3 THEN e.ProfessionSalary ELSE e.BasicSalary END AS PaidSalary
  INTO #Emp
  FROM Employees e
  WHERE e.IsRecycleBin = 0
    AND (@EmployeeGUID = '00000000-0000-0000-0000-000000000000' OR e.GUID = @EmployeeGUID)
    AND (@PartGUID = '00000000-0000-0000-0000-000000000000' OR e.HrPartGUID = @PartGUID)
    AND (@JobGUID = '00000000-0000-0000-0000-000000000000' OR e.JobGUID = @JobGUID)
    AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR e.CostGUID = @CostGUID)
  SELECT p.EmployeeGUID, DATEADD(day, DATEDIFF(day, 0, p.DateTime), 0) AS Day,
    DATEPART(hour, p.DateTime) * 60 + DATEPART(minute, p.DateTime) AS Mins,
    ROW_NUMBER() OVER (PARTITION BY p.EmployeeGUID, DATEADD(day, DATEDIFF(day, 0, p.DateTime), 0) ORDER BY p.DateTime) AS Idx
  INTO #Moves
  FROM Permanences p
  WHERE p.IsRecycleBin = 0 AND p.IsActive = 1 AND p.DateTime BETWEEN @DateBegin AND @DateEnd
    AND p.EmployeeGUID IN (SELECT GUID FROM #Emp)
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR p.UserGUID = @UserGUID)
  SELECT d.EmployeeGUID, d.Day, d.Idx, d.Mins AS B, x.Mins AS E,
    CASE WHEN d.Idx = 1 THEN CASE WHEN s.IsActiveShifts1 = 1 THEN DATEPART(hour, s.LoginTime1) * 60 + DATEPART(minute, s.LoginTime1) END
      ELSE CASE WHEN s.IsActiveShifts2 = 1 THEN DATEPART(hour, s.LoginTime2) * 60 + DATEPART(minute, s.LoginTime2) END END AS L,
    CASE WHEN d.Idx = 1 THEN CASE WHEN s.IsActiveShifts1 = 1 THEN DATEPART(hour, s.ExitTime1) * 60 + DATEPART(minute, s.ExitTime1) END
      ELSE CASE WHEN s.IsActiveShifts2 = 1 THEN DATEPART(hour, s.ExitTime2) * 60 + DATEPART(minute, s.ExitTime2) END END AS X
  INTO #Periods
  FROM #Moves d
    INNER JOIN #Emp em ON em.GUID = d.EmployeeGUID
    LEFT JOIN Shifts s ON s.GUID = em.ShiftGUID AND s.IsRecycleBin = 0
    LEFT JOIN #Moves x ON x.EmployeeGUID = d.EmployeeGUID AND x.Day = d.Day AND x.Idx = d.Idx + 1
  WHERE d.Idx IN (1, 3)
  SELECT EmployeeGUID,
    SUM(CASE WHEN E IS NULL THEN 0 WHEN L IS NULL THEN E - B
      WHEN (CASE WHEN E < X THEN E ELSE X END) > (CASE WHEN B > L THEN B ELSE L END) THEN (CASE WHEN E < X THEN E ELSE X END) - (CASE WHEN B > L THEN B ELSE L END) ELSE 0 END) AS WorkHours,
    SUM(CASE WHEN E IS NULL OR X IS NULL OR E <= X THEN 0 ELSE E - X END) AS ExtraHours,
    SUM(CASE WHEN L IS NULL OR B <= L THEN 0 ELSE B - L END) AS DelayHours,
    SUM(CASE WHEN X IS NULL THEN 0 WHEN E IS NULL THEN X - L WHEN E >= X THEN 0 ELSE X - E END) AS AbsenceHours,
    COUNT(DISTINCT Day) AS DaysPresent
  INTO #Hours
  FROM #Periods
  GROUP BY EmployeeGUID
  SELECT em.GUID, ISNULL(h.WorkHours, 0) AS WorkHours, ISNULL(h.ExtraHours, 0) AS ExtraHours, ISNULL(h.DelayHours, 0) AS DelayHours,
    ISNULL(h.AbsenceHours, 0) AS AbsenceHours,
    @Days - CASE WHEN em.DayHoliday1 BETWEEN 1 AND 7 AND (em.DayHoliday1 - DATEPART(weekday, @DateBegin) + 7) % 7 < @Days
        THEN (@Days - (em.DayHoliday1 - DATEPART(weekday, @DateBegin) + 7) % 7 - 1) / 7 + 1 ELSE 0 END
      - CASE WHEN em.DayHoliday2 BETWEEN 1 AND 7 AND em.DayHoliday2 <> em.DayHoliday1 AND (em.DayHoliday2 - DATEPART(weekday, @DateBegin) + 7) % 7 < @Days
        THEN (@Days - (em.DayHoliday2 - DATEPART(weekday, @DateBegin) + 7) % 7 - 1) / 7 + 1 ELSE 0 END
      - (SELECT COUNT(DISTINCT m.Day) FROM #Moves m WHERE m.EmployeeGUID = em.GUID
          AND DATEPART(weekday, m.Day) <> em.DayHoliday1 AND DATEPART(weekday, m.Day) <> em.DayHoliday2) AS AbsenceDays
  INTO #Sum
  FROM #Emp em LEFT JOIN #Hours h ON h.EmployeeGUID = em.GUID
  SELECT em.FingerprintCode,
    CASE WHEN @IsLatin = 1 AND em.LatinName <> '' THEN em.LatinName ELSE em.Name END AS EmployeesName,
    ISNULL(CASE WHEN @IsLatin = 1 AND hp.LatinName <> '' THEN hp.LatinName ELSE hp.Name END, '') AS PartName,
    ISNULL(CASE WHEN @IsLatin = 1 AND jb.LatinName <> '' THEN jb.LatinName ELSE jb.Name END, '') AS JobName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ct.LatinName <> '' THEN ct.LatinName ELSE ct.Name END, '') AS CostName,
    CAST(s.WorkHours AS int) AS WorkHours, CAST(s.ExtraHours AS int) AS ExtraHours, CAST(s.DelayHours AS int) AS DelayHours,
    CAST(s.AbsenceHours AS int) AS AbsenceHours, CAST(s.AbsenceDays AS float) AS AbsenceDays,
    CAST(em.PaidSalary AS float) AS Salary,
    s.ExtraHours / 60.0 * em.OvertimeHourFare AS Extra,
    s.DelayHours / 60.0 * em.LateHourDisc AS Delay,
    s.AbsenceDays * em.AbsenceDayDisc AS Absence,
    em.PaidSalary + s.ExtraHours / 60.0 * em.OvertimeHourFare - s.DelayHours / 60.0 * em.LateHourDisc - s.AbsenceDays * em.AbsenceDayDisc AS NetSalary,
    CAST(em.GUID AS uniqueidentifier) AS EmployeeGUID, CAST(em.AccountGUID AS uniqueidentifier) AS AccountGUID, em.Number
  INTO #Result
  FROM #Emp em
    INNER JOIN #Sum s ON s.GUID = em.GUID
    LEFT JOIN HrParts hp ON hp.GUID = em.HrPartGUID
    LEFT JOIN Jobs jb ON jb.GUID = em.JobGUID
    LEFT JOIN Cost ct ON ct.GUID = em.CostGUID
  SELECT * FROM #Result ORDER BY Number
  SELECT SUM(Salary) AS SalaryAll, SUM(Extra) AS ExtraAll, SUM(Delay) AS DelayAll, SUM(Absence) AS AbsenceAll, SUM(NetSalary) AS NetSalaryAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Sum
  DROP TABLE #Hours
  DROP TABLE #Periods
  DROP TABLE #Moves
  DROP TABLE #Emp
END
GO
