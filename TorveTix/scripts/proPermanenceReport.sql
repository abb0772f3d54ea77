-- Permanence report (frmPermanenceReport): one row an employee and day between two dates with the attendance entries
-- of the day taken in order as the begin and end of the first and second period, and for each period (and both) the
-- working, extra, delay and absence minutes against the employee's shift (LoginTime/ExitTime 1 and 2). Working time is
-- the time inside the shift, or all of it with @IsActualWorkingTime. An odd count of entries shows @ErrorName as
-- the end time. Day is the weekday name passed by the caller (Saturday first).
if exists (select * from sysobjects where id = object_id('proPermanenceReport')) drop procedure proPermanenceReport
GO
CREATE PROCEDURE proPermanenceReport
  @DateBegin datetime,
  @DateEnd datetime,
  @EmployeeGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @ErrorName nvarchar(250),
  @IsLatin bit,
  @IsActualWorkingTime bit,
  @PartGUID uniqueidentifier,
  @JobGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @Saturday nvarchar(250),
  @Sunday nvarchar(250),
  @Monday nvarchar(250),
  @Tuesday nvarchar(250),
  @Wednesday nvarchar(250),
  @Thursday nvarchar(250),
  @Friday nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  SELECT p.GUID, p.EmployeeGUID, p.DateTime, DATEADD(day, DATEDIFF(day, 0, p.DateTime), 0) AS Day,
    ROW_NUMBER() OVER (PARTITION BY p.EmployeeGUID, DATEADD(day, DATEDIFF(day, 0, p.DateTime), 0) ORDER BY p.DateTime) AS Idx,
    COUNT(*) OVER (PARTITION BY p.EmployeeGUID, DATEADD(day, DATEDIFF(day, 0, p.DateTime), 0)) AS Cnt
  INTO #Moves
  FROM Permanences p INNER JOIN Employees e ON e.GUID = p.EmployeeGUID
  WHERE p.IsRecycleBin = 0 AND p.IsActive = 1 AND e.IsRecycleBin = 0 AND p.DateTime BETWEEN @DateBegin AND @DateEnd
    AND (@EmployeeGUID = '00000000-0000-0000-0000-000000000000' OR e.GUID = @EmployeeGUID)
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR p.UserGUID = @UserGUID)
    AND (@PartGUID = '00000000-0000-0000-0000-000000000000' OR e.HrPartGUID = @PartGUID)
    AND (@JobGUID = '00000000-0000-0000-0000-000000000000' OR e.JobGUID = @JobGUID)
    AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR e.CostGUID = @CostGUID)
  SELECT d.EmployeeGUID, d.Day, d.Cnt,
    b1.DateTime AS TimeBegin1, e1.DateTime AS TimeEnd1, b2.DateTime AS TimeBegin2, e2.DateTime AS TimeEnd2,
    b1.GUID AS PermanenceBegin1GUID, e1.GUID AS PermanenceEnd1GUID, b2.GUID AS PermanenceBegin2GUID, e2.GUID AS PermanenceEnd2GUID,
    DATEPART(hour, b1.DateTime) * 60 + DATEPART(minute, b1.DateTime) AS B1, DATEPART(hour, e1.DateTime) * 60 + DATEPART(minute, e1.DateTime) AS E1,
    DATEPART(hour, b2.DateTime) * 60 + DATEPART(minute, b2.DateTime) AS B2, DATEPART(hour, e2.DateTime) * 60 + DATEPART(minute, e2.DateTime) AS E2,
    CASE WHEN s.IsActiveShifts1 = 1 THEN DATEPART(hour, s.LoginTime1) * 60 + DATEPART(minute, s.LoginTime1) END AS L1,
    CASE WHEN s.IsActiveShifts1 = 1 THEN DATEPART(hour, s.ExitTime1) * 60 + DATEPART(minute, s.ExitTime1) END AS X1,
    CASE WHEN s.IsActiveShifts2 = 1 THEN DATEPART(hour, s.LoginTime2) * 60 + DATEPART(minute, s.LoginTime2) END AS L2,
    CASE WHEN s.IsActiveShifts2 = 1 THEN DATEPART(hour, s.ExitTime2) * 60 + DATEPART(minute, s.ExitTime2) END AS X2
  INTO #Days
  FROM (SELECT DISTINCT EmployeeGUID, Day, Cnt FROM #Moves) d
    INNER JOIN Employees em ON em.GUID = d.EmployeeGUID
    LEFT JOIN Shifts s ON s.GUID = em.ShiftGUID AND s.IsRecycleBin = 0
    LEFT JOIN #Moves b1 ON b1.EmployeeGUID = d.EmployeeGUID AND b1.Day = d.Day AND b1.Idx = 1
    LEFT JOIN #Moves e1 ON e1.EmployeeGUID = d.EmployeeGUID AND e1.Day = d.Day AND e1.Idx = 2
    LEFT JOIN #Moves b2 ON b2.EmployeeGUID = d.EmployeeGUID AND b2.Day = d.Day AND b2.Idx = 3
    LEFT JOIN #Moves e2 ON e2.EmployeeGUID = d.EmployeeGUID AND e2.Day = d.Day AND e2.Idx = 4
  SELECT EmployeeGUID, Day, Cnt, TimeBegin1, TimeEnd1, TimeBegin2, TimeEnd2,
    PermanenceBegin1GUID, PermanenceEnd1GUID, PermanenceBegin2GUID, PermanenceEnd2GUID,
    CASE WHEN E1 IS NULL THEN 0 WHEN @IsActualWorkingTime = 1 OR L1 IS NULL THEN E1 - B1
      WHEN (CASE WHEN E1 < X1 THEN E1 ELSE X1 END) > (CASE WHEN B1 > L1 THEN B1 ELSE L1 END) THEN (CASE WHEN E1 < X1 THEN E1 ELSE X1 END) - (CASE WHEN B1 > L1 THEN B1 ELSE L1 END) ELSE 0 END AS WorkHours1,
    CASE WHEN E1 IS NULL OR X1 IS NULL OR E1 <= X1 THEN 0 ELSE E1 - X1 END AS ExtraHours1,
    CASE WHEN L1 IS NULL OR B1 IS NULL OR B1 <= L1 THEN 0 ELSE B1 - L1 END AS DelayHours1,
    CASE WHEN X1 IS NULL OR E1 IS NULL THEN ISNULL(X1 - L1, 0) WHEN E1 >= X1 THEN 0 ELSE X1 - E1 END AS AbsenceHours1,
    CASE WHEN E2 IS NULL THEN 0 WHEN @IsActualWorkingTime = 1 OR L2 IS NULL THEN E2 - B2
      WHEN (CASE WHEN E2 < X2 THEN E2 ELSE X2 END) > (CASE WHEN B2 > L2 THEN B2 ELSE L2 END) THEN (CASE WHEN E2 < X2 THEN E2 ELSE X2 END) - (CASE WHEN B2 > L2 THEN B2 ELSE L2 END) ELSE 0 END AS WorkHours2,
    CASE WHEN E2 IS NULL OR X2 IS NULL OR E2 <= X2 THEN 0 ELSE E2 - X2 END AS ExtraHours2,
    CASE WHEN L2 IS NULL OR B2 IS NULL OR B2 <= L2 THEN 0 ELSE B2 - L2 END AS DelayHours2,
    CASE WHEN X2 IS NULL OR E2 IS NULL THEN ISNULL(X2 - L2, 0) WHEN E2 >= X2 THEN 0 ELSE X2 - E2 END AS AbsenceHours2
  INTO #Hours
  FROM #Days
  SELECT em.FingerprintCode,
    CASE WHEN @IsLatin = 1 AND em.LatinName <> '' THEN em.LatinName ELSE em.Name END AS Name,
    ISNULL(CASE WHEN @IsLatin = 1 AND hp.LatinName <> '' THEN hp.LatinName ELSE hp.Name END, '') AS PartName,
    ISNULL(CASE WHEN @IsLatin = 1 AND jb.LatinName <> '' THEN jb.LatinName ELSE jb.Name END, '') AS JobName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ct.LatinName <> '' THEN ct.LatinName ELSE ct.Name END, '') AS CostName,
    CASE DATEPART(weekday, h.Day) WHEN 7 THEN @Saturday WHEN 1 THEN @Sunday WHEN 2 THEN @Monday WHEN 3 THEN @Tuesday
      WHEN 4 THEN @Wednesday WHEN 5 THEN @Thursday ELSE @Friday END AS Day,
    CAST(h.Day AS datetime) AS Date,
    CONVERT(nvarchar(5), h.TimeBegin1, 108) AS TimeBegin,
    CASE WHEN h.Cnt % 2 = 1 THEN @ErrorName ELSE CONVERT(nvarchar(5), ISNULL(h.TimeEnd2, h.TimeEnd1), 108) END AS TimeEnd,
    h.WorkHours1 + h.WorkHours2 AS WorkHours, h.ExtraHours1 + h.ExtraHours2 AS ExtraHours,
    h.DelayHours1 + h.DelayHours2 AS DelayHours, h.AbsenceHours1 + h.AbsenceHours2 AS AbsenceHours,
    CAST(h.TimeBegin1 AS datetime) AS TimeBegin1, CAST(h.TimeEnd1 AS datetime) AS TimeEnd1, h.WorkHours1, h.ExtraHours1, h.DelayHours1, h.AbsenceHours1,
    CAST(h.TimeBegin2 AS datetime) AS TimeBegin2, CAST(h.TimeEnd2 AS datetime) AS TimeEnd2, h.WorkHours2, h.ExtraHours2, h.DelayHours2, h.AbsenceHours2,
    CAST(h.PermanenceBegin1GUID AS uniqueidentifier) AS PermanenceBegin1GUID, CAST(h.PermanenceEnd1GUID AS uniqueidentifier) AS PermanenceEnd1GUID,
    CAST(h.PermanenceBegin2GUID AS uniqueidentifier) AS PermanenceBegin2GUID, CAST(h.PermanenceEnd2GUID AS uniqueidentifier) AS PermanenceEnd2GUID,
    em.GUID AS EmployeeGUID, em.AccountGUID
  FROM #Hours h
    INNER JOIN Employees em ON em.GUID = h.EmployeeGUID
    LEFT JOIN HrParts hp ON hp.GUID = em.HrPartGUID
    LEFT JOIN Jobs jb ON jb.GUID = em.JobGUID
    LEFT JOIN Cost ct ON ct.GUID = em.CostGUID
  ORDER BY em.Number, h.Day
  DROP TABLE #Hours
  DROP TABLE #Days
  DROP TABLE #Moves
END
GO
